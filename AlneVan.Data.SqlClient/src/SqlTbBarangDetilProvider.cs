#region Using Directives
using System;
using System.Data.Common;
using AlneVan.Entities;
using AlneVan.Data;


#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the Sql implementation of the SqlTbBarangDetilProviderBase.
	///</summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbBarangDetilProvider : SqlTbBarangDetilProviderBase
	{
		///<summary>
		/// Creates a new <see cref="SqlTbBarangDetilProvider"/> instance.
		///</summary>
		public SqlTbBarangDetilProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
		: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}

	}
}
