using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbHargaPulsa events
	/// </summary>
	public delegate void TbHargaPulsaEventHandler(object sender, TbHargaPulsaEventArgs e);
	#endregion
} // end namespace
