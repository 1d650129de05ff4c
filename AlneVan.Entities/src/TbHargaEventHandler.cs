using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbHarga events
	/// </summary>
	public delegate void TbHargaEventHandler(object sender, TbHargaEventArgs e);
	#endregion
} // end namespace
