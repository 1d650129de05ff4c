#region Using Directives
using System;
using System.Data.Common;
using AlneVan.Entities;
using AlneVan.Data;


#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the Sql implementation of the SqlTbakKatCoaProviderBase.
	///</summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbakKatCoaProvider : SqlTbakKatCoaProviderBase
	{
		///<summary>
		/// Creates a new <see cref="SqlTbakKatCoaProvider"/> instance.
		///</summary>
		public SqlTbakKatCoaProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
		: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}

	}
}
