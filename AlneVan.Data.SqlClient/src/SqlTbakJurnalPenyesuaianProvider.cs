#region Using Directives
using System;
using System.Data.Common;
using AlneVan.Entities;
using AlneVan.Data;


#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the Sql implementation of the SqlTbakJurnalPenyesuaianProviderBase.
	///</summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbakJurnalPenyesuaianProvider : SqlTbakJurnalPenyesuaianProviderBase
	{
		///<summary>
		/// Creates a new <see cref="SqlTbakJurnalPenyesuaianProvider"/> instance.
		///</summary>
		public SqlTbakJurnalPenyesuaianProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
		: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}

	}
}
