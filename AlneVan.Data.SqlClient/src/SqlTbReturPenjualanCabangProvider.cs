#region Using Directives

using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using AlneVan.Data;
using AlneVan.Entities;

#endregion

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the SqlClient implementation of the SqlTbReturPenjualanCabangProviderBase class that is 
	/// used to access the database.
	/// </summary>
	/// <remarks>
	/// Encapsulates access to the database directly.
	/// </remarks>
	[DataObject]
	[CLSCompliant(true)]
	public class SqlTbReturPenjualanCabangProvider : SqlTbReturPenjualanCabangProviderBase
	{
		/// <summary>
		/// Passes the connection string, stored-procedure flag and provider invariant name straight
		/// to the base, where all query logic lives. Nothing is validated or defaulted here, so any
		/// null or empty argument is handled only by the base constructor.
		/// </summary>
		public SqlTbReturPenjualanCabangProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName){}
	}//End of class
}
