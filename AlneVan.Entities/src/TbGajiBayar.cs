using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbGajiBayarBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbGajiBayar : TbGajiBayarBase
	{
		#region Constructors

		public TbGajiBayar() { }

		#endregion
	}
}
