using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// This interface defines the implementation for an instance of a TbGajiBayar.
	/// </summary>
	public interface ITbGajiBayar 
	{ 
		/// <summary>
		/// IdTransaksi property.
		/// </summary>
		string IdTransaksi{ get; set; }

        /// <summary>
        /// Return original value of the property which has been changed
        /// </summary>
        string OriginalIdTransaksi { get; set; }
		
		/// <summary>
		/// Tanggal property.
		/// </summary>
		DateTime? Tanggal{ get; set; }
		
		/// <summary>
		/// Nip property.
		/// </summary>
		string Nip{ get; set; }
		
		/// <summary>
		/// Nominal property.
		/// </summary>
		decimal? Nominal{ get; set; }
		
		/// <summary>
		/// AsalDana property.
		/// </summary>
		string AsalDana{ get; set; }
		
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns></returns>
        object Clone();
	}
} // end namespace
