using System;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the strongly typed version of the Data Access Layer (DAL). It maps the data in the database in terms of the application.
	/// </summary>
	/// <remarks>
	/// The Data Access Layer component of the blueprint exposes strongly typed methods and properties that map the underlying database schema.
	/// Developers should use this class in thier applications to facilitates real object oriented data access model.
	/// </remarks>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SqlTbakCoaProvider : SqlTbakCoaProviderBase
	{
		/// <summary>
		///	Creates a new <see cref="SqlTbakCoaProvider" /> instance that will to use the data provider settings defined in the Database Configuration Settings.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		/// <param name="useStoredProcedure">Whether stored procedures are used.</param>
		/// <param name="providerInvariantName">The invariant name of the data provider.</param>
		public SqlTbakCoaProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : 
				base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}

	}
}
