using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbReturPembelianCabangBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbReturPembelianCabang : TbReturPembelianCabangBase
	{
		#region Constructors

		public TbReturPembelianCabang() { }

		#endregion
	}
}
