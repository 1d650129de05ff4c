/*
 * Concrete provider whose only member is a constructor, so its behaviour comes entirely from the
 * base class.
 */
#region Using Directives

using System;
using System.Data.Common;
using System.Data.SqlClient;

using AlneVan.Entities;
using AlneVan.Data.Bases;

#endregion

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// The DataObject attribute lets design-time data-binding tools offer this type as a data
	/// source.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SqlTbSettingGajiProvider : SqlTbSettingGajiProviderBase
	{	
		public SqlTbSettingGajiProvider(string connectionString, bool useStoredProcedure, string providerInvariantName): base(connectionString, useStoredProcedure, providerInvariantName)
		{ }
	} // end of class
} // end of namespace
