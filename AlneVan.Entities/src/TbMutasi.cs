using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbMutasiBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbMutasi : TbMutasiBase
	{
		#region Constructors

		public TbMutasi() { }

		#endregion
	}
}
