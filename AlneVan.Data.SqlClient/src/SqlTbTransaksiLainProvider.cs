#region Using Directives

using System;
using System.Data.Common;
using System.Data.SqlClient;
using AlneVan.Entities;
using AlneVan.Data;

#endregion

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the generated Data Access class
	/// </summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbTransaksiLainProvider : SqlTbTransaksiLainProviderBase
	{
		#region Public Constructor
		/// <summary>
		/// Creates an instance.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">Use stored procedures or not</param>
		/// <param name="providerInvariantName">The provider invariant name.</param>
		public SqlTbTransaksiLainProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName) {}
		#endregion
	} // end class
} // end namespace
