/*
 * Declares the handler shape: any sender object plus TbPoEventArgs.
 */
namespace AlneVan.Entities{
	public delegate void TbPoEventHandler(object sender, TbPoEventArgs e);
}
