using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbBarangProduksi events
	/// </summary>
	public delegate void TbBarangProduksiEventHandler(object sender, TbBarangProduksiEventArgs e);
	#endregion
} // end namespace
