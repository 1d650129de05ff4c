using System.Data.Common;
using System.ComponentModel.Design;
using Microsoft.Practices.EnterpriseLibrary.Common;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbGajiBayar events
	/// </summary>
	public delegate void TbGajiBayarEventHandler(object sender, TbGajiBayarEventArgs e);
	#endregion
} // end namespace
