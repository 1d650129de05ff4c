using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbKaryawan events
	/// </summary>
	public delegate void TbKaryawanEventHandler(object sender, TbKaryawanEventArgs e);
	#endregion
} // end namespace
