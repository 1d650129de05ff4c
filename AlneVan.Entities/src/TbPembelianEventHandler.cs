using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbPembelian events
	/// </summary>
	public delegate void TbPembelianEventHandler(object sender, TbPembelianEventArgs e);
	#endregion
} // end namespace
