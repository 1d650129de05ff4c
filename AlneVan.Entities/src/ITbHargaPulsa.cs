namespace AlneVan.Entities
{
	/// <summary>
	/// This interface defines the implementation for an instance of a TbHargaPulsa.
	/// </summary>
	public interface ITbHargaPulsa 
	{ 
		/// <summary>
		/// NamaServer property.
		/// </summary>
		string NamaServer{ get; set; }

        /// <summary>
        /// Return original value of the property which has been changed
        /// </summary>
        string OriginalNamaServer { get; set; }
		
		/// <summary>
		/// Produk property.
		/// </summary>
		string Produk{ get; set; }

        /// <summary>
        /// Return original value of the property which has been changed
        /// </summary>
        string OriginalProduk { get; set; }
		
		/// <summary>
		/// Kode property.
		/// </summary>
		string Kode{ get; set; }

        /// <summary>
        /// Return original value of the property which has been changed
        /// </summary>
        string OriginalKode { get; set; }
		
		/// <summary>
		/// Nominal property.
		/// </summary>
		decimal? Nominal{ get; set; }
		
		/// <summary>
		/// HargaJual property.
		/// </summary>
		decimal? HargaJual{ get; set; }
		
		/// <summary>
		/// FormatSms property.
		/// </summary>
		string FormatSms{ get; set; }
		
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns></returns>
        object Clone();
	}
} // end namespace
