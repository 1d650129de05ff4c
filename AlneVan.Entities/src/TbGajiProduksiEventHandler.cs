using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbGajiProduksi events
	/// </summary>
	public delegate void TbGajiProduksiEventHandler(object sender, TbGajiProduksiEventArgs e);
	#endregion
} // end namespace
