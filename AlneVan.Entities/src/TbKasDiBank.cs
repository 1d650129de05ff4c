using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbKasDiBankBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbKasDiBank : TbKasDiBankBase
	{
		#region Constructors

		public TbKasDiBank() { }

		#endregion
	}
}
