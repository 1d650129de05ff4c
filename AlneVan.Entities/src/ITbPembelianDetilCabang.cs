namespace AlneVan.Entities
{
	/// <summary>
	/// This interface defines the implementation for an instance of a TbPembelianDetilCabang.
	/// </summary>
	public interface ITbPembelianDetilCabang 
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
		/// IdTrx property.
		/// </summary>
		string IdTrx{ get; set; }
		
		/// <summary>
		/// KodeBarang property.
		/// </summary>
		string KodeBarang{ get; set; }
		
		/// <summary>
		/// Harga property.
		/// </summary>
		decimal? Harga{ get; set; }
		
		/// <summary>
		/// Hpp property.
		/// </summary>
		decimal? Hpp{ get; set; }
		
		/// <summary>
		/// Jumlah property.
		/// </summary>
		decimal? Jumlah{ get; set; }
		
		/// <summary>
		/// Diskon property.
		/// </summary>
		decimal? Diskon{ get; set; }
		
		/// <summary>
		/// Pajak property.
		/// </summary>
		decimal? Pajak{ get; set; }
		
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
