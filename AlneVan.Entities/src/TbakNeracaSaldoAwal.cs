using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbakNeracaSaldoAwalBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbakNeracaSaldoAwal : TbakNeracaSaldoAwalBase
	{
		#region Constructors

		public TbakNeracaSaldoAwal() { }

		#endregion
	}
}
