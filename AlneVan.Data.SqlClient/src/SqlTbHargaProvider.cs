namespace AlneVan.Data.SqlClient
{
	using System;
	using System.Data.Common;
	using System.ComponentModel;
	using Microsoft.Practices.EnterpriseLibrary.Data;
	using AlneVan.Data;
	using AlneVan.Entities;



	/// <summary>
	/// This class is the SQL Database implementation of <see cref="AlneVan.Data.TbHargaProviderBase"/>.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SqlTbHargaProvider : SqlTbHargaProviderBase
	{

		/// <summary>
		/// Hands all three settings unchanged to the generated base; no value is checked or altered
		/// here. The useStoredProcedure flag tells the base whether to call stored procedures or
		/// run its own SQL text.
		/// </summary>
		public SqlTbHargaProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
		: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
	} // end class
} // end namespace
