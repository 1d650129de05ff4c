/*
 * Declares the handler shape: any sender object plus TbPembelianEventArgs.
 */
namespace AlneVan.Entities{
	public delegate void TbPembelianEventHandler(object sender, TbPembelianEventArgs e);
}
