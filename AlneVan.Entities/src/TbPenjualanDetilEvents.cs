/*
 * Declares the handler shape: any sender object plus TbPenjualanDetilEventArgs.
 */
namespace AlneVan.Entities{
	public delegate void TbPenjualanDetilEventHandler(object sender, TbPenjualanDetilEventArgs e);
}
