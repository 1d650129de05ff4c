#region Using Directives
using System;
using System.Data;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
#endregion

namespace AlneVan.Data
{
	/// <summary>
	/// Holds one database transaction and the connection it runs on, so that several provider
	/// calls can share it. The provider's CreateTransaction hands out an instance; the caller
	/// begins it, passes it to the provider methods, and ends it with Commit or Rollback.
	/// </summary>
	/// <remarks>
	/// Dispose rolls back a transaction that is still open, so a <c>using</c> block without a
	/// Commit leaves no change behind.
	/// </remarks>
	public class TransactionManager : IDisposable
	{
		#region Private Declarations
		private Database _database;
		private DbConnection _connection;
		private DbTransaction _transaction;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TransactionManager"/> class for the given
		/// connection string. No connection is opened until <see cref="BeginTransaction(IsolationLevel)"/>.
		/// </summary>
		/// <param name="connectionString">The connection string of the database.</param>
		public TransactionManager(string connectionString)
		{
			_database = new SqlDatabase(connectionString);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the <see cref="Database"/> the transaction's commands run on.
		/// </summary>
		public Database Database
		{
			get { return _database; }
		}

		/// <summary>
		/// Gets the open transaction, or null when none has begun or it has ended.
		/// </summary>
		public DbTransaction TransactionObject
		{
			get { return _transaction; }
		}

		/// <summary>
		/// Gets a value indicating whether a transaction has begun and is not yet committed or
		/// rolled back.
		/// </summary>
		public bool IsOpen
		{
			get { return _transaction != null; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Opens a connection and begins a transaction on it.
		/// </summary>
		/// <param name="isolationLevel">The isolation level of the transaction.</param>
		/// <exception cref="InvalidOperationException">A transaction is already open.</exception>
		public void BeginTransaction(IsolationLevel isolationLevel)
		{
			if (IsOpen)
				throw new InvalidOperationException("A transaction is already open.");

			_connection = _database.CreateConnection();
			_connection.Open();
			try
			{
				_transaction = _connection.BeginTransaction(isolationLevel);
			}
			catch
			{
				// Without a transaction the connection has no further use.
				CloseConnection();
				throw;
			}
		}

		/// <summary>
		/// Commits the open transaction and closes its connection.
		/// </summary>
		/// <exception cref="InvalidOperationException">No transaction is open.</exception>
		public void Commit()
		{
			if (!IsOpen)
				throw new InvalidOperationException("No transaction is open to commit.");

			try
			{
				_transaction.Commit();
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Rolls back the open transaction and closes its connection.
		/// </summary>
		/// <exception cref="InvalidOperationException">No transaction is open.</exception>
		public void Rollback()
		{
			if (!IsOpen)
				throw new InvalidOperationException("No transaction is open to roll back.");

			try
			{
				_transaction.Rollback();
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Rolls back a transaction that is still open and releases its connection.
		/// </summary>
		public void Dispose()
		{
			if (IsOpen)
				Rollback();
		}

		/// <summary>
		/// Releases the transaction and its connection; afterwards <see cref="IsOpen"/> is false.
		/// </summary>
		private void CloseConnection()
		{
			if (_transaction != null)
			{
				_transaction.Dispose();
				_transaction = null;
			}
			if (_connection != null)
			{
				_connection.Close();
				_connection = null;
			}
		}
		#endregion
	}
}
