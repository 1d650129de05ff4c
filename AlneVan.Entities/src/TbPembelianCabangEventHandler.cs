using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbPembelianCabang events
	/// </summary>
	public delegate void TbPembelianCabangEventHandler(object sender, TbPembelianCabangEventArgs e);
	#endregion
} // end namespace
