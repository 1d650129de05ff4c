namespace AlneVan.Entities
{
	/// <summary>
	/// Specifies Entity state.
	/// </summary>
	public enum EntityState
	{
		/// <summary>
		/// Unchanged
		/// </summary>
		Unchanged = 0,

		/// <summary>
		/// Added
		/// </summary>
		Added = 1,

		/// <summary>
		/// Modified
		/// </summary>
		Changed = 2,

		/// <summary>
		/// Deleted
		/// </summary>
		Deleted = 3		
	}
} // end namespace
