using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbBarang events
	/// </summary>
	public delegate void TbBarangEventHandler(object sender, TbBarangEventArgs e);
	#endregion
} // end namespace
