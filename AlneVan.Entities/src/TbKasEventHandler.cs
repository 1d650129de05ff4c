using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbKas events
	/// </summary>
	public delegate void TbKasEventHandler(object sender, TbKasEventArgs e);
	#endregion
} // end namespace
