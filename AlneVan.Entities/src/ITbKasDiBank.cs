using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// This interface defines the implementation for an instance of a TbKasDiBank.
	/// </summary>
	public interface ITbKasDiBank 
	{ 
		/// <summary>
		/// Idtransaksi property.
		/// </summary>
		string Idtransaksi{ get; set; }

        /// <summary>
        /// Return original value of the property which has been changed
        /// </summary>
        string OriginalIdtransaksi { get; set; }
		
		/// <summary>
		/// Bank property.
		/// </summary>
		string Bank{ get; set; }
		
		/// <summary>
		/// Tanggal property.
		/// </summary>
		DateTime? Tanggal{ get; set; }
		
		/// <summary>
		/// Debet property.
		/// </summary>
		decimal? Debet{ get; set; }
		
		/// <summary>
		/// Kredit property.
		/// </summary>
		decimal? Kredit{ get; set; }
		
		/// <summary>
		/// Keterangan property.
		/// </summary>
		string Keterangan{ get; set; }
		
		/// <summary>
		/// Kategori property.
		/// </summary>
		string Kategori{ get; set; }
		
		/// <summary>
		/// NamaUser property.
		/// </summary>
		string NamaUser{ get; set; }
		
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns></returns>
        object Clone();
	}
} // end namespace
