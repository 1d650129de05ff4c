using System;

namespace AlneVan.Entities
{
	/// <summary>
	/// This interface defines the implementation for an instance of a Log.
	/// </summary>
	public interface ILog 
	{ 
		/// <summary>
		/// No property.
		/// </summary>
		int No{ get; set; }
	
		/// <summary>
		/// UserName property.
		/// </summary>
		string UserName{ get; set; }
	
		/// <summary>
		/// NamaUser property.
		/// </summary>
		string NamaUser{ get; set; }
	
		/// <summary>
		/// TanggalLogin property.
		/// </summary>
		DateTime? TanggalLogin{ get; set; }
	
		/// <summary>
		/// TanggalLogout property.
		/// </summary>
		DateTime? TanggalLogout{ get; set; }
		
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns></returns>
        object Clone();
	}
} // end namespace
