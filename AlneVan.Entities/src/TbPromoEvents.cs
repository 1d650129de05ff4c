/*
 * Declares the handler shape: any sender object plus TbPromoEventArgs.
 */
namespace AlneVan.Entities{
	public delegate void TbPromoEventHandler(object sender, TbPromoEventArgs e);
}
