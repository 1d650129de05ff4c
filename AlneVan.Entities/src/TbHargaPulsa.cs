using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbHargaPulsaBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbHargaPulsa : TbHargaPulsaBase
	{
		#region Constructors

		public TbHargaPulsa() { }

		#endregion
	}
}
