using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using AlneVan.Entities;
using AlneVan.Data;

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// Represents the SQL Server implementation of the <see cref="TbPenjualanDetilProviderBase"/> class.
	/// </summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbPenjualanDetilProvider : SqlTbPenjualanDetilProviderBase
	{
		#region Constructors
		
		#region SqlTbPenjualanDetilProvider()

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbPenjualanDetilProvider"/> class.
		/// </summary>
		public SqlTbPenjualanDetilProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
		
		#endregion

	}
}
