using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbBarangDetil events
	/// </summary>
	public delegate void TbBarangDetilEventHandler(object sender, TbBarangDetilEventArgs e);
	#endregion
} // end namespace
