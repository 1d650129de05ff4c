using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbReturPembelianDetilBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbReturPembelianDetil : TbReturPembelianDetilBase
	{
		#region Constructors

		public TbReturPembelianDetil() { }

		#endregion
	}
}
