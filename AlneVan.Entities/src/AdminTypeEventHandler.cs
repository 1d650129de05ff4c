namespace AlneVan.Entities
{
	/// <summary>
	/// Represents the method that will handle a AdminType event.
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	public delegate void AdminTypeEventHandler(object sender, AdminTypeEventArgs e);

} // end namespace
