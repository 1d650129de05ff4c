using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbKaryawanBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbKaryawan : TbKaryawanBase
	{
		#region Constructors

		public TbKaryawan() { }

		#endregion
	}
}
