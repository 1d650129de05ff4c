namespace AlneVan.Data.SqlClient
{
	using System;
	using System.Data.Common;
	using System.ComponentModel;
	using Microsoft.Practices.EnterpriseLibrary.Data;
	using AlneVan.Data;
	using AlneVan.Entities;



	/// <summary>
	/// This class is the SQL Database implementation of <see cref="AlneVan.Data.TbReturPenjualanDetilProviderBase"/>.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SqlTbReturPenjualanDetilProvider : SqlTbReturPenjualanDetilProviderBase
	{

		/// <summary>
		/// Passes the connection string, stored-procedure choice and provider invariant name
		/// straight to the generated base, which does all data work. Any setting change must happen
		/// in the caller.
		/// </summary>
		public SqlTbReturPenjualanDetilProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
		: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
	} // end class
} // end namespace
