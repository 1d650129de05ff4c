/*
 * Declares the handler shape: any sender object plus TbPoDetilEventArgs.
 */
namespace AlneVan.Entities{
	public delegate void TbPoDetilEventHandler(object sender, TbPoDetilEventArgs e);
}
