namespace AlneVan.Data.SqlClient
{
	#region using directives


	using System;
	using System.Data.Common;
	using System.Data.SqlClient;
	using System.ComponentModel;

	using AlneVan.Data;
	using AlneVan.Entities;
	#endregion

	/// <summary>
	/// This class is the sql implementation of your custom data provider.
	/// </summary>
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbReturPenjualanProvider : SqlTbReturPenjualanProviderBase
	{
		#region Constructor

		/// <summary>
		/// Passes all three settings unchanged to the base provider; useStoredProcedure selects
		/// stored procedures over inline SQL, and providerInvariantName names the ADO.NET provider
		/// factory used.
		/// </summary>
		public SqlTbReturPenjualanProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName)
		{
		} 
		#endregion
	}
}
