#region Using Directives
using System;
using System.Data.Common;
using AlneVan.Entities;
using AlneVan.Data;


#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the Sql implementation of the SqlTbPembelianDetilProviderBase.
	///</summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbPembelianDetilProvider : SqlTbPembelianDetilProviderBase
	{
		///<summary>
		/// Creates a new <see cref="SqlTbPembelianDetilProvider"/> instance.
		///</summary>
		public SqlTbPembelianDetilProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
		: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}

	}
}
