using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbHutang events
	/// </summary>
	public delegate void TbHutangEventHandler(object sender, TbHutangEventArgs e);
	#endregion
} // end namespace
