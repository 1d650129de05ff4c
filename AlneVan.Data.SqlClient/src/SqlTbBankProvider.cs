#region Using Directives
using System;
using System.Data.Common;
using AlneVan.Entities;
using AlneVan.Data;


#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the Sql implementation of the SqlTbBankProviderBase.
	///</summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbBankProvider : SqlTbBankProviderBase
	{
		///<summary>
		/// Creates a new <see cref="SqlTbBankProvider"/> instance.
		///</summary>
		public SqlTbBankProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
		: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}

	}
}
