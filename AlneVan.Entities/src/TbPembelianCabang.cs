using System;

namespace AlneVan.Entities {

	
	
	/// <summary>
	/// Represents a record of the 'TbPembelianCabang' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbPembelianCabang : TbPembelianCabangBase {
		/// <summary>
		/// Create a new instance of the TbPembelianCabang class.
		/// </summary>
		public TbPembelianCabang() {
		}

	}

}
