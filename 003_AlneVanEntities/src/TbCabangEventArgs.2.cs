using System.Data.Common;
using System.ComponentModel.Design;
using Microsoft.Practices.EnterpriseLibrary.Common;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbCabang events
	/// </summary>
	public delegate void TbCabangEventHandler(object sender, TbCabangEventArgs e);
	#endregion
} // end namespace
