using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbBarangDetilBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbBarangDetil : TbBarangDetilBase
	{
		#region Constructors

		public TbBarangDetil() { }

		#endregion
	}
}
