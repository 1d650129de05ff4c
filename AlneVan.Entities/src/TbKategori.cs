using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbKategoriBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbKategori : TbKategoriBase
	{
		#region Constructors

		public TbKategori() { }

		#endregion
	}
}
