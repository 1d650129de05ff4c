using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbHargaBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbHarga : TbHargaBase
	{
		#region Constructors

		public TbHarga() { }

		#endregion
	}
}
