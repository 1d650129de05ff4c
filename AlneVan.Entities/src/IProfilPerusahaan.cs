namespace AlneVan.Entities
{
	/// <summary>
	/// This interface defines the implementation for an instance of a ProfilPerusahaan.
	/// </summary>
	public interface IProfilPerusahaan 
	{ 
		/// <summary>
		/// NamaPerusahaan property.
		/// </summary>
		string NamaPerusahaan{ get; set; }

        /// <summary>
        /// Return original value of the property which has been changed
        /// </summary>
        string OriginalNamaPerusahaan { get; set; }
		
		/// <summary>
		/// AlamatPerusahaan property.
		/// </summary>
		string AlamatPerusahaan{ get; set; }
		
		/// <summary>
		/// NoTelpon property.
		/// </summary>
		string NoTelpon{ get; set; }
		
		/// <summary>
		/// NoFax property.
		/// </summary>
		string NoFax{ get; set; }
		
		/// <summary>
		/// PinBb property.
		/// </summary>
		string PinBb{ get; set; }
		
		/// <summary>
		/// Email property.
		/// </summary>
		string Email{ get; set; }
		
		/// <summary>
		/// Website property.
		/// </summary>
		string Website{ get; set; }
		
		/// <summary>
		/// Logo property.
		/// </summary>
		byte[] Logo{ get; set; }
		
		/// <summary>
		/// Mesin property.
		/// </summary>
		string Mesin{ get; set; }
		
		/// <summary>
		/// Serial property.
		/// </summary>
		string Serial{ get; set; }
		
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns></returns>
        object Clone();
	}
} // end namespace
