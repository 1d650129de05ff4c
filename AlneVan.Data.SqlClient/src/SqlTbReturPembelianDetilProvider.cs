/*
 * Gives SqlTbReturPembelianDetilProviderBase a concrete subclass that adds nothing, so all
 * behavior is inherited; DataObject lets design-time data-binding tools offer it as a source.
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
	/// SQL Server implementation of SqlTbReturPembelianDetilProvider.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SqlTbReturPembelianDetilProvider : SqlTbReturPembelianDetilProviderBase
	{
		#region Constructors
		
		/// <summary>
		/// Hands the connection string, stored-procedure flag and provider invariant name straight
		/// to the base constructor.
		/// </summary>
		public SqlTbReturPembelianDetilProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName) {}
		
		#endregion
	}
}
