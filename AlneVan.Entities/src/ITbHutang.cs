using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// This interface defines the implementation for an instance of a TbHutang.
	/// </summary>
	public interface ITbHutang 
	{ 
		/// <summary>
		/// Idtrx property.
		/// </summary>
		string Idtrx{ get; set; }

        /// <summary>
        /// Return original value of the property which has been changed
        /// </summary>
        string OriginalIdtrx { get; set; }
		
		/// <summary>
		/// IdSupplier property.
		/// </summary>
		string IdSupplier{ get; set; }
		
		/// <summary>
		/// Tgl property.
		/// </summary>
		DateTime? Tgl{ get; set; }
		
		/// <summary>
		/// TglJatuhTempo property.
		/// </summary>
		DateTime? TglJatuhTempo{ get; set; }
		
		/// <summary>
		/// D property.
		/// </summary>
		decimal? D{ get; set; }
		
		/// <summary>
		/// K property.
		/// </summary>
		decimal? K{ get; set; }
		
		/// <summary>
		/// Input property.
		/// </summary>
		string Input{ get; set; }
		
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
