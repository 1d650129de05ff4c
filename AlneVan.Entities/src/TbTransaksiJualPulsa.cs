using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbTransaksiJualPulsaBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbTransaksiJualPulsa : TbTransaksiJualPulsaBase
	{
		#region Constructors

		public TbTransaksiJualPulsa() { }

		#endregion
	}
}
