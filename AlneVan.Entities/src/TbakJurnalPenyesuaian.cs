using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbakJurnalPenyesuaianBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbakJurnalPenyesuaian : TbakJurnalPenyesuaianBase
	{
		#region Constructors

		public TbakJurnalPenyesuaian() { }

		#endregion
	}
}
