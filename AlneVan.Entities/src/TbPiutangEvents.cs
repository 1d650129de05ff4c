/*
 * Declares the handler shape: any sender object plus TbPiutangEventArgs.
 */
namespace AlneVan.Entities{
	public delegate void TbPiutangEventHandler(object sender, TbPiutangEventArgs e);
}
