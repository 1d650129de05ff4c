using System;
using System.ComponentModel;

using AlneVan.Entities;

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// The Sql implementation of <see cref="AlneVan.Data.TbPembelianCabangProviderBase"/>.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlTbPembelianCabangProvider : SqlTbPembelianCabangProviderBase
	{
		/// <summary>
		/// Creates a new instance of the <see cref="SqlTbPembelianCabangProvider"/> class.
		/// </summary>
		public SqlTbPembelianCabangProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName)  {}
	}
}
