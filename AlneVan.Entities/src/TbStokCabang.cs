using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// Concrete entity over TbStokCabangBase; serializable and CLS-compliant like the other entities.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbStokCabang : TbStokCabangBase
	{
		#region Constructors

		public TbStokCabang() { }

		#endregion
	}
}
