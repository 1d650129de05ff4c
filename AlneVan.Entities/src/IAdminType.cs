namespace AlneVan.Entities
{
	/// <summary>
	/// This interface defines the implementation for an instance of a AdminType.
	/// </summary>
	public interface IAdminType 
	{ 
		/// <summary>
		/// AdminType property.
		/// </summary>
		string AdminType{ get; set; }

        /// <summary>
        /// Return original value of the property which has been changed
        /// </summary>
        string OriginalAdminType { get; set; }
		
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns></returns>
        object Clone();
	}
} // end namespace
