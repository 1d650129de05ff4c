using System;
using System.Data.Common;
using AlneVan.Data;
using AlneVan.Entities;

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the SqlClient implementation of the generated data access class.
	/// This code generated from a template.
	/// </summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public  class SqlTbakBarangProvider : SqlTbakBarangProviderBase
    {
        /// <summary>
        /// All three arguments go to the base class unchanged, with no check or default here; this
        /// constructor adds no state, so any rule on them is the base class's.
        /// </summary>
        public SqlTbakBarangProvider(string connectionString,
                                    bool useStoredProcedure,
                                    string providerInvariantName
                                    ) :
                                    base(connectionString,
                                        useStoredProcedure,
                                        providerInvariantName
                                        )
        {
        }
	}
}
