/*
 * Declares the handler shape: any sender object plus TbPenjualanAntriEventArgs.
 */
namespace AlneVan.Entities{
	public delegate void TbPenjualanAntriEventHandler(object sender, TbPenjualanAntriEventArgs e);
}
