#region Using Directives
using System;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
#endregion

namespace AlneVan.Servise
{
	/// <summary>
	/// TbSupplier service layer.
	///	Provides business-layer of interaction with the AlneVan.Data namespaces.
	///	All code to access data sources is isolated in AlneVan.Data namespaces, and this 
	///	service layer uses the services of the AlneVan.Data namespaces to access
	///	the underlying data sources.
	/// </summary>
	[CLSCompliant(true)]
	public class TbSupplierService : TbSupplierServiceBase
	{	
	}
}
