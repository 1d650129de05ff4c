using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// This interface defines the implementation for an instance of a TbKaryawan.
	/// </summary>
	public interface ITbKaryawan 
	{ 
		/// <summary>
		/// Nip property.
		/// </summary>
		string Nip{ get; set; }

        /// <summary>
        /// Return original value of the property which has been changed
        /// </summary>
        string OriginalNip { get; set; }
		
		/// <summary>
		/// Nama property.
		/// </summary>
		string Nama{ get; set; }
		
		/// <summary>
		/// Alamat property.
		/// </summary>
		string Alamat{ get; set; }
		
		/// <summary>
		/// TempatLahir property.
		/// </summary>
		string TempatLahir{ get; set; }
		
		/// <summary>
		/// TanggalLahir property.
		/// </summary>
		DateTime? TanggalLahir{ get; set; }
		
		/// <summary>
		/// Telp property.
		/// </summary>
		string Telp{ get; set; }
		
		/// <summary>
		/// TanggalMasuk property.
		/// </summary>
		DateTime? TanggalMasuk{ get; set; }
		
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
