#region Using Directives
using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the Sql implementation of the base abstract class SqlTbReturPembelianDetilCabangProviderBase
	///</summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]	
	public class SqlTbReturPembelianDetilCabangProvider : SqlTbReturPembelianDetilCabangProviderBase
	{
		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="SqlTbReturPembelianDetilCabangProvider"/> instance.
		///</summary>
		public SqlTbReturPembelianDetilCabangProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName)
		{}
		#endregion
		
	}
}
