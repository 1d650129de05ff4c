/*
 * Declares the handler shape: any sender object plus TbReturPembelianDetilEventArgs.
 */
namespace AlneVan.Entities{
	public delegate void TbReturPembelianDetilEventHandler(object sender, TbReturPembelianDetilEventArgs e);
}
