using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbSatuanBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbSatuan : TbSatuanBase
	{
		#region Constructors

		public TbSatuan() { }

		#endregion
	}
}
