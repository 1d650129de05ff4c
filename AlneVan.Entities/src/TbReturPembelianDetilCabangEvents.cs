/*
 * Declares the handler shape: any sender object plus TbReturPembelianDetilCabangEventArgs.
 */
namespace AlneVan.Entities{
	public delegate void TbReturPembelianDetilCabangEventHandler(object sender, TbReturPembelianDetilCabangEventArgs e);
}
