using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.ComponentModel;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the MsSql specific DAL Provider for TbKategori.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SqlTbKategoriProvider : SqlTbKategoriProviderBase
	{	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the class.
		/// </summary>
		public SqlTbKategoriProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
