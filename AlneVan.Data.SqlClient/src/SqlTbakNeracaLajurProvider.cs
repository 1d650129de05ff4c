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
	/// This class is the SqlClient implementation of the SqlTbakNeracaLajurProviderBase class that is 
	/// used to access the database.
	/// </summary>
	/// <remarks>
	/// Encapsulates access to the database directly.
	/// </remarks>
	[DataObject]
	[CLSCompliant(true)]
	public class SqlTbakNeracaLajurProvider : SqlTbakNeracaLajurProviderBase
	{
		/// <summary>
		/// Forwards all three arguments unchanged to the base class, which holds every query; this
		/// type only fixes the SqlClient binding. The connection string, the stored-procedure flag
		/// and the provider invariant name are not checked or altered here, so empty or null values
		/// reach the base as given.
		/// </summary>
		public SqlTbakNeracaLajurProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName){}
	}//End of class
}
