using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbKasDiBank events
	/// </summary>
	public delegate void TbKasDiBankEventHandler(object sender, TbKasDiBankEventArgs e);
	#endregion
} // end namespace
