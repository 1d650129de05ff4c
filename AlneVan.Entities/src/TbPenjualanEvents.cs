/*
 * Declares the handler shape: any sender object plus TbPenjualanEventArgs.
 */
namespace AlneVan.Entities{
	public delegate void TbPenjualanEventHandler(object sender, TbPenjualanEventArgs e);
}
