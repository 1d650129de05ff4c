namespace AlneVan.Entities
{
	/// <summary>
	/// This interface defines the implementation for an instance of a TbBarangDetil.
	/// </summary>
	public interface ITbBarangDetil 
	{ 
		/// <summary>
		/// IdDetil property.
		/// </summary>
		string IdDetil{ get; set; }

        /// <summary>
        /// Return original value of the property which has been changed
        /// </summary>
        string OriginalIdDetil { get; set; }
		
		/// <summary>
		/// KodeMasterBarang property.
		/// </summary>
		string KodeMasterBarang{ get; set; }
		
		/// <summary>
		/// NamaMasterBarang property.
		/// </summary>
		string NamaMasterBarang{ get; set; }
		
		/// <summary>
		/// JumlahProduksi property.
		/// </summary>
		decimal? JumlahProduksi{ get; set; }
		
		/// <summary>
		/// HargaProduksi property.
		/// </summary>
		decimal? HargaProduksi{ get; set; }
		
		/// <summary>
		/// BiayaProduksi property.
		/// </summary>
		decimal? BiayaProduksi{ get; set; }
		
		/// <summary>
		/// HargaSatuan property.
		/// </summary>
		string HargaSatuan{ get; set; }
		
		/// <summary>
		/// KodeBarang property.
		/// </summary>
		string KodeBarang{ get; set; }
		
		/// <summary>
		/// NamaBarang property.
		/// </summary>
		string NamaBarang{ get; set; }
		
		/// <summary>
		/// Jumlah property.
		/// </summary>
		decimal? Jumlah{ get; set; }
		
		/// <summary>
		/// Harga property.
		/// </summary>
		decimal? Harga{ get; set; }
		
		/// <summary>
		/// Subtotal property.
		/// </summary>
		decimal? Subtotal{ get; set; }
		
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns></returns>
        object Clone();
	}
} // end namespace
