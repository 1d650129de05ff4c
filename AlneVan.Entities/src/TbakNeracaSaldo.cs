using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbakNeracaSaldoBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbakNeracaSaldo : TbakNeracaSaldoBase
	{
		#region Constructors

		public TbakNeracaSaldo() { }

		#endregion
	}
}
