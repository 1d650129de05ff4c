using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbPenjualanCabangBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbPenjualanCabang : TbPenjualanCabangBase
	{
		#region Constructors

		public TbPenjualanCabang() { }

		#endregion
	}
}
