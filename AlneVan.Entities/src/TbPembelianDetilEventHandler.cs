using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbPembelianDetil events
	/// </summary>
	public delegate void TbPembelianDetilEventHandler(object sender, TbPembelianDetilEventArgs e);
	#endregion
} // end namespace
