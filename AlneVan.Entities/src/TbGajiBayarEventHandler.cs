using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbGajiBayar events
	/// </summary>
	public delegate void TbGajiBayarEventHandler(object sender, TbGajiBayarEventArgs e);
	#endregion
} // end namespace
