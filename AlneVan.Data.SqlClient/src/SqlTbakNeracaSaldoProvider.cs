#region Using directives

using System;
using System.ComponentModel;
using System.Data.SqlClient;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;


using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

#endregion

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the SqlTbakNeracaSaldoProviderBase.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class SqlTbakNeracaSaldoProvider : SqlTbakNeracaSaldoProviderBase
	{
		#region Constructors
	
		/// <summary>
		/// Creates a new <see cref="SqlTbakNeracaSaldoProvider"/> instance.
		/// </summary>
		public SqlTbakNeracaSaldoProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion Constructors
	}
}
