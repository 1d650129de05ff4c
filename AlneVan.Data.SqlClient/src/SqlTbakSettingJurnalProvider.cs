using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.Configuration;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.SqlClient
{	
	///<summary>
	/// This class is the Sql implementation of the SqlTbakSettingJurnalProviderBase class.
	///</summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SqlTbakSettingJurnalProvider : SqlTbakSettingJurnalProviderBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the SqlTbakSettingJurnalProvider class.
		/// </summary>
		public SqlTbakSettingJurnalProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
