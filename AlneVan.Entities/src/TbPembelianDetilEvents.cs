/*
 * Declares the handler shape: any sender object plus TbPembelianDetilEventArgs.
 */
namespace AlneVan.Entities{
	public delegate void TbPembelianDetilEventHandler(object sender, TbPembelianDetilEventArgs e);
}
