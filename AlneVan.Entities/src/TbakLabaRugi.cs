using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbakLabaRugiBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbakLabaRugi : TbakLabaRugiBase
	{
		#region Constructors

		public TbakLabaRugi() { }

		#endregion
	}
}
