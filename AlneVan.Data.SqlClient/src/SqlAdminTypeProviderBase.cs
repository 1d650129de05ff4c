#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
#endregion

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="AdminTypeProviderBase"/> implementation.
	/// It exposes all methods available to connect and execute queries on a
	///  <b>SqlClient</b> with the .NET Framework Data Access Block.
	/// </summary>
	public abstract class SqlAdminTypeProviderBase : AdminTypeProviderBase
	{
		#region Private variable declarations
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlAdminTypeProviderBase"/> class.
		/// </summary>
		public SqlAdminTypeProviderBase()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlAdminTypeProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string to the underlying data source.</param>
		/// <param name="useStoredProcedure">Set to <see langword="true"/> to use stored procedures</param>
		/// <param name="providerInvariantName">The provider invariant name</param>
		public SqlAdminTypeProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Gets or sets the ConnectionString.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets the _useStoredProcedure.
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the Provider Invariant Name.
		/// </summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the <see cref="AdminType"/> class.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_adminType"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _adminType)
		{
			// A new SqlDatabase is built per call from the connection string, so changing
			// ConnectionString affects every later request.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminType_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@AdminType", DbType.AnsiString, _adminType);
			// Handlers of the requesting event see the command before it runs, with all parameters
			// already set.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			// With a transaction manager the command runs on its connection and transaction;
			// otherwise it runs on its own connection.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The tracking key is built from the key value alone so the deleted entity is
				// dropped from the cache even though no entity instance is at hand.
				string entityTrackingKey = EntityLocator.ConstructKeyFromPkItems(typeof(AdminType), _adminType);
				EntityManager.StopTracking(entityTrackingKey);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means no row had that key; the method returns false instead of
			// throwing.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Find, GetByAdminType, GetAll,  GetPaged - Enum Methods
		
		/// <summary>
		/// Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="whereClause">WHERE clause.</param>
		/// <param name="start">Record number to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total rows for this query without TOP clause</param>
		/// <returns>Returns a typed collection of <c>AdminType</c> objects.</returns>
		public override TList<AdminType> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count =  -1;
			
			// A clause containing a semicolon is rejected outright with an empty list, so a second
			// statement can never ride along; count stays -1 in that case.
			if (whereClause == null)
				whereClause = string.Empty;
			if (!(whereClause.IndexOf(";") <= -1))
				return new TList<AdminType>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminType_Find", _useStoredProcedure);
			bool searchUsingOR = false;
			// The test uses > 0, so an " OR " at the very start of the clause does not switch the
			// search to OR mode.
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@AdminType", DbType.AnsiString, System.DBNull.Value);
			
			// AND and OR are both collapsed to one separator, so the search mode is carried only
			// by @SearchUsingOR; a clause mixing both is run entirely as OR whenever " OR "
			// appears past position 0.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lowercasing happens after the operator split, so operators must arrive in upper case
			// while the column name may be in any case.
			string[] statement = whereClause.ToLower().Split('|');
			char[] equalTo = new char[] { '=' };
			char[] singleQuote = new char[] { '\'' };
			foreach (string str in  statement)
			{
				// Only the AdminType column is accepted; any other term throws, so every filter
				// term must name it, e.g. "AdminType = 'X'".
				if (str.Trim().StartsWith("admintype ") || str.Trim().StartsWith("admintype="))
				{
					// Removing 9 characters strips "admintype", then the equals sign and quotes
					// are trimmed; "admintype = 'Super'" yields "super", because the value was
					// lowercased with the rest of the clause.
					database.SetParameterValue(commandWrapper, "@AdminType", str.Trim().Remove(0,9).Trim().TrimStart(equalTo).Trim().Trim(singleQuote));
				}
				else if (str.Trim().Length > 0)
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + str);
			}
			IDataReader reader = null;
			TList<AdminType> tmpCollection = new TList<AdminType>();
			try
			{
				// The collection passed to the event is empty at this point and filled by the time
				// of the requested event.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmpCollection, start, pageLength);
				// The total row count, when the procedure supplies it, comes as the first column
				// of a second result set; without it count keeps -1.
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmpCollection;
		}

		
		/// <summary>
		/// Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> containing the filters.</param>
		/// <param name="orderBy">A string containing the ORDER BY SQL clause.</param>
		/// <param name="start">Record number to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total rows for this query without TOP clause</param>
		/// <returns>Returns a typed collection of <c>AdminType</c> objects.</returns>
		public override TList<AdminType> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filters = null;
			// A null filter set is treated as no filters, so every row matches.
			if (parameters == null)
				filters =  new SqlFilterParameterCollection();
			else
				filters = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminType_Find_Dynamic", typeof(AdminTypeColumn), filters, orderBy, start , pageLength);
			
			for (int i = 0; i < filters.Count; i++)
			{
				SqlFilterParameter filter = filters[i];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}

			TList<AdminType> tmpCollection = new TList<AdminType>();
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// The dynamic command already carries start and pageLength, so all returned rows
				// are kept and the count falls back to the row count when no total is sent back.
				Fill(reader, tmpCollection, 0, int.MaxValue);
				count = tmpCollection.Count;
				
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmpCollection;
		}

		/// <summary>
		/// Gets All rows from the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="start">Record number to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total rows for this query without TOP clause</param>
		/// <returns>Returns a typed collection of <c>AdminType</c> objects.</returns>
		public override TList<AdminType> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminType_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<AdminType> tmpCollection = new TList<AdminType>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpCollection));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmpCollection, start, pageLength);
				// -1 signals that the procedure returned no total count.
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpCollection));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpCollection;
		}
		
		/// <summary>
		/// Gets a page of rows from the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="whereClause">The WHERE clause</param>
		/// <param name="orderBy">The ORDER BY clause</param>
		/// <param name="start">Record number to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total rows for this query without TOP clause</param>
		/// <returns>Returns a typed collection of <c>AdminType</c> objects.</returns>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// Searchable Columns: AdminType
		/// </remarks>
		public override TList<AdminType> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminType_GetPaged", _useStoredProcedure);

			if (commandWrapper.CommandType == CommandType.Text && !string.IsNullOrEmpty(commandWrapper.CommandText))
			{
				// For text commands the page index token gets an 8-character random suffix, so
				// each call uses its own name and concurrent paged queries do not collide on it.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}

			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is passed as a page index, not a row offset, and paging is left to the
			// procedure; the rows returned are all taken as they come.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<AdminType> tmpCollection = new TList<AdminType>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmpCollection));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill takes every row here because the database already returned only the
				// requested page; the second result set, when present, replaces the local count
				// with the full total.
				Fill(reader, tmpCollection, 0, int.MaxValue);
				
				count = tmpCollection.Count;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmpCollection));
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if(reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpCollection;
		}

		/// <summary>
		/// Gets the row with the given admin type from the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_adminType"></param>
		/// <param name="start">Record number to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total rows for this query without TOP clause</param>
		/// <returns>Returns the matching <c>AdminType</c> object, or null if none is found.</returns>
		public override AdminType GetByAdminType(TransactionManager transactionManager, string _adminType, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminType_GetByAdminType", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@AdminType", DbType.AnsiString, _adminType);
			IDataReader reader = null;
			TList<AdminType> tmpCollection = new TList<AdminType>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByAdminType", tmpCollection));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmpCollection, start, pageLength);
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByAdminType", tmpCollection));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// AdminType is the key, so more than one row means the data breaks uniqueness and an
			// exception is raised rather than picking one.
			if (tmpCollection.Count == 1)
			{
				return tmpCollection[0];
			}
			else if (tmpCollection.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion

		#region Helper Functions

		/// <summary>
		/// Inserts the newly added entities of the list in bulk.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A list of entities.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<AdminType> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// A bulk copy inside an open transaction must share its connection and SqlTransaction,
			// or it would run outside the caller's unit of work.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints that a plain bulk
				// copy would skip.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout in seconds; 360 gives six minutes for large loads.
			bulkCopy.BulkCopyTimeout = 360;
			
			// Provide the name of the destination
			bulkCopy.DestinationTableName = "AdminType";
			
			// Make the table structure
			DataTable bulkTable =  new DataTable();
			
			// Prepare column
			DataColumn column;
			DataRow currow;
			
			// AdminType
			column = bulkTable.Columns.Add("AdminType", typeof(System.String));
			column.AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("AdminType", "AdminType");
			
			foreach (AdminType entity in entities)
			{
				// Only entities in the Added state are sent; modified or unchanged rows in the
				// list are ignored, not updated.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
					currow = bulkTable.NewRow();
				currow["AdminType"] = entity.AdminType;
				bulkTable.Rows.Add(currow);
			}
			
			try
			{
				bulkCopy.WriteToServer(bulkTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Changes are accepted only after WriteToServer completes, so a failed copy leaves the
			// entities still marked Added for a retry.
			foreach (AdminType entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
					entity.AcceptChanges();
			}
		}	


		/// <summary>
		/// Inserts a AlneVan.Entities.AdminType object using a SqlCommand object.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">AlneVan.Entities.AdminType object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, AdminType entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminType_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@AdminType", DbType.AnsiString, entity.AdminType);
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// save data for Original Values
			entity.OriginalAdminType = entity.AdminType;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any nonzero affected-row count gives true; zero gives false.
			return Convert.ToBoolean(results);
		}	
		
		/// <summary>
		/// Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">AlneVan.Entities.AdminType object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, AdminType entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminType_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@AdminType", DbType.AnsiString, entity.AdminType);
			// The original key is sent alongside the new one so the row can be found even when the
			// key itself is being changed.
			database.AddInParameter(commandWrapper, "@OriginalAdminType", DbType.AnsiString, entity.OriginalAdminType);
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The entity is dropped from tracking because its key may have changed, which would
			// leave the cached key stale.
			if (DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// save data for Original Values
			entity.OriginalAdminType = entity.AdminType;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return Convert.ToBoolean(results);
		}
		#endregion
	} // End SqlAdminTypeProviderBase
} // End namespace
