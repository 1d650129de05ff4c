using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbReturPenjualanDetilCabangBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbReturPenjualanDetilCabang : TbReturPenjualanDetilCabangBase
	{
		#region Constructors

		public TbReturPenjualanDetilCabang() { }

		#endregion
	}
}
