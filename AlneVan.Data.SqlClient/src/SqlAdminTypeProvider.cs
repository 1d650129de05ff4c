#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
#endregion

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// A strongly-typed instance of the <see cref="SqlAdminTypeProviderBase"/> class.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlAdminTypeProvider : SqlAdminTypeProviderBase
	{
		#region Constructors	
		/// <summary>
		///  Initializes a new instance of the <see cref="SqlAdminTypeProvider"/> class.
		/// </summary>
		public SqlAdminTypeProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
        : base (connectionString, useStoredProcedure, providerInvariantName)
        {
        }
		#endregion

    } // End SqlAdminTypeProvider
} // End namespace
