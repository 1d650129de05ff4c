// Stand-in for Enterprise Library's SqlDatabase: SQL Server can't run here, so this opens its
// connections to PostgreSQL through Npgsql, which stands in for SQL Server.
using Npgsql;

namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
	public class SqlDatabase : Database
	{
		public SqlDatabase(string connectionString)
			: base(connectionString, NpgsqlFactory.Instance)
		{
		}
	}
}
