namespace AlneVan.Entities
{
	/// <summary>
	/// This interface defines the implementation for an instance of a TbJenisKas.
	/// </summary>
	public interface ITbJenisKas 
	{ 
		/// <summary>
		/// JenisKas property.
		/// </summary>
		string JenisKas{ get; set; }

        /// <summary>
        /// Return original value of the property which has been changed
        /// </summary>
        string OriginalJenisKas { get; set; }
		
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns></returns>
        object Clone();
	}
} // end namespace
