using System.Data.Common;
using System.ComponentModel.Design;
using Microsoft.Practices.EnterpriseLibrary.Common;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbKategori events
	/// </summary>
	public delegate void TbKategoriEventHandler(object sender, TbKategoriEventArgs e);
	#endregion
} // end namespace
