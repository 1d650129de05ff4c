using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// This interface defines the implementation for an instance of a TbGajiProduksi.
	/// </summary>
	public interface ITbGajiProduksi 
	{ 
		/// <summary>
		/// IdGajiProduksi property.
		/// </summary>
		string IdGajiProduksi{ get; set; }

        /// <summary>
        /// Return original value of the property which has been changed
        /// </summary>
        string OriginalIdGajiProduksi { get; set; }
		
		/// <summary>
		/// TanggalProduksi property.
		/// </summary>
		DateTime? TanggalProduksi{ get; set; }
		
		/// <summary>
		/// Nip property.
		/// </summary>
		string Nip{ get; set; }
		
		/// <summary>
		/// Nama property.
		/// </summary>
		string Nama{ get; set; }
		
		/// <summary>
		/// Debit property.
		/// </summary>
		decimal? Debit{ get; set; }
		
		/// <summary>
		/// Kredit property.
		/// </summary>
		decimal? Kredit{ get; set; }
		
		/// <summary>
		/// Keterangan property.
		/// </summary>
		string Keterangan{ get; set; }
		
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns></returns>
        object Clone();
	}
} // end namespace
