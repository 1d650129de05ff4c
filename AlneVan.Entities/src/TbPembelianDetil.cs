using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbPembelianDetilBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbPembelianDetil : TbPembelianDetilBase
	{
		#region Constructors

		public TbPembelianDetil() { }

		#endregion
	}
}
