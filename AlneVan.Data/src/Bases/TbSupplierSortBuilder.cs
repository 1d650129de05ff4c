using System;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using AlneVan.Data;
using AlneVan.Entities;
using AlneVan;


namespace AlneVan.Data.Bases
{	
	#region TbSupplierSortBuilder
	/// <summary>
	/// Class to create a list of SortParameters to be used in a <see cref="TbSupplierProviderBase.GetPaged(string, string, out int)"/> method.
	/// </summary>
	[CLSCompliant(true)]
	public class TbSupplierSortBuilder : SqlSortBuilder<TbSupplierColumn>
	{
	#region Constructors
	/// <summary>
	/// Initializes a new instance of the <see cref="TbSupplierSortBuilder"/> class.
	/// </summary>
	public TbSupplierSortBuilder() : base() {}
	#endregion
	}
	#endregion

} // end namespace
