using System;
using System.ComponentModel;

using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the TbGajiProduksiProviderBase.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class SqlTbGajiProduksiProvider : SqlTbGajiProduksiProviderBase
	{
		#region Constructors
	
		/// <summary>
		/// Creates a new <see cref="SqlTbGajiProduksiProvider"/> instance.
		/// </summary>
		public SqlTbGajiProduksiProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion Constructors
	}
}
