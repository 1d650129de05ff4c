using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region Event Delgate

	/// <summary>
	/// delgate for the TbCustomer events
	/// </summary>
	public delegate void TbCustomerEventHandler(object sender, TbCustomerEventArgs e);
	#endregion
} // end namespace
