/*
 * Gives SqlTbJenisKasProviderBase a concrete subclass with no members of its own, marked with
 * DataObject so design-time data-source tools can list it.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using AlneVan.Entities;
using AlneVan.Data;

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// SQL Server implementation of SqlTbJenisKasProvider.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SqlTbJenisKasProvider : SqlTbJenisKasProviderBase
	{
		#region Constructors
		
		/// <summary>
		/// Forwards all three arguments unchanged to the base constructor.
		/// </summary>
		public SqlTbJenisKasProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName) {}
		
		#endregion
	}
}
