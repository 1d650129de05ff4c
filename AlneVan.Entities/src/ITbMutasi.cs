using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// This interface defines the implementation for an instance of a TbMutasi.
	/// </summary>
	public interface ITbMutasi 
	{ 
		/// <summary>
		/// KodeMutasi property.
		/// </summary>
		string KodeMutasi{ get; set; }

        /// <summary>
        /// Return original value of the property which has been changed
        /// </summary>
        string OriginalKodeMutasi { get; set; }
		
		/// <summary>
		/// Tanggal property.
		/// </summary>
		DateTime? Tanggal{ get; set; }
		
		/// <summary>
		/// KodeBarang property.
		/// </summary>
		string KodeBarang{ get; set; }
		
		/// <summary>
		/// MutasiKeluar property.
		/// </summary>
		decimal? MutasiKeluar{ get; set; }
		
		/// <summary>
		/// MutasiMasuk property.
		/// </summary>
		decimal? MutasiMasuk{ get; set; }
		
		/// <summary>
		/// MutasiAkhir property.
		/// </summary>
		decimal? MutasiAkhir{ get; set; }
		
		/// <summary>
		/// Hpp property.
		/// </summary>
		decimal? Hpp{ get; set; }
		
		/// <summary>
		/// Keterangan property.
		/// </summary>
		string Keterangan{ get; set; }
		
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns></returns>
        object Clone();
	}
} // end namespace
