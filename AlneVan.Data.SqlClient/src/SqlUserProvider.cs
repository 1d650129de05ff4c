using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Data;
using AlneVan.Entities;
using AlneVan.Data;


namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// SqlClient implementation of <see cref="SqlUserProviderBase"/>
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class SqlUserProvider : SqlUserProviderBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="SqlUserProvider"/> instance.
		/// </summary>
		/// <param name="connectionString">Connection String to the underlying data storage</param>
		/// <param name="useStoredProcedure">true to use Stored Procedures, false to use inline parameterized queries.</param>
		/// <param name="providerInvariantName">Not Used.</param>
		public SqlUserProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName) {}
		#endregion
	}
}
