#region Using Directives
using System;
using System.Data.Common;
using AlneVan.Entities;
using AlneVan.Data;


#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the Sql implementation of the SqlProfilPerusahaanProviderBase.
	///</summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlProfilPerusahaanProvider : SqlProfilPerusahaanProviderBase
	{
		///<summary>
		/// Creates a new <see cref="SqlProfilPerusahaanProvider"/> instance.
		///</summary>
		public SqlProfilPerusahaanProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
		: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}

	}
}
