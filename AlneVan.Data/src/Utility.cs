#region Using Directives
using System;
using System.Data;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;
#endregion

namespace AlneVan.Data
{
	/// <summary>
	/// Runs the providers' commands, either on a new connection of a <see cref="Database"/> or
	/// inside the transaction of a <see cref="TransactionManager"/>.
	/// </summary>
	public sealed class Utility
	{
		#region Constructors
		private Utility()
		{
		}
		#endregion

		#region ExecuteReader
		/// <summary>
		/// Runs the command on a new connection of the database and returns its reader; closing
		/// the reader closes the connection.
		/// </summary>
		/// <param name="database">The <see cref="Database"/> to run the command on.</param>
		/// <param name="command">The command to run.</param>
		/// <returns>An <see cref="IDataReader"/> over the command's results.</returns>
		public static IDataReader ExecuteReader(Database database, DbCommand command)
		{
			return database.ExecuteReader(command);
		}

		/// <summary>
		/// Runs the command inside the transaction of the <see cref="TransactionManager"/> and
		/// returns its reader. A manager whose transaction is not open runs the command on a new
		/// connection of its database.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> to run the command in.</param>
		/// <param name="command">The command to run.</param>
		/// <returns>An <see cref="IDataReader"/> over the command's results.</returns>
		public static IDataReader ExecuteReader(TransactionManager transactionManager, DbCommand command)
		{
			if (!transactionManager.IsOpen)
				return transactionManager.Database.ExecuteReader(command);

			return transactionManager.Database.ExecuteReader(command, transactionManager.TransactionObject);
		}
		#endregion

		#region ExecuteNonQuery
		/// <summary>
		/// Runs the command on a new connection of the database.
		/// </summary>
		/// <param name="database">The <see cref="Database"/> to run the command on.</param>
		/// <param name="command">The command to run.</param>
		/// <returns>The number of rows affected.</returns>
		public static int ExecuteNonQuery(Database database, DbCommand command)
		{
			return database.ExecuteNonQuery(command);
		}

		/// <summary>
		/// Runs the command inside the transaction of the <see cref="TransactionManager"/>. A
		/// manager whose transaction is not open runs the command on a new connection of its
		/// database.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> to run the command in.</param>
		/// <param name="command">The command to run.</param>
		/// <returns>The number of rows affected.</returns>
		public static int ExecuteNonQuery(TransactionManager transactionManager, DbCommand command)
		{
			if (!transactionManager.IsOpen)
				return transactionManager.Database.ExecuteNonQuery(command);

			return transactionManager.Database.ExecuteNonQuery(command, transactionManager.TransactionObject);
		}
		#endregion
	}
}
