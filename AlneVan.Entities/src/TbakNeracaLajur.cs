using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbakNeracaLajurBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbakNeracaLajur : TbakNeracaLajurBase
	{
		#region Constructors

		public TbakNeracaLajur() { }

		#endregion
	}
}
