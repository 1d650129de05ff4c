using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbPembelianDetilCabangBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbPembelianDetilCabang : TbPembelianDetilCabangBase
	{
		#region Constructors

		public TbPembelianDetilCabang() { }

		#endregion
	}
}
