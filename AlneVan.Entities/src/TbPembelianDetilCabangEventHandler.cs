using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbPembelianDetilCabang events
	/// </summary>
	public delegate void TbPembelianDetilCabangEventHandler(object sender, TbPembelianDetilCabangEventArgs e);
	#endregion
} // end namespace
