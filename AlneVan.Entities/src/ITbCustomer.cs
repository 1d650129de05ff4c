namespace AlneVan.Entities
{
	/// <summary>
	/// This interface defines the implementation for an instance of a TbCustomer.
	/// </summary>
	public interface ITbCustomer 
	{ 
		/// <summary>
		/// IdCustomer property.
		/// </summary>
		string IdCustomer{ get; set; }

        /// <summary>
        /// Return original value of the property which has been changed
        /// </summary>
        string OriginalIdCustomer { get; set; }
		
		/// <summary>
		/// NoKtp property.
		/// </summary>
		string NoKtp{ get; set; }
		
		/// <summary>
		/// Nama property.
		/// </summary>
		string Nama{ get; set; }
		
		/// <summary>
		/// Alamat property.
		/// </summary>
		string Alamat{ get; set; }
		
		/// <summary>
		/// Sales property.
		/// </summary>
		string Sales{ get; set; }
		
		/// <summary>
		/// NamaToko property.
		/// </summary>
		string NamaToko{ get; set; }
		
		/// <summary>
		/// AlamatToko property.
		/// </summary>
		string AlamatToko{ get; set; }
		
		/// <summary>
		/// NoTelp property.
		/// </summary>
		string NoTelp{ get; set; }
		
		/// <summary>
		/// Nofax property.
		/// </summary>
		string Nofax{ get; set; }
		
		/// <summary>
		/// NoTelpToko property.
		/// </summary>
		string NoTelpToko{ get; set; }
		
		/// <summary>
		/// Email property.
		/// </summary>
		string Email{ get; set; }
		
		/// <summary>
		/// Bank property.
		/// </summary>
		string Bank{ get; set; }
		
		/// <summary>
		/// NoRekening property.
		/// </summary>
		string NoRekening{ get; set; }
		
		/// <summary>
		/// AtasNama property.
		/// </summary>
		string AtasNama{ get; set; }
		
		/// <summary>
		/// Status property.
		/// </summary>
		string Status{ get; set; }
		
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns></returns>
        object Clone();
	}
} // end namespace
