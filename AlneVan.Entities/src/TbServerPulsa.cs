using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbServerPulsaBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbServerPulsa : TbServerPulsaBase
	{
		#region Constructors

		public TbServerPulsa() { }

		#endregion
	}
}
