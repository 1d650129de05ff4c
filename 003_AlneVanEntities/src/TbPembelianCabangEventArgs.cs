using System.Data.Common;
using System.ComponentModel.Design;
using Microsoft.Practices.EnterpriseLibrary.Common;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbPembelianCabang events
	/// </summary>
	public delegate void TbPembelianCabangEventHandler(object sender, TbPembelianCabangEventArgs e);
	#endregion
} // end namespace
