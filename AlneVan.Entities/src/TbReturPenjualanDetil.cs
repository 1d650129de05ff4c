using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbReturPenjualanDetilBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbReturPenjualanDetil : TbReturPenjualanDetilBase
	{
		#region Constructors

		public TbReturPenjualanDetil() { }

		#endregion
	}
}
