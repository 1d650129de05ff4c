namespace AlneVan.Data
{
	/// <summary>
	/// Says how the child types passed to a DeepLoad call are used.
	/// </summary>
	public enum DeepLoadType
	{
		/// <summary>
		/// Only the child property types passed in are loaded.
		/// </summary>
		IncludeChildren,

		/// <summary>
		/// Every child property type except the ones passed in is loaded.
		/// </summary>
		ExcludeChildren
	}
}
