using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// This interface defines the implementation for an instance of a TbKas.
	/// </summary>
	public interface ITbKas 
	{ 
		/// <summary>
		/// Nomer property.
		/// </summary>
		string Nomer{ get; set; }

        /// <summary>
        /// Return original value of the property which has been changed
        /// </summary>
        string OriginalNomer { get; set; }
		
		/// <summary>
		/// NoFaktur property.
		/// </summary>
		string NoFaktur{ get; set; }
		
		/// <summary>
		/// Tanggal property.
		/// </summary>
		DateTime? Tanggal{ get; set; }
		
		/// <summary>
		/// Jenis property.
		/// </summary>
		string Jenis{ get; set; }
		
		/// <summary>
		/// Kategori property.
		/// </summary>
		string Kategori{ get; set; }
		
		/// <summary>
		/// Pemasukan property.
		/// </summary>
		decimal? Pemasukan{ get; set; }
		
		/// <summary>
		/// Pengeluaran property.
		/// </summary>
		decimal? Pengeluaran{ get; set; }
		
		/// <summary>
		/// Keterangan property.
		/// </summary>
		string Keterangan{ get; set; }
		
		/// <summary>
		/// NamaUser property.
		/// </summary>
		string NamaUser{ get; set; }
		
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
