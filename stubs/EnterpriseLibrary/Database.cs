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

		public string ConnectionString
		{
			get { return connectionString; }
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
				if (target == typeof(Guid))
					parameter.Value = new Guid(text);
				else if (target == typeof(bool) && (text == "0" || text == "1"))
					parameter.Value = text == "1";
				else
					parameter.Value = Convert.ChangeType(text, target, CultureInfo.InvariantCulture);
				parameter.DbType = dbType;
			}
		}

		private static Type ClrType(DbType dbType)
		{
			switch (dbType)
			{
				case DbType.Boolean: return typeof(bool);
				case DbType.Byte: return typeof(byte);
				case DbType.Int16: return typeof(short);
				case DbType.Int32: return typeof(int);
				case DbType.Int64: return typeof(long);
				case DbType.Decimal:
				case DbType.Currency:
				case DbType.VarNumeric: return typeof(decimal);
				case DbType.Double: return typeof(double);
				case DbType.Single: return typeof(float);
				case DbType.Date:
				case DbType.DateTime:
				case DbType.DateTime2: return typeof(DateTime);
				case DbType.Guid: return typeof(Guid);
				default: return null;
			}
		}
	}
}
