namespace AlneVan.Data
{
	/// <summary>
	/// Says whether loading rows from the database overwrites a tracked entity that has changes
	/// not yet saved. Read by the providers' Fill methods when entity tracking is enabled.
	/// </summary>
	public enum LoadPolicy
	{
		/// <summary>
		/// Only unchanged tracked entities are overwritten; unsaved changes are kept.
		/// </summary>
		PreserveChanges,

		/// <summary>
		/// Unchanged and changed tracked entities are overwritten; unsaved changes are lost.
		/// </summary>
		DiscardChanges
	}
}
