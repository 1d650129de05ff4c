using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbakNeracaSaldoPenutupanBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbakNeracaSaldoPenutupan : TbakNeracaSaldoPenutupanBase
	{
		#region Constructors

		public TbakNeracaSaldoPenutupan() { }

		#endregion
	}
}
