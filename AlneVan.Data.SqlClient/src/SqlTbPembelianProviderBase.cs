/*
 * Reads and writes TbPembelian rows in SQL Server through Enterprise Library's SqlDatabase, using
 * the dbo.TBPembelian_* routines. Every data method follows the same path: build a new SqlDatabase
 * from the stored connection string, get a command for a named routine, add parameters, raise
 * OnDataRequesting, and run the command. The command runs on the caller's TransactionManager when
 * one is given, or directly on the database otherwise, and then OnDataRequested is raised. Read
 * methods copy the first result set into a TList through Fill and take a total count from an
 * optional second result set. Write methods resync entity state with AcceptChanges and
 * OriginalIdTrx, and BulkInsert goes through SqlBulkCopy instead of a command; the three private
 * fields are the only state kept between calls.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the base class for any <see cref="TbPembelianProviderBase"/> implementation.
	/// It provides abstract methods which subclasses should override to specify
	/// a specific datasource, such as SQL Server. 
	/// </summary>
	public abstract class SqlTbPembelianProviderBase : TbPembelianProviderBase
	{
		#region Private Members

		/// <summary>
		/// Passed to each new SqlDatabase, and to SqlBulkCopy when no open transaction is supplied.
		/// The default constructor leaves it null until ConnectionString is set.
		/// </summary>
		private string _connectionString;
		/// <summary>
		/// Passed to GetCommandWrapper by every method except the dynamic Find and BulkInsert, so
		/// it decides whether those commands call the stored procedure or use in-line SQL.
		/// </summary>
		private bool _useStoredProcedure;
		private string _providerInvariantName;

		#endregion


		#region Contructors

		///<summary>
		/// Creates a new <see cref="SqlTbPembelianProviderBase"/> instance.
		///</summary>
		public SqlTbPembelianProviderBase()
		{
		}
		
		
		///<summary>
		/// Creates a new <see cref="SqlTbPembelianProviderBase"/> instance.
		///</summary>
		/// <param name="connectionString">Connection string or Connection string name to the database.</param>
		/// <param name="useStoredProcedure">True to use stored procedures when working with the database.</param>
		/// <param name="providerInvariantName">The provider invariant name which is used to access the data provider.</param>
		public SqlTbPembelianProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Public Properties
		
			
		/// <summary>
		/// Gets or sets connection string for SqlClient
		/// </summary>
		public string ConnectionString
		{
			get{ return _connectionString; }
			set{ _connectionString = value; }

		}
		
		///<summary>
		/// Gets and sets whether to use the stored procedures or in-line parameterized SQL
		///</summary>
		public bool UseStoredProcedure
		{
			get{ return _useStoredProcedure; }
			set{ _useStoredProcedure = value; }
		}

		///<summary>
		/// Gets or sets the provider invariant name which is used to access the data provider.
		///</summary>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}
		
		#endregion

		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.Otherwise returns false.</returns>
		/// <remarks>
		/// Deletes based on the primary key.
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, string _idTrx)
		{
			// A fresh SqlDatabase is built on every call, so changing ConnectionString takes
			// effect on the next operation.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelian_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);
			// Listeners see the fully parameterised command before it runs. If execution throws,
			// the matching OnDataRequested is never raised, because this method has no try block.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;

			// A non-null transaction manager makes the delete part of the caller's transaction.
			// Otherwise it runs on its own against the database.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper );
			}

			// The cache entry is dropped whatever the affected row count was, so a delete that
			// matched nothing still removes any tracked TbPembelian with this key.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbPembelian), _idTrx);
				EntityManager.StopTracking(entityKey);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Convert.ToBoolean gives true for any nonzero count: 1 row affected returns true, 0
			// returns false, and a -1 count also returns true.
			return Convert.ToBoolean(results);
		}		
		#endregion

		#region Find Methods

		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="whereClause">The WHERE clause; its conditions are passed as parameters to the find query.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of the page length.</param>
		/// <returns>A <see cref="TList&lt;TbPembelian&gt;"/>.</returns>
		public override TList<TbPembelian> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// Stays -1 here because this overload reads count only from a second result set;
			// nothing falls back to the number of rows filled.
			count = -1;
			if (whereClause == null)
				whereClause = String.Empty;
			// Any semicolon in the clause ends the call with an empty list and count -1, before a
			// command is built or any event is raised.
			if (whereClause.IndexOf(";")>-1) return new TList<TbPembelian>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelian_Find", _useStoredProcedure);
			bool searchUsingOR = false;	

			// This check is case-sensitive and runs before lowercasing, so only an upper-case " OR
			// " switches @SearchUsingOR on. The split below accepts " AND " and " OR " only in
			// upper case as well.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			
			// Every filter parameter starts as DBNull, so a column that is absent from the clause
			// is sent as null. An empty clause leaves all of them null.
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, System.DBNull.Value);	
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, System.DBNull.Value);	
			database.AddInParameter(commandWrapper, "@IdSupplier", DbType.AnsiString, System.DBNull.Value);	
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, System.DBNull.Value);	
			database.AddInParameter(commandWrapper, "@TglJatuhTempo", DbType.DateTime, System.DBNull.Value);	
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, System.DBNull.Value);	
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, System.DBNull.Value);	
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, System.DBNull.Value);	
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, System.DBNull.Value);	
			database.AddInParameter(commandWrapper, "@NoFaktur", DbType.AnsiString, System.DBNull.Value);	
		
			// Both connectors become '|' so the clause splits into single conditions. For example,
			// "IdTrx = 'T001' AND Jenis = 'beli'" becomes "IdTrx = 'T001'|Jenis = 'beli'".
			string searchEncoded = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// The whole text is lowercased before matching, so column names are recognised in any
			// case, and the values come through lowercased as well.
			string[] searchArray = searchEncoded.ToLower().Split('|');
			foreach (string searchCondition in searchArray)
			{	
				// A name must be followed by a space or '=' to match, so a longer name that merely
				// starts with "idtrx" is not taken as this column.
				if (searchCondition.Trim().StartsWith("idtrx ") || searchCondition.Trim().StartsWith("idtrx="))
				{
					// Remove cuts off the column name by its length (5 here), and the rest strips
					// the operator and quotes. Trace: "idtrx = 't001'" becomes " = 't001'", then
					// "= 't001'", then " 't001'", then "'t001'", and finally "t001". Only '=' is
					// stripped; any other operator stays in the value.
					database.SetParameterValue(commandWrapper, "@IdTrx", searchCondition.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (searchCondition.Trim().StartsWith("tgltrx ") || searchCondition.Trim().StartsWith("tgltrx="))
				{
					database.SetParameterValue(commandWrapper, "@Tgltrx", searchCondition.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (searchCondition.Trim().StartsWith("idsupplier ") || searchCondition.Trim().StartsWith("idsupplier="))
				{
					database.SetParameterValue(commandWrapper, "@IdSupplier", searchCondition.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (searchCondition.Trim().StartsWith("jenis ") || searchCondition.Trim().StartsWith("jenis="))
				{
					database.SetParameterValue(commandWrapper, "@Jenis", searchCondition.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (searchCondition.Trim().StartsWith("tgljatuhtempo ") || searchCondition.Trim().StartsWith("tgljatuhtempo="))
				{
					database.SetParameterValue(commandWrapper, "@TglJatuhTempo", searchCondition.Trim().Remove(0, 13).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (searchCondition.Trim().StartsWith("diskon ") || searchCondition.Trim().StartsWith("diskon="))
				{
					database.SetParameterValue(commandWrapper, "@Diskon", searchCondition.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (searchCondition.Trim().StartsWith("grandtotal ") || searchCondition.Trim().StartsWith("grandtotal="))
				{
					database.SetParameterValue(commandWrapper, "@Grandtotal", searchCondition.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (searchCondition.Trim().StartsWith("username ") || searchCondition.Trim().StartsWith("username="))
				{
					database.SetParameterValue(commandWrapper, "@Username", searchCondition.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (searchCondition.Trim().StartsWith("nip ") || searchCondition.Trim().StartsWith("nip="))
				{
					database.SetParameterValue(commandWrapper, "@Nip", searchCondition.Trim().Remove(0, 3).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (searchCondition.Trim().StartsWith("nofaktur ") || searchCondition.Trim().StartsWith("nofaktur="))
				{
					database.SetParameterValue(commandWrapper, "@NoFaktur", searchCondition.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				// An empty piece, for example from an empty clause, is skipped. Any other
				// condition that names none of the ten columns makes the whole call fail before
				// the database is reached.
				if (searchCondition.Trim().Length > 0) throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + searchCondition);
			}

			IDataReader reader = null;
			TList<TbPembelian> records = new TList<TbPembelian>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", records));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper );
				}

				// Fill receives start and pageLength here, so this overload pages on the client
				// over the rows the routine returns.
				Fill(reader, records, start, pageLength);

				// The total count is read only when the command returns a second result set with
				// at least one row. Its first column must be an int.
				if (reader.NextResult() && reader.Read())
					count = reader.GetInt32(0);

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", records));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws, which frees the
				// connection that the reader holds.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return records;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the parameter filter.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">An expression consisting of a <see cref="TbPembelianColumn"/></param>
		/// <param name="start">Row number at which to start reading, starting from 0.</param>
		/// <param name="pageLength">Number of the page length.</param>
		/// <returns>A <see cref="TList&lt;TbPembelian&gt;"/>.</returns>
		public override TList<TbPembelian> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null collection is replaced by an empty one, so the loop below adds no parameters
			// and sqlParams.Count stays usable.
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null)
					sqlParams = new SqlFilterParameterCollection();
			else
					sqlParams = parameters.GetParameters();
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum, filters, sort order and page bounds all go to the command builder,
			// which makes paging here part of the query itself.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelian_Find_Dynamic", typeof(TbPembelianColumn), sqlParams, orderBy, start, pageLength);
			
		    // Each filter is added under its own name, type and value. The names must therefore
		    // match the placeholders the builder put into the command text.
		    for (int i = 0; i < sqlParams.Count; i++)
			{ 
				SqlFilterParameter param = sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue() ); 
			}
			
			TList<TbPembelian> records = new TList<TbPembelian>();
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", records));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper );
				}

				// Every returned row is kept (start 0, no length limit), because the command
				// already limits the result to the requested page.
				Fill(reader, records, 0, int.MaxValue);
				// This is the fallback when no count result set follows: the number of rows on
				// this page. A second result set replaces it with the total.
				count = records.Count;
				
				if (reader.NextResult() && reader.Read())
					count = reader.GetInt32(0);

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", records));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return records;
		}
		#endregion

		#region GetAll Methods

		/// <summary>
		///	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows per page to return.</param>
		/// <returns>Returns a typed collection of TbPembelian objects.</returns>
		public override TList<TbPembelian> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelian_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbPembelian> records = new TList<TbPembelian>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", records));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper );
				}

				// As in the string-based Find, paging happens in Fill on the client; count stays
				// -1 without a second result set.
				Fill(reader, records, start, pageLength);

				count = -1;
				if (reader.NextResult() && reader.Read())
					count = reader.GetInt32(0);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", records));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return records;
		}		
		#endregion
		
		#region GetPaged Methods

		/// <summary>
		///	Gets Paged rows from the DataSource.
		/// </summary>
		/// <param name="whereClause">A <see cref="string"/> instance that contains the WHERE clause.</param>
		/// <param name="orderBy">A <see cref="string"/> instance that contains the ORDER BY clause.</param>
		/// <param name="start">Index of the page to return.</param>
		/// <param name="pageLength">Number of rows per page to return.</param>
		/// <returns>Returns a typed collection of TbPembelian objects.</returns>
		/// <remarks>This method is generated from the stored procedure named TBPembelian_GetPaged.</remarks>
		public override TList<TbPembelian> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelian_GetPaged", _useStoredProcedure);
			
            // The marker is rewritten only for in-line SQL. A stored-procedure command has no text
            // to rewrite.
            if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
            {
                // Each occurrence of SqlUtil.PAGE_INDEX gets the same 8 hex characters appended,
                // taken from a new GUID in "N" format (32 hex digits, no hyphens), so the text
                // differs from call to call.
                commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
            }
	
			// The where and order-by strings are passed as parameter values for the routine to
			// use; this method does not parse or check them.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent as a page index, not a row offset, and the routine picks the page.
			// Fill below therefore keeps every row it returns.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbPembelian> records = new TList<TbPembelian>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", records));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper );
				}

				Fill(reader, records, 0, int.MaxValue);
	            count = records.Count;
				if (reader.NextResult() && reader.Read())
					count = reader.GetInt32(0);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", records));
			}
			catch (Exception)
			{
				// Rethrows the exception unchanged, and the finally block still closes the reader.
				throw;
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return records;
		}		
		#endregion

		#region GetByIdTrx Methods

		/// <summary>
		///	Gets by IdTrx rows from the DataSource.
		/// </summary>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows per page to return.</param>
		/// <returns>Returns a typed collection of TbPembelian objects.</returns>
		/// <remarks>This method is generated from the stored procedure named TBPembelian_GetByIdTrx.</remarks>
		public override TbPembelian GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelian_GetByIdTrx", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);
			IDataReader reader = null;
			TList<TbPembelian> records = new TList<TbPembelian>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTrx", records));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper );
				}

				// start and pageLength are applied by Fill, so a window that skips the matching
				// row makes the method return null.
				Fill(reader, records, start, pageLength);
				count = -1;
				if (reader.NextResult() && reader.Read())
					count = reader.GetInt32(0);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTrx", records));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Exactly one row gives the entity, no rows give null, and two or more mean the key
			// matched more than one row.
			if (records.Count == 1)
			{
				return records[0];
			}
			else if (records.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}		
		#endregion
		
		#region BulkInsert Method

		/// <summary>
		///	Bulk inserts a collection into the DataSource.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbPembelian> entities)
		{
			SqlBulkCopy bulkCopy = null;

			// The transaction is used only when the manager is both present and open. A closed
			// manager falls back to a separate connection outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The bulk copy must use the transaction's own connection and transaction object,
				// or SQL Server would run it outside the caller's transaction.
				SqlConnection innerConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(innerConnection, SqlBulkCopyOptions.CheckConstraints,sqlTransaction);
			}
			else
			{
				// CheckConstraints makes the server check table constraints during the copy in
				// both branches.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Timeout in seconds for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBPembelian";
			
			// This in-memory table is the copy source. Its column names match the table's, so the
			// name-to-name mappings below line up.
			DataTable dataTable = new DataTable();

			DataColumn column;
			
			column = dataTable.Columns.Add("IDTrx", typeof(string));
			column.AllowDBNull = false;

			column = dataTable.Columns.Add("TGLTRX", typeof(DateTime));
			column.AllowDBNull = true;

			column = dataTable.Columns.Add("IDSupplier", typeof(string));
			column.AllowDBNull = true;

			column = dataTable.Columns.Add("Jenis", typeof(string));
			column.AllowDBNull = true;

			column = dataTable.Columns.Add("TGLJatuhTempo", typeof(DateTime));
			column.AllowDBNull = true;

			column = dataTable.Columns.Add("Diskon", typeof(decimal));
			column.AllowDBNull = true;

			column = dataTable.Columns.Add("Grandtotal", typeof(decimal));
			column.AllowDBNull = true;

			column = dataTable.Columns.Add("Username", typeof(string));
			column.AllowDBNull = true;

			column = dataTable.Columns.Add("NIP", typeof(string));
			column.AllowDBNull = true;

			column = dataTable.Columns.Add("NoFaktur", typeof(string));
			column.AllowDBNull = true;

			// Mapping by name makes the copy independent of the column order in the destination
			// table.
			bulkCopy.ColumnMappings.Add("IDTrx", "IDTrx" );
			bulkCopy.ColumnMappings.Add("TGLTRX", "TGLTRX" );
			bulkCopy.ColumnMappings.Add("IDSupplier", "IDSupplier" );
			bulkCopy.ColumnMappings.Add("Jenis", "Jenis" );
			bulkCopy.ColumnMappings.Add("TGLJatuhTempo", "TGLJatuhTempo" );
			bulkCopy.ColumnMappings.Add("Diskon", "Diskon" );
			bulkCopy.ColumnMappings.Add("Grandtotal", "Grandtotal" );
			bulkCopy.ColumnMappings.Add("Username", "Username" );
			bulkCopy.ColumnMappings.Add("NIP", "NIP" );
			bulkCopy.ColumnMappings.Add("NoFaktur", "NoFaktur" );

			foreach(TbPembelian entity in entities)
			{
				// Only entities marked Added are copied; modified, deleted or unchanged ones in
				// the list are skipped.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				DataRow row = dataTable.NewRow();
				row["IDTrx"] = entity.IdTrx;
				// Nullable values without a value are stored as DBNull, which the nullable columns
				// accept. IDTrx is the one column that refuses nulls.
				row["TGLTRX"] = entity.Tgltrx.HasValue ? (object)entity.Tgltrx : System.DBNull.Value;
				row["IDSupplier"] = entity.IdSupplier;
				row["Jenis"] = entity.Jenis;
				row["TGLJatuhTempo"] = entity.TglJatuhTempo.HasValue ? (object)entity.TglJatuhTempo : System.DBNull.Value;
				row["Diskon"] = entity.Diskon.HasValue ? (object)entity.Diskon : System.DBNull.Value;
				row["Grandtotal"] = entity.Grandtotal.HasValue ? (object)entity.Grandtotal : System.DBNull.Value;
				row["Username"] = entity.Username;
				row["NIP"] = entity.Nip;
				row["NoFaktur"] = entity.NoFaktur;
				dataTable.Rows.Add(row);
			}

			try
			{
				// All Added rows are sent in one WriteToServer call. If it throws, the finally
				// block closes the copier and the loop below is not reached, so the entities stay
				// Added.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// This second pass runs only after a successful write, so only rows that reached the
			// server are marked unchanged.
			foreach(TbPembelian entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				entity.AcceptChanges();
			}
		}

		#endregion
		
		#region Insert Methods

		/// <summary>
		///	Inserts a <see cref="TbPembelian"/> object into the database.
		/// </summary>
		/// <param name="entity">The <see cref="TbPembelian"/> object to insert.</param>
		/// <returns>Returns true if operation suceeded.Otherwise returns false.</returns>
		/// <remarks>
		/// Inserts a new record through the TBPembelian_Insert stored procedure.
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, TbPembelian entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelian_Insert", _useStoredProcedure);

			

			// Null strings are passed as they are, while the nullable date and decimal fields are
			// turned into DBNull when they have no value.
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, entity.Tgltrx.HasValue ? (object)entity.Tgltrx : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSupplier", DbType.AnsiString, entity.IdSupplier);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@TglJatuhTempo", DbType.DateTime, entity.TglJatuhTempo.HasValue ? (object)entity.TglJatuhTempo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, entity.Diskon.HasValue ? (object)entity.Diskon : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, entity.Grandtotal.HasValue ? (object)entity.Grandtotal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, entity.Username);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);
			database.AddInParameter(commandWrapper, "@NoFaktur", DbType.AnsiString, entity.NoFaktur);
			
			int results = 0;
			// If the command throws, the entity keeps its current state and OriginalIdTrx, and
			// OnDataRequested is not raised.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper );
			}

			// The key just written becomes the original key that a later Update sends as
			// @OriginalIdTrx.
			entity.OriginalIdTrx = entity.IdTrx;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The return value reflects only the affected count; the entity has already been
			// accepted even if nothing was inserted.
			return Convert.ToBoolean(results);
		}	
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates a <see cref="TbPembelian"/> object in the database.
		/// </summary>
		/// <param name="entity">The <see cref="TbPembelian"/> object to update</param>
		/// <returns>Returns true if operation suceeded.Otherwise returns false.</returns>
		/// <remarks>
		/// Updates the record through the TBPembelian_Update stored procedure,
		/// located by the original primary key.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, TbPembelian entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelian_Update", _useStoredProcedure);
			
			// Both the current and the original key are sent. For example, a row loaded as "T001"
			// and renamed to "T002" sends @IdTrx "T002" and @OriginalIdTrx "T001".
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(commandWrapper, "@OriginalIdTrx", DbType.AnsiString, entity.OriginalIdTrx);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, entity.Tgltrx.HasValue ? (object)entity.Tgltrx : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSupplier", DbType.AnsiString, entity.IdSupplier);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@TglJatuhTempo", DbType.DateTime, entity.TglJatuhTempo.HasValue ? (object)entity.TglJatuhTempo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, entity.Diskon.HasValue ? (object)entity.Diskon : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, entity.Grandtotal.HasValue ? (object)entity.Grandtotal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, entity.Username);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);
			database.AddInParameter(commandWrapper, "@NoFaktur", DbType.AnsiString, entity.NoFaktur);
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper );
			}

			// The tracking entry is removed by the entity's current tracking key, so the next read
			// loads a fresh copy.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}
			// After the update the original key follows the new one. In the example above,
			// OriginalIdTrx becomes "T002" for the next Update, whatever the affected count was.
			entity.OriginalIdTrx = entity.IdTrx;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
		}		
		#endregion
	}
}
