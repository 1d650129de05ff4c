#region Using Directives
using System;
using System.Data.Common;
using AlneVan.Entities;
using AlneVan.Data;


#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the Sql implementation of the SqlTbakLabaRugiProviderBase.
	///</summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbakLabaRugiProvider : SqlTbakLabaRugiProviderBase
	{
		///<summary>
		/// Creates a new <see cref="SqlTbakLabaRugiProvider"/> instance.
		///</summary>
		public SqlTbakLabaRugiProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
		: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}

	}
}
