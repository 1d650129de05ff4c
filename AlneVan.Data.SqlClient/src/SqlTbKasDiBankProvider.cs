/*
 * Declares a concrete SQL provider that adds no members; all behavior comes from
 * SqlTbKasDiBankProviderBase.
 */
namespace AlneVan.Data.SqlClient
{
    using AlneVan.Entities;
    using System;
    using System.ComponentModel;

    [DataObject, CLSCompliant(true)]
    public class SqlTbKasDiBankProvider : SqlTbKasDiBankProviderBase
    {
        /// <summary>
        /// Passes all three arguments unchanged to the base constructor and does no checks of its
        /// own.
        /// </summary>
        public SqlTbKasDiBankProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName)
        {
        }
    }
}
