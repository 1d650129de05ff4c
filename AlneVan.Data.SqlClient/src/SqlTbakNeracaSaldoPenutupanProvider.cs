using System;
using System.Data.SqlClient;
using System.ComponentModel;

using AlneVan.Data;
using AlneVan.Entities;

namespace AlneVan.Data.SqlClient
{	
	/// <summary>
	/// This class is the data access class for the AlneVan.dbo.TbakNeracaSaldoPenutupan database table.
	/// This is the SQL Server implementation of the DAL.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlTbakNeracaSaldoPenutupanProvider : SqlTbakNeracaSaldoPenutupanProviderBase
	{
		#region Constructors
		/// <summary>
		/// Only passes its arguments to the base provider; the connection string, the
		/// stored-procedure flag and the invariant provider name are used there, unchanged and in
		/// this order.
		/// </summary>
		public SqlTbakNeracaSaldoPenutupanProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
} // end namespace
