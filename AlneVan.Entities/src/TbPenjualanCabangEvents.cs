/*
 * Declares the handler shape: any sender object plus TbPenjualanCabangEventArgs.
 */
namespace AlneVan.Entities{
	public delegate void TbPenjualanCabangEventHandler(object sender, TbPenjualanCabangEventArgs e);
}
