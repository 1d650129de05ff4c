#region Using Directives
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.ComponentModel;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
#endregion

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the MsSql specific DAL Provider for TbBarang.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SqlTbBarangProvider : SqlTbBarangProviderBase
	{	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the class.
		/// </summary>
		public SqlTbBarangProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
