#region Using Directives
using System;
using System.Data.SqlClient;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.Data;
#endregion

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the datasource for the TbakNeracaSaldoAwalDataSource class.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SqlTbakNeracaSaldoAwalProvider : SqlTbakNeracaSaldoAwalProviderBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbakNeracaSaldoAwalProvider"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">true to use stored procedures; otherwise false.</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTbakNeracaSaldoAwalProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			:base(connectionString, useStoredProcedure, providerInvariantName){}
		#endregion
	}	
}
