using System;
using System.ComponentModel;

namespace AlneVan.Data.SqlClient
{
	#region Using Directives
	using Microsoft.Practices.EnterpriseLibrary.Data;
	#endregion

	/// <summary>
	/// This class is the Sql implementation of the SqlTbakJurnalProviderBase.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public  class SqlTbakJurnalProvider : SqlTbakJurnalProviderBase
	{	
		#region Custom Methods
		
        /// <summary>
		///	Creates a new <see cref="SqlTbakJurnalProvider"/> instance.
		/// </summary>
        public SqlTbakJurnalProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName){}
		
		#endregion
	}
	
}
