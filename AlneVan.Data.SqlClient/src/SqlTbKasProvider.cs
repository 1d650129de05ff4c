namespace AlneVan.Data.SqlClient
{	
	#region Using Directives
	using System;
	using System.Data.SqlClient;
    using System.ComponentModel;
		
	using AlneVan;
	using AlneVan.Entities;
	using AlneVan.Data;
	#endregion
	
    /// <summary>
	/// This class is the data access layer for TB_KAS_KAS database table.
	/// </summary>
    [DataObject]
	[CLSCompliant(true)]
	public class SqlTbKasProvider : SqlTbKasProviderBase
	{
	
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbKasProvider"/> class.
		/// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
        /// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTbKasProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base ( connectionString, useStoredProcedure, providerInvariantName)
        { }
		#endregion
	}
}
