namespace AlneVan.Data.SqlClient
{
using System;
using System.Data.Common;
using System.ComponentModel;

// Data Access Block
using Microsoft.Practices.EnterpriseLibrary.Data;

// AlneVan Custom Types
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

/// <summary>
/// SQL Server implementation of TbReturPembelianProvider.
/// </summary>
[System.ComponentModel.DataObject][System.CLSCompliant(true)]
public class SqlTbReturPembelianProvider:SqlTbReturPembelianProviderBase
{
	/// <summary>
	/// Adds no state or logic of its own; all three settings pass unchanged to the base provider,
	/// which performs the actual data operations using them.
	/// </summary>
	public SqlTbReturPembelianProvider(string connectionString, bool useStoredProcedure, string providerInvariantName):base( connectionString, useStoredProcedure, providerInvariantName)
	{
	}

}
}
