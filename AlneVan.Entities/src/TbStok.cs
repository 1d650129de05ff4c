using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbStokBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbStok : TbStokBase
	{
		#region Constructors

		public TbStok() { }

		#endregion
	}
}
