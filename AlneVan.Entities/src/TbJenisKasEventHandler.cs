using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbJenisKas events
	/// </summary>
	public delegate void TbJenisKasEventHandler(object sender, TbJenisKasEventArgs e);
	#endregion
} // end namespace
