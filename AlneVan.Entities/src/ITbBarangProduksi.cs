using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// This interface defines the implementation for an instance of a TbBarangProduksi.
	/// </summary>
	public interface ITbBarangProduksi 
	{ 
		/// <summary>
		/// IdProduksi property.
		/// </summary>
		string IdProduksi{ get; set; }

        /// <summary>
        /// Return original value of the property which has been changed
        /// </summary>
        string OriginalIdProduksi { get; set; }
		
		/// <summary>
		/// KodeMasterBarang property.
		/// </summary>
		string KodeMasterBarang{ get; set; }
		
		/// <summary>
		/// Tanggal property.
		/// </summary>
		DateTime? Tanggal{ get; set; }
		
		/// <summary>
		/// JumlahProduksi property.
		/// </summary>
		decimal? JumlahProduksi{ get; set; }
		
		/// <summary>
		/// TotalGaji property.
		/// </summary>
		decimal? TotalGaji{ get; set; }
		
		/// <summary>
		/// TotalBahan property.
		/// </summary>
		decimal? TotalBahan{ get; set; }
		
		/// <summary>
		/// BiayaProduksi property.
		/// </summary>
		decimal? BiayaProduksi{ get; set; }
		
		/// <summary>
		/// HargaSatuan property.
		/// </summary>
		decimal? HargaSatuan{ get; set; }
		
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns></returns>
        object Clone();
	}
} // end namespace
