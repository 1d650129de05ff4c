#region Using Directives
using System;
using System.Data.Common;
using AlneVan.Entities;
using AlneVan.Data;


#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the Sql implementation of the SqlTbServerPulsaProviderBase.
	///</summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbServerPulsaProvider : SqlTbServerPulsaProviderBase
	{
		///<summary>
		/// Creates a new <see cref="SqlTbServerPulsaProvider"/> instance.
		///</summary>
		public SqlTbServerPulsaProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
		: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}

	}
}
