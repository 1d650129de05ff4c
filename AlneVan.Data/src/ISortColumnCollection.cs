namespace AlneVan.Data
{
	/// <summary>
	/// A list of sort columns; the services turn it into a provider's order-by string with
	/// <see cref="ToString"/>.
	/// </summary>
	public interface ISortColumnCollection
	{
		/// <summary>
		/// Gets the order-by expression, e.g. "Nama ASC, Tgl DESC".
		/// </summary>
		/// <returns>The order-by expression; empty when no column is added.</returns>
		string ToString();
	}
}
