namespace AlneVan.Entities
{
	/// <summary>
	/// This interface defines the implementation for an instance of a TbCabang.
	/// </summary>
	public interface ITbCabang 
	{ 
		/// <summary>
		/// Cabang property.
		/// </summary>
		string Cabang{ get; set; }

        /// <summary>
        /// Return original value of the property which has been changed
        /// </summary>
        string OriginalCabang { get; set; }
		
		/// <summary>
		/// NamaPerusahaan property.
		/// </summary>
		string NamaPerusahaan{ get; set; }
		
		/// <summary>
		/// Alamat property.
		/// </summary>
		string Alamat{ get; set; }
		
		/// <summary>
		/// NoTelp property.
		/// </summary>
		string NoTelp{ get; set; }
		
		/// <summary>
		/// Kota property.
		/// </summary>
		string Kota{ get; set; }
		
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns></returns>
        object Clone();
	}
} // end namespace
