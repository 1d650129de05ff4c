namespace AlneVan.Data.SqlClient {
	using System;
	using System.Data.SqlClient;
	using System.ComponentModel;

	using AlneVan.Entities;
	using AlneVan.Data;
	using AlneVan.Data.Bases;

	///<summary>
	/// SqlClient implementation of <see cref="AlneVan.Data.TbPiutangProviderBase"/>
	///</summary>
	[CLSCompliant(true), DataObject]
	public class SqlTbPiutangProvider : SqlTbPiutangProviderBase {

		///<summary>
		/// Initializes a new instance of the <see cref="SqlTbPiutangProvider"/> class.
		///</summary>
		public SqlTbPiutangProvider(string connectionString, bool useStoredProcedure, string providerInvariantName): base(connectionString, useStoredProcedure, providerInvariantName) {
		}

	}
}
