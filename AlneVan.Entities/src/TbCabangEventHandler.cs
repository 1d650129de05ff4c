using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbCabang events
	/// </summary>
	public delegate void TbCabangEventHandler(object sender, TbCabangEventArgs e);
	#endregion
} // end namespace
