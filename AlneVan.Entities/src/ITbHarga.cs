using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// This interface defines the implementation for an instance of a TbHarga.
	/// </summary>
	public interface ITbHarga 
	{ 
		/// <summary>
		/// KodeBarang property.
		/// </summary>
		string KodeBarang{ get; set; }

        /// <summary>
        /// Return original value of the property which has been changed
        /// </summary>
        string OriginalKodeBarang { get; set; }
		
		/// <summary>
		/// HargaBeli property.
		/// </summary>
		decimal? HargaBeli{ get; set; }
		
		/// <summary>
		/// HargaHpp property.
		/// </summary>
		decimal? HargaHpp{ get; set; }
		
		/// <summary>
		/// HargaJualUmum property.
		/// </summary>
		decimal? HargaJualUmum{ get; set; }
		
		/// <summary>
		/// HargaJualToko property.
		/// </summary>
		decimal? HargaJualToko{ get; set; }
		
		/// <summary>
		/// HargajualSales property.
		/// </summary>
		decimal? HargajualSales{ get; set; }
		
		/// <summary>
		/// TanggalUpdate property.
		/// </summary>
		DateTime? TanggalUpdate{ get; set; }
		
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns></returns>
        object Clone();
	}
} // end namespace
