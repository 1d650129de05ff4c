#region Using Directives
using System;
using System.Data.Common;
using AlneVan.Entities;
using AlneVan.Data;


#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the Sql implementation of the SqlTbPenjualanDetilCabangProviderBase.
	///</summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbPenjualanDetilCabangProvider : SqlTbPenjualanDetilCabangProviderBase
	{
		///<summary>
		/// Creates a new <see cref="SqlTbPenjualanDetilCabangProvider"/> instance.
		///</summary>
		public SqlTbPenjualanDetilCabangProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
		: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}

	}
}
