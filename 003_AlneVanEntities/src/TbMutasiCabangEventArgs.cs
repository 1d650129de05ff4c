using System.Data.Common;
using System.ComponentModel.Design;
using Microsoft.Practices.EnterpriseLibrary.Common;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbMutasiCabang events
	/// </summary>
	public delegate void TbMutasiCabangEventHandler(object sender, TbMutasiCabangEventArgs e);
	#endregion
} // end namespace
