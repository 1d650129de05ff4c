#region Using Directives
using System;
using System.Linq;
using System.Data.Common;

using AlneVan.Entities;
using AlneVan.Data;
#endregion

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the SqlTbPenjualanAntriProvider class that is
	/// inherited from the SqlTbPenjualanAntriProviderBase class.
	/// This class provides concrete data specific
	/// implementation for all your Create, Update, Delete,
	/// and other custom methods.
	///</summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class SqlTbPenjualanAntriProvider : SqlTbPenjualanAntriProviderBase
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the SqlTbPenjualanAntriProvider class.
		///</summary>
		/// <param name="connectionString"></param>
		/// <param name="providerInvariantName"></param>
		/// <param name="useStoredProcedure"></param>
		public SqlTbPenjualanAntriProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			:base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
