namespace AlneVan.Data
{
	/// <summary>
	/// Says how the child types passed to a DeepSave call are used.
	/// </summary>
	public enum DeepSaveType
	{
		/// <summary>
		/// Only the child property types passed in are saved.
		/// </summary>
		IncludeChildren,

		/// <summary>
		/// Every child property type except the ones passed in is saved.
		/// </summary>
		ExcludeChildren
	}
}
