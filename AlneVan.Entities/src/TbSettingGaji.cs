using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbSettingGajiBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbSettingGaji : TbSettingGajiBase
	{
		#region Constructors

		public TbSettingGaji() { }

		#endregion
	}
}
