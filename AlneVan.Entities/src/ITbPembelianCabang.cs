using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// This interface defines the implementation for an instance of a TbPembelianCabang.
	/// </summary>
	public interface ITbPembelianCabang 
	{ 
		/// <summary>
		/// IdTrx property.
		/// </summary>
		string IdTrx{ get; set; }

        /// <summary>
        /// Return original value of the property which has been changed
        /// </summary>
        string OriginalIdTrx { get; set; }
		
		/// <summary>
		/// Tgltrx property.
		/// </summary>
		DateTime? Tgltrx{ get; set; }
		
		/// <summary>
		/// IdSupplier property.
		/// </summary>
		string IdSupplier{ get; set; }
		
		/// <summary>
		/// Jenis property.
		/// </summary>
		string Jenis{ get; set; }
		
		/// <summary>
		/// TglJatuhTempo property.
		/// </summary>
		DateTime? TglJatuhTempo{ get; set; }
		
		/// <summary>
		/// Diskon property.
		/// </summary>
		decimal? Diskon{ get; set; }
		
		/// <summary>
		/// Grandtotal property.
		/// </summary>
		decimal? Grandtotal{ get; set; }
		
		/// <summary>
		/// Username property.
		/// </summary>
		string Username{ get; set; }
		
		/// <summary>
		/// Nip property.
		/// </summary>
		string Nip{ get; set; }
		
		/// <summary>
		/// Cabang property.
		/// </summary>
		string Cabang{ get; set; }
		
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns></returns>
        object Clone();
	}
} // end namespace
