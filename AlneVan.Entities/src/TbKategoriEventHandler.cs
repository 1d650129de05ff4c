using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbKategori events
	/// </summary>
	public delegate void TbKategoriEventHandler(object sender, TbKategoriEventArgs e);
	#endregion
} // end namespace
