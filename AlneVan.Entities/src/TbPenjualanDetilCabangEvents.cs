/*
 * Declares the handler shape: any sender object plus TbPenjualanDetilCabangEventArgs.
 */
namespace AlneVan.Entities{
	public delegate void TbPenjualanDetilCabangEventHandler(object sender, TbPenjualanDetilCabangEventArgs e);
}
