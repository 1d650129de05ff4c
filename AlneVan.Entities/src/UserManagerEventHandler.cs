namespace AlneVan.Entities
{
	/// <summary>
	/// Represents the method that will handle a UserManager event.
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	public delegate void UserManagerEventHandler(object sender, UserManagerEventArgs e);

} // end namespace
