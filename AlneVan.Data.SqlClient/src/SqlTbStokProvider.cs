/*
 * Concrete SQL Server provider for TbStok whose only member is a constructor, so all data access
 * comes from SqlTbStokProviderBase.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

#endregion

namespace AlneVan.Data.SqlClient
{	
	#region SqlTbStokProvider : SqlTbStokProviderBase
	/// <summary>
	/// 	This class is the datasource for TbStok.
	/// </summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbStokProvider : SqlTbStokProviderBase
	{
		/// <summary>
		/// With no parameterless constructor declared, every instance must be created with these
		/// three settings, which are passed unchanged to the base class.
		/// </summary>
		public SqlTbStokProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
	}
	#endregion
}
