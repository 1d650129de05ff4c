using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbPenjualanDetilBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbPenjualanDetil : TbPenjualanDetilBase
	{
		#region Constructors

		public TbPenjualanDetil() { }

		#endregion
	}
}
