/*
 * Concrete data provider with no members beyond its constructor, so all its behaviour is inherited
 * from its base class.
 */
#region Using Directives

using System;
using System.Data.Common;
using System.Data.SqlClient;
using AlneVan.Data.Bases;

#endregion

namespace AlneVan.Data.SqlClient
{		
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SqlTbReturPembelianCabangProvider : SqlTbReturPembelianCabangProviderBase
	{	
		/// <summary>
		/// The constructor passes all three arguments unchanged to the base constructor and does no
		/// checking of its own.
		/// </summary>
		public SqlTbReturPembelianCabangProvider(string connectionString, bool useStoredProcedure, string providerInvariantName): base(connectionString, useStoredProcedure, providerInvariantName)
		{ }
	} // end of class
} // end of namespace
