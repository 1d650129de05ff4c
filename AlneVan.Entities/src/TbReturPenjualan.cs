using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbReturPenjualanBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbReturPenjualan : TbReturPenjualanBase
	{
		#region Constructors

		public TbReturPenjualan() { }

		#endregion
	}
}
