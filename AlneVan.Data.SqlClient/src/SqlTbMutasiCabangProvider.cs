using System;
using System.ComponentModel;

using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the TbMutasiCabangProviderBase.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class SqlTbMutasiCabangProvider : SqlTbMutasiCabangProviderBase
	{
		#region Constructors
	
		/// <summary>
		/// Creates a new <see cref="SqlTbMutasiCabangProvider"/> instance.
		/// </summary>
		public SqlTbMutasiCabangProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion Constructors
	}
}
