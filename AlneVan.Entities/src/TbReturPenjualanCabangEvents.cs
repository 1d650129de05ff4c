/*
 * Declares the handler shape: any sender object plus TbReturPenjualanCabangEventArgs.
 */
namespace AlneVan.Entities{
	public delegate void TbReturPenjualanCabangEventHandler(object sender, TbReturPenjualanCabangEventArgs e);
}
