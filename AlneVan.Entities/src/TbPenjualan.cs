using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbPenjualanBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbPenjualan : TbPenjualanBase
	{
		#region Constructors

		public TbPenjualan() { }

		#endregion
	}
}
