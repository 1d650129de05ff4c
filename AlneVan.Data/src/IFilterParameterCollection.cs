namespace AlneVan.Data
{
	/// <summary>
	/// A filter whose values travel as command parameters. The providers' Find methods take it
	/// and run the filter expression of <see cref="GetParameters"/> with its parameters.
	/// </summary>
	public interface IFilterParameterCollection
	{
		/// <summary>
		/// Gets the filter's parameters, with the filter expression that names them.
		/// </summary>
		/// <returns>A <see cref="SqlFilterParameterCollection"/>.</returns>
		SqlFilterParameterCollection GetParameters();
	}
}
