/*
 * Declares the handler shape: any sender object plus TbReturPembelianCabangEventArgs.
 */
namespace AlneVan.Entities{
	public delegate void TbReturPembelianCabangEventHandler(object sender, TbReturPembelianCabangEventArgs e);
}
