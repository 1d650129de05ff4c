#region Using Directives
using System;
using System.Data.Common;
using System.ComponentModel;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
#endregion

namespace AlneVan.Data.SqlClient
{	
	///	<summary>
	///	This class is the Sql implementation of the Provider that work with your ASP.NET pages.
	///	</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlTbBarangProduksiProvider : SqlTbBarangProduksiProviderBase
	{
		/// <summary>
		/// Adds no behaviour: all three arguments pass unchanged to the base provider, which
		/// performs every data operation for produced-goods records.
		/// </summary>
		public SqlTbBarangProduksiProvider (string connectionString , bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName)
		{} 
 	}
}
