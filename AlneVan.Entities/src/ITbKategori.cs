namespace AlneVan.Entities
{
	/// <summary>
	/// This interface defines the implementation for an instance of a TbKategori.
	/// </summary>
	public interface ITbKategori 
	{ 
		/// <summary>
		/// Kategori property.
		/// </summary>
		string Kategori{ get; set; }

        /// <summary>
        /// Return original value of the property which has been changed
        /// </summary>
        string OriginalKategori { get; set; }
		
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns></returns>
        object Clone();
	}
} // end namespace
