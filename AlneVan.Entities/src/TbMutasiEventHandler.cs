using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbMutasi events
	/// </summary>
	public delegate void TbMutasiEventHandler(object sender, TbMutasiEventArgs e);
	#endregion
} // end namespace
