#region Using Directives
using System;
using System.Data.Common;
using AlneVan.Entities;
using AlneVan.Data;


#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the Sql implementation of the SqlTbCabangProviderBase.
	///</summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbCabangProvider : SqlTbCabangProviderBase
	{
		///<summary>
		/// Creates a new <see cref="SqlTbCabangProvider"/> instance.
		///</summary>
		public SqlTbCabangProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
		: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}

	}
}
