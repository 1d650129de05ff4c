// Stand-in for Enterprise Library's Data block (not served by any registry here): a small
// working replacement holding only the members this project calls.
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
	/// <summary>
	/// Makes commands and parameters for one connection string and runs them, each on a new
	/// connection or inside a transaction the caller hands in.
	/// </summary>
	public abstract class Database
	{
		private readonly string connectionString;
		private readonly DbProviderFactory factory;

		protected Database(string connectionString, DbProviderFactory factory)
		{
			if (string.IsNullOrEmpty(connectionString)) throw new ArgumentException("connectionString");
			this.connectionString = connectionString;
			this.factory = factory;
		}

		public virtual DbConnection CreateConnection()
		{
			DbConnection connection = factory.CreateConnection();
			connection.ConnectionString = connectionString;
			return connection;
		}

		public virtual DbCommand GetStoredProcCommand(string storedProcedureName)
		{
			DbCommand command = factory.CreateCommand();
			command.CommandType = CommandType.StoredProcedure;
			command.CommandText = storedProcedureName;
			return command;
		}

		public virtual DbCommand GetSqlStringCommand(string query)
		{
			DbCommand command = factory.CreateCommand();
			command.CommandType = CommandType.Text;
			command.CommandText = query;
			return command;
		}

		public virtual void AddInParameter(DbCommand command, string name, DbType dbType, object value)
		{
			DbParameter parameter = command.CreateParameter();
			parameter.ParameterName = name;
			parameter.DbType = dbType;
			parameter.Direction = ParameterDirection.Input;
			parameter.Value = value ?? DBNull.Value;
			command.Parameters.Add(parameter);
		}

		public virtual void SetParameterValue(DbCommand command, string parameterName, object value)
		{
			command.Parameters[parameterName].Value = value ?? DBNull.Value;
		}

		public virtual IDataReader ExecuteReader(DbCommand command)
		{
			DbConnection connection = CreateConnection();
			connection.Open();
			try
			{
				command.Connection = connection;
				PrepareParameters(command);
				return command.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch
			{
				connection.Close();
				throw;
			}
		}

		public virtual IDataReader ExecuteReader(DbCommand command, DbTransaction transaction)
		{
			Enlist(command, transaction);
			return command.ExecuteReader();
		}

		public virtual int ExecuteNonQuery(DbCommand command)
		{
			using (DbConnection connection = CreateConnection())
			{
				connection.Open();
				command.Connection = connection;
				PrepareParameters(command);
				return command.ExecuteNonQuery();
			}
		}

		public virtual int ExecuteNonQuery(DbCommand command, DbTransaction transaction)
		{
			Enlist(command, transaction);
			return command.ExecuteNonQuery();
		}

		private void Enlist(DbCommand command, DbTransaction transaction)
		{
			command.Connection = transaction.Connection;
			command.Transaction = transaction;
			PrepareParameters(command);
		}

		/// <summary>
		/// A text value put into a typed parameter is converted to that type before the command
		/// runs, as the database server would do when it runs the command.
		/// </summary>
		protected virtual void PrepareParameters(DbCommand command)
		{
			foreach (DbParameter parameter in command.Parameters)
			{
				string text = parameter.Value as string;
				if (text == null) continue;
				Type target = ClrType(parameter.DbType);
				if (target == null) continue;
				DbType dbType = parameter.DbType;
				parameter.Value = Convert.ChangeType(text, target, CultureInfo.InvariantCulture);
				parameter.DbType = dbType;
			}
		}

		private static Type ClrType(DbType dbType)
		{
			switch (dbType)
			{
				case DbType.Int32: return typeof(int);
				case DbType.Decimal: return typeof(decimal);
				case DbType.DateTime: return typeof(DateTime);
				default: return null;
			}
		}
	}
}
