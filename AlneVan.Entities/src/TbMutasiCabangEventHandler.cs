using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbMutasiCabang events
	/// </summary>
	public delegate void TbMutasiCabangEventHandler(object sender, TbMutasiCabangEventArgs e);
	#endregion
} // end namespace
