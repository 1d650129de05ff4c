using System;
using System.ComponentModel;

using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the TbStokCabangProviderBase.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class SqlTbStokCabangProvider : SqlTbStokCabangProviderBase
	{
		#region Constructors
	
		/// <summary>
		/// Creates a new <see cref="SqlTbStokCabangProvider"/> instance.
		/// </summary>
		public SqlTbStokCabangProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion Constructors
	}
}
