#region Using Directives
using System;
using System.Data.Common;
using AlneVan.Entities;
using AlneVan.Data;


#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the Sql implementation of the SqlTbHargaPulsaProviderBase.
	///</summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbHargaPulsaProvider : SqlTbHargaPulsaProviderBase
	{
		///<summary>
		/// Creates a new <see cref="SqlTbHargaPulsaProvider"/> instance.
		///</summary>
		public SqlTbHargaPulsaProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
		: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}

	}
}
