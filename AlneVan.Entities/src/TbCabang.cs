using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbCabangBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbCabang : TbCabangBase
	{
		#region Constructors

		public TbCabang() { }

		#endregion
	}
}
