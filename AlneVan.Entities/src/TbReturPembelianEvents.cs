/*
 * Declares the handler shape: any sender object plus TbReturPembelianEventArgs.
 */
namespace AlneVan.Entities{
	public delegate void TbReturPembelianEventHandler(object sender, TbReturPembelianEventArgs e);
}
