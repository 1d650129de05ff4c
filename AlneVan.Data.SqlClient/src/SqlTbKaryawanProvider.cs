using System;
using System.Data.SqlTypes;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.SqlClient
{	
	///<summary>
	/// This class is the Sql implementation of the SqlTbKaryawanProviderBase class.
	///</summary> 	
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbKaryawanProvider : SqlTbKaryawanProviderBase
	{		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the SqlTbKaryawanProvider class.
		/// </summary>
		public SqlTbKaryawanProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName)
		{			
		}
		#endregion
	}
	
}
