using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using AlneVan.Entities;
using AlneVan.Data.Bases;

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the SqlClient implementation of the generated <see cref="SqlTbGajiBayarProviderBase"/> class.
	/// </summary>
	/// <remarks>
	/// Initializes a new instance of the <see cref="SqlTbGajiBayarProvider"/> class.
	/// </remarks>
	/// <param name="connectionString">Conection string to the datasource <see cref="string"/>.</param>
	/// <param name="useStoredProcedure">Specify if stored procedure is going to be use instead of dynamic statements <see cref="Boolean"/>.</param>
	/// <param name="providerInvariantName">Invariant provider name, used for EnterpriseLibrary <see cref="String"/>.</param>
	[System.ComponentModel.DataObjectAttribute(true)]
	[CLSCompliant(true)]
	public class SqlTbGajiBayarProvider : SqlTbGajiBayarProviderBase
	{
		
		/// <summary>
		/// All three settings go unchanged to the base provider, which does the record handling;
		/// this class adds no state or checks of its own. The argument order must match the base
		/// constructor, since the two strings would swap without a compile error.
		/// </summary>
		public SqlTbGajiBayarProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName){}
		
		
	}
	
	
}
