using System.Data.Common;
using System.ComponentModel.Design;
using Microsoft.Practices.EnterpriseLibrary.Common;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbKasDiBank events
	/// </summary>
	public delegate void TbKasDiBankEventHandler(object sender, TbKasDiBankEventArgs e);
	#endregion
} // end namespace
