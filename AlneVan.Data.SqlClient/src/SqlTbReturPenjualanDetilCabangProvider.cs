#region Using Directives
using System;
using System.Data.Common;
using AlneVan.Entities;
using AlneVan.Data;


#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the Sql implementation of the SqlTbReturPenjualanDetilCabangProviderBase.
	///</summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbReturPenjualanDetilCabangProvider : SqlTbReturPenjualanDetilCabangProviderBase
	{
		///<summary>
		/// Creates a new <see cref="SqlTbReturPenjualanDetilCabangProvider"/> instance.
		///</summary>
		public SqlTbReturPenjualanDetilCabangProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
		: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}

	}
}
