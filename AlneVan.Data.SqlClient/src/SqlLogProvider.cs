#region Using Directives
using System;
using System.Data.Common;
using AlneVan.Entities;
using AlneVan.Data;


#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the Sql implementation of the SqlLogProviderBase.
	///</summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlLogProvider : SqlLogProviderBase
	{
		///<summary>
		/// Creates a new <see cref="SqlLogProvider"/> instance.
		///</summary>
		public SqlLogProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
		: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}

	}
}
