using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbReturPenjualanCabangBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbReturPenjualanCabang : TbReturPenjualanCabangBase
	{
		#region Constructors

		public TbReturPenjualanCabang() { }

		#endregion
	}
}
