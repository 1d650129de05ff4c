using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbakBarangBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbakBarang : TbakBarangBase
	{
		#region Constructors

		public TbakBarang() { }

		#endregion
	}
}
