namespace AlneVan.Entities
{
	/// <summary>
	/// This interface defines the implementation for an instance of a TbBank.
	/// </summary>
	public interface ITbBank 
	{ 
		/// <summary>
		/// Bank property.
		/// </summary>
		string Bank{ get; set; }

        /// <summary>
        /// Return original value of the property which has been changed
        /// </summary>
        string OriginalBank { get; set; }
		
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns></returns>
        object Clone();
	}
} // end namespace
