#region Using Directives
using System;
using System.ComponentModel;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;
using AlneVan.Entities;

#endregion

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the <see cref="SqlTbPembelianProviderBase"/> class.
	/// </summary>	
	[CLSCompliant(true)]
	[DataObject]
	public class SqlTbPembelianProvider : SqlTbPembelianProviderBase
	{
		#region Constructors
		/// <summary>
		/// Contructs a SqlProvider for the given connection.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">Whether to use stored procedures.</param>
		/// <param name="providerInvariantName">The provider invariant name.</param>
        public SqlTbPembelianProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
