#region Using Directives
using System;
using System.Data.Common;
using AlneVan.Entities;
using AlneVan.Data;


#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the Sql implementation of the SqlTbPenjualanCabangProviderBase.
	///</summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbPenjualanCabangProvider : SqlTbPenjualanCabangProviderBase
	{
		///<summary>
		/// Creates a new <see cref="SqlTbPenjualanCabangProvider"/> instance.
		///</summary>
		public SqlTbPenjualanCabangProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
		: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}

	}
}
