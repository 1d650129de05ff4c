#region Using Directives
using System;
using System.Data.Common;
using AlneVan.Entities;
using AlneVan.Data;


#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the Sql implementation of the SqlTbakSubKatCoaProviderBase.
	///</summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbakSubKatCoaProvider : SqlTbakSubKatCoaProviderBase
	{
		///<summary>
		/// Creates a new <see cref="SqlTbakSubKatCoaProvider"/> instance.
		///</summary>
		public SqlTbakSubKatCoaProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
		: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}

	}
}
