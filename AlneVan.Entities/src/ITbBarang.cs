namespace AlneVan.Entities
{
	/// <summary>
	/// This interface defines the implementation for an instance of a TbBarang.
	/// </summary>
	public interface ITbBarang 
	{ 
		/// <summary>
		/// KodeBarang property.
		/// </summary>
		string KodeBarang{ get; set; }

        /// <summary>
        /// Return original value of the property which has been changed
        /// </summary>
        string OriginalKodeBarang { get; set; }
		
		/// <summary>
		/// KodeBarcode property.
		/// </summary>
		string KodeBarcode{ get; set; }
		
		/// <summary>
		/// Nama property.
		/// </summary>
		string Nama{ get; set; }
		
		/// <summary>
		/// Satuan property.
		/// </summary>
		string Satuan{ get; set; }
		
		/// <summary>
		/// Kategori property.
		/// </summary>
		string Kategori{ get; set; }
		
		/// <summary>
		/// StokMinimal property.
		/// </summary>
		decimal? StokMinimal{ get; set; }
		
		/// <summary>
		/// IsPenjualan property.
		/// </summary>
		int? IsPenjualan{ get; set; }
		
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns></returns>
        object Clone();
	}
} // end namespace
