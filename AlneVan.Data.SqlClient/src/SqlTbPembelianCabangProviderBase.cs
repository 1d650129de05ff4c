#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlneVan.Data;
using AlneVan.Data.Bases;


using AlneVan.Entities;
#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the base class for any <see cref="TbPembelianCabangProviderBase"/> implementation.
	///	It exposes methods that retrieve data by DataSet and DataReader.
	/// </summary>
	public abstract class SqlTbPembelianCabangProviderBase : AlneVan.Data.Bases.TbPembelianCabangProviderBase
	{
	
   private string _connectionString;
   private bool _useStoredProcedure;
   private string _providerInvariantName;

		#region Constructors
		
		///<summary>
		///  Initializes a new instance of the <see cref="SqlTbPembelianCabangProviderBase"/> class.
		///</summary>
		public SqlTbPembelianCabangProviderBase()
		{
		}

		///<summary>
		/// Initializes a new instance of the <see cref="SqlTbPembelianCabangProviderBase"/> class.
		///</summary>
		///<param name="connectionString">The database connection string.</param>
		///<param name="useStoredProcedure">Selects CommandType.</param>
		///<param name="providerInvariantName">Provider name.</param>
		public SqlTbPembelianCabangProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
	
		#endregion
		
		#region Provider-level fields and properties
	
		/// <summary>
		/// ConnectionString for the Provider
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
	
		/// <summary>
		/// UseStoredProcedure for the Provider
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
   
        /// <summary>
		/// ProviderInvariantName for the Provider
		/// </summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
	
		#endregion

		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<remarks>
		/// Executes <c>TBPembelianCabang_Delete</c> stored procedure.
		///</remarks>
		///<param name="transactionManager">The transaction manager to work under.</param>
		///<param name="_idTrx"></param>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idTrx)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// With _useStoredProcedure false, the wrapper runs the equivalent SQL text instead of
			// the named procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelianCabang_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Tracking stops for this key even when no row was deleted, so a stale cached entity
			// is not handed out again.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey  = EntityLocator.ConstructKeyFromPkItems(typeof(AlneVan.Entities.TbPembelianCabang), _idTrx);
				EntityManager.StopTracking(entityKey);			
			}
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means the key was not found. The command reference is left set on
			// this path, which only matters for garbage collection.
			if (results == 0) { return false; }
			
			commandWrapper = null;

			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Find Methods

		///<summary>
		///	Finds the rows in the DataSource based on the whereClause.
		///</summary>
		///<remarks>
		/// The Find methods work like a simple SQL Where Clause without the Where keyword.
		/// <br/><br/>
		/// Example: IdTrx = 'T001' AND Cabang = 'C01'.
		/// A whereClause containing ';' returns an empty collection.
		/// </remarks>
		/// <param name="transactionManager">The transaction manager to work under.</param>
		/// <param name="whereClause">Where Clause. Not including WHERE.</param>
		/// <param name="start">start.</param>
		/// <param name="pageLength">pageLength.</param>
		/// <param name="count">Count  of total records.</param>
		/// <returns>Returns a typed collection of TbPembelianCabang objects.</returns>
		///<exception cref="ArgumentException">whereClause having a part that does not name a known column.</exception>
		public override AlneVan.Entities.TList<TbPembelianCabang> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// Stays -1 when the procedure returns no second result set holding the total, so
			// callers must not read -1 as a row count.
			count = -1;

			// Any clause containing ';' returns an empty list at once, before a command is built,
			// so the text never reaches the database.
			if(whereClause == null)
				whereClause = String.Empty;
			if(whereClause.IndexOf(";") > -1)
				return new AlneVan.Entities.TList<TbPembelianCabang>();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelianCabang_Find", _useStoredProcedure);

			// Provide for both the Or and And operator is select statement.
			bool _searchUsingOR = false;
			if(whereClause.IndexOf(" OR ") > 0)
				_searchUsingOR = true;

			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, _searchUsingOR);
			// Every column filter starts as DBNull. Only the columns named in whereClause get a
			// value below, so the procedure can skip the rest.
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString,DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime,DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSupplier", DbType.AnsiString,DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString,DBNull.Value);
			database.AddInParameter(commandWrapper, "@TglJatuhTempo", DbType.DateTime,DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal,DBNull.Value);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal,DBNull.Value);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString,DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString,DBNull.Value);
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString,DBNull.Value);

			// Replacing ' AND ' or ' OR ' with '|' for easy parsing. 
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// The whole clause is lower-cased before its values are taken, so values reach the
			// procedure lower-cased. For example, "IdTrx = 'T001' AND Cabang = 'C01'" becomes
			// "idtrx = 't001'|cabang = 'c01'", which sets @IdTrx to "t001" and @Cabang to "c01".
			string [] clauses = whereClause.ToLower().Split('|');
			foreach (string clause in clauses)
			{
			  // Each test needs a space or '=' right after the column name, so "idtrxx=1" does not
			  // match "idtrx". Remove(0, n) drops exactly the length of that name, and the later
			  // Trim calls strip the '=', the spaces and the quotes. If a column is named twice,
			  // the last clause sets the value.
			  if (clause.Trim().StartsWith("idtrx ") || clause.Trim().StartsWith("idtrx="))
			  {
				  database.SetParameterValue(commandWrapper, "@IdTrx", clause.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
			  }
			  else if (clause.Trim().StartsWith("tgltrx ") || clause.Trim().StartsWith("tgltrx="))
			  {
				  database.SetParameterValue(commandWrapper, "@Tgltrx", clause.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
			  }
			  else if (clause.Trim().StartsWith("idsupplier ") || clause.Trim().StartsWith("idsupplier="))
			  {
				  database.SetParameterValue(commandWrapper, "@IdSupplier", clause.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
			  }
			  else if (clause.Trim().StartsWith("jenis ") || clause.Trim().StartsWith("jenis="))
			  {
				  database.SetParameterValue(commandWrapper, "@Jenis", clause.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
			  }
			  else if (clause.Trim().StartsWith("tgljatuhtempo ") || clause.Trim().StartsWith("tgljatuhtempo="))
			  {
				  database.SetParameterValue(commandWrapper, "@TglJatuhTempo", clause.Trim().Remove(0, 13).Trim().TrimStart('=').Trim().Trim('\''));
			  }
			  else if (clause.Trim().StartsWith("diskon ") || clause.Trim().StartsWith("diskon="))
			  {
				  database.SetParameterValue(commandWrapper, "@Diskon", clause.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
			  }
			  else if (clause.Trim().StartsWith("grandtotal ") || clause.Trim().StartsWith("grandtotal="))
			  {
				  database.SetParameterValue(commandWrapper, "@Grandtotal", clause.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
			  }
			  else if (clause.Trim().StartsWith("username ") || clause.Trim().StartsWith("username="))
			  {
				  database.SetParameterValue(commandWrapper, "@Username", clause.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
			  }
			  else if (clause.Trim().StartsWith("nip ") || clause.Trim().StartsWith("nip="))
			  {
				  database.SetParameterValue(commandWrapper, "@Nip", clause.Trim().Remove(0, 3).Trim().TrimStart('=').Trim().Trim('\''));
			  }
			  else if (clause.Trim().StartsWith("cabang ") || clause.Trim().StartsWith("cabang="))
			  {
				  database.SetParameterValue(commandWrapper, "@Cabang", clause.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
			  }
			  else if (clause.Trim().Length > 0)
				  throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + clause);
			}
		
			IDataReader reader = null;
			AlneVan.Entities.TList<TbPembelianCabang> rows = new AlneVan.Entities.TList<TbPembelianCabang>();

			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging is applied while the rows are read: start and pageLength pick which rows
				// Fill keeps from the full result.
				TbPembelianCabangProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				// The second result set, if there is one, holds the total row count and replaces
				// the -1.
				if (reader.NextResult() && reader.Read()) count = reader.GetInt32(0);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws, so the
				// connection it holds is released.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		/// <summary>
		///	Finds the rows in the DataSource based on the Parameter(s).
		/// </summary>
		///<remarks>
		/// The parameters work like a simple SQL Where Clause without the Where keyword.
		/// When no parameters are supplied, all rows are returned.
		/// </remarks>
		/// <param name="transactionManager">If transactionManager is null, resulting object is not tracked, because possibility of rollback doesn't exist.</param>
		/// <param name="parameters">Parameter collection define filter/where clause.</param>
		/// <param name="orderBy">Order by clause.</param>
		/// <param name="start">start.</param>
		/// <param name="pageLength">pageLength.</param>
		/// <param name="count">Count  of total records.</param>
		/// <returns>Returns a typed collection of TbPembelianCabang objects.</returns>
		public override AlneVan.Entities.TList<TbPembelianCabang> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection internalParams = null;
			// A null collection is treated as having no filters, so every row is returned.
			if(parameters == null)
				internalParams = new SqlFilterParameterCollection();
			else
				internalParams = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from the filters, orderBy, start and pageLength. Paging
			// therefore happens on the server and the reader holds only the page.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelianCabang_Find_Dynamic", typeof(TbPembelianCabangColumn), internalParams, orderBy, start, pageLength );
			
			for (int i = 0; i < internalParams.Count; i++)
			{
				SqlFilterParameter param = internalParams[i];
				// Each filter is bound as a parameter under the name the command builder gave it,
				// so filter values are never joined into the SQL text.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			AlneVan.Entities.TList<TbPembelianCabang> rows = new AlneVan.Entities.TList<TbPembelianCabang>();
			IDataReader reader = null;
		
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
			    // All rows the reader returns are kept because they are already the requested
			    // page.
			    TbPembelianCabangProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
			    // If no total comes back in a second result set, the count falls back to the size
			    // of the page.
			    count = rows.Count;
				
				if (reader.NextResult() && reader.Read()) count = reader.GetInt32(0);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion Find Methods
		
		#region Get By Foreign Key Functions
		#endregion Get By Foreign Key Functions
		
		#region Get By Index Functions
		#endregion Get By Index Functions

		#region GetAll Methods

		/// <summary>
		/// Gets All TbPembelianCabang objects.
		/// </summary>
		/// <returns>Returns a typed collection of TbPembelianCabang objects.</returns>
		public override AlneVan.Entities.TList<TbPembelianCabang> GetAll(TransactionManager transactionManager, int start, int pageLength,out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelianCabang_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			AlneVan.Entities.TList<TbPembelianCabang> rows = new AlneVan.Entities.TList<TbPembelianCabang>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				TbPembelianCabangProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				
				// Without a second result set the count stays -1.
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}

				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion

		#region GetPaged Methods

		
		/// <summary>
		/// Gets rows from the datasource based on the supplied <see cref="WhereClause">WhereClause</see> argument,
		/// sorted based on the supplied <see cref="OrderBy">OrderBy</see> argument and only the records between the
		/// supplied <c>start</c> and <c>pageLength</c> indexes should be included.
		/// </summary>
		///<remarks>
		/// Paged methods are optimized and preferred for paging as only the resultant data is encapsulated in the <see cref="TList{TbPembelianCabang}"/> class.
		/// It is recommended that where possible that stored procedures be used in preference to dynamically generated SQL.
		/// </remarks>
		/// <param name="transactionManager">If transactionManager is null, resulting object is not tracked, because possibility of rollback doesn't exist.</param>
		/// <param name="whereClause">Any WHERE clause to be used. Don't include "WHERE".</param>
		/// <param name="orderBy">Any ORDER BY clause to be used. Don't include "ORDER BY".</param>
		/// <param name="start">The row to start the page at.</param>
		/// <param name="pageLength">The number of rows to return for the set.</param>
		/// <param name="count">Output - The total rows that would be returned for the entire result without paging.</param>
		/// <returns>Returns a <see cref="TList{TbPembelianCabang}"/> instance.</returns>
		public override AlneVan.Entities.TList<TbPembelianCabang> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelianCabang_GetPaged", _useStoredProcedure);
			// This applies only when the command runs as SQL text. The page-index name gets eight
			// hex characters from a new Guid, so each call uses a different identifier and two
			// paged queries sharing a session do not collide.
			if ((commandWrapper.CommandType == CommandType.Text) && (commandWrapper.CommandText != null))
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}

			// whereClause and orderBy are passed as Unicode text parameters and are used as given.
			// Unlike Find, nothing here checks them for ';'.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent as a page index, not a row offset. The server returns only that page,
			// so Fill below keeps every row.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
		
			IDataReader reader = null;
			AlneVan.Entities.TList<TbPembelianCabang> rows = new AlneVan.Entities.TList<TbPembelianCabang>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				TbPembelianCabangProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				// rows.Count is the fallback when the server returns no total.
				count = rows.Count;
                
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}

				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
	
		#endregion
		
		#region Custom Methods
		
    /// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="_idTrx"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override TbPembelianCabang GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelianCabang_GetByIdTrx", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);
			
			IDataReader reader = null;
			AlneVan.Entities.TList<TbPembelianCabang> rows = new AlneVan.Entities.TList<TbPembelianCabang>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTrx", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				// start and pageLength only decide which rows Fill keeps. For a lookup by key they
				// are normally 0 and at least 1, or the row is skipped and null is returned.
				TbPembelianCabangProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}

				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTrx", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The key should match at most one row. No match returns null, and more than one match
			// throws, so callers never get an arbitrary row.
			if (rows.Count == 1)
				return rows[0];
			
			if (rows.Count == 0)
				return null;
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
				
		#region SqlTbPembelianCabangProvider BulkInsert

		/// <summary>
        /// Sql Bulk Copy.
        /// </summary>
		/// <param name="transactionManager">The transaction manager to work under.</param>
        /// <param name="entities">TList{TbPembelianCabang}.</param>
		public override void BulkInsert(TransactionManager transactionManager, AlneVan.Entities.TList<TbPembelianCabang> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// Inside an open transaction the bulk copy must use that same connection and
			// transaction, so the rows commit or roll back with the other work. Otherwise it opens
			// its own connection from the connection string.
			if (transactionManager != null  && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server apply the table's check constraints during the
				// copy.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints , sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy
					(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds and applies to the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			// The table name and the column names below must match the database exactly, because
			// the mappings are by name.
			bulkCopy.DestinationTableName = "TBPembelianCabang";
			
			DataTable dataTable = new DataTable();
			// Only IDTrx is not nullable. Every other column takes DBNull when the entity has no
			// value.
			dataTable.Columns.Add("IDTrx", typeof(String)).AllowDBNull = false;
			dataTable.Columns.Add("TGLTRX", typeof(DateTime)).AllowDBNull = true;
			dataTable.Columns.Add("IDSupplier", typeof(String)).AllowDBNull = true;
			dataTable.Columns.Add("Jenis", typeof(String)).AllowDBNull = true;
			dataTable.Columns.Add("TGLJatuhTempo", typeof(DateTime)).AllowDBNull = true;
			dataTable.Columns.Add("Diskon", typeof(Decimal)).AllowDBNull = true;
			dataTable.Columns.Add("Grandtotal", typeof(Decimal)).AllowDBNull = true;
			dataTable.Columns.Add("Username", typeof(String)).AllowDBNull = true;
			dataTable.Columns.Add("NIP", typeof(String)).AllowDBNull = true;
			dataTable.Columns.Add("Cabang", typeof(String)).AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("IDTrx", "IDTrx");
			bulkCopy.ColumnMappings.Add("TGLTRX", "TGLTRX");
			bulkCopy.ColumnMappings.Add("IDSupplier", "IDSupplier");
			bulkCopy.ColumnMappings.Add("Jenis", "Jenis");
			bulkCopy.ColumnMappings.Add("TGLJatuhTempo", "TGLJatuhTempo");
			bulkCopy.ColumnMappings.Add("Diskon", "Diskon");
			bulkCopy.ColumnMappings.Add("Grandtotal", "Grandtotal");
			bulkCopy.ColumnMappings.Add("Username", "Username");
			bulkCopy.ColumnMappings.Add("NIP", "NIP");
			bulkCopy.ColumnMappings.Add("Cabang", "Cabang");

			foreach (TbPembelianCabang entity in entities)
			{
				// Only entities in the Added state are copied. Modified, deleted and unchanged
				// entities in the list are skipped, not updated.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				DataRow row = dataTable.NewRow();

				row["IDTrx"] = entity.IdTrx;
				row["TGLTRX"] = entity.Tgltrx.HasValue ? (object)entity.Tgltrx : System.DBNull.Value;
				row["IDSupplier"] = entity.IdSupplier;
				row["Jenis"] = entity.Jenis;
				row["TGLJatuhTempo"] = entity.TglJatuhTempo.HasValue ? (object)entity.TglJatuhTempo : System.DBNull.Value;
				row["Diskon"] = entity.Diskon.HasValue ? (object)entity.Diskon : System.DBNull.Value;
				row["Grandtotal"] = entity.Grandtotal.HasValue ? (object)entity.Grandtotal : System.DBNull.Value;
				row["Username"] = entity.Username;
				row["NIP"] = entity.Nip;
				row["Cabang"] = entity.Cabang;
				dataTable.Rows.Add(row);
			}
			
			// If the write throws, the loop below never runs and the entities stay Added, so the
			// same list can be sent again.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			foreach (TbPembelianCabang entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				// After a successful copy the copied entities are marked unchanged. This is the
				// same Added filter as above, so exactly the copied rows are accepted.
				entity.AcceptChanges();
			}
		}

		#endregion
		
		#region SqlTbPembelianCabangProvider Insert, Update, Delete Methods
	
		/// <summary>
		/// 	<para>Inserts a <see cref="TbPembelianCabang"/> object into the datasource using a stored procedure.</para>
		/// </summary>
		/// <param name="transactionManager">The transaction manager to work under.</param>
		/// <param name="entity">The <see cref="TbPembelianCabang"/> object to insert.</param>
		public override bool Insert(TransactionManager transactionManager, TbPembelianCabang entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelianCabang_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, (entity.Tgltrx.HasValue ? (object) entity.Tgltrx : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSupplier", DbType.AnsiString, entity.IdSupplier);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@TglJatuhTempo", DbType.DateTime, (entity.TglJatuhTempo.HasValue ? (object) entity.TglJatuhTempo : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, (entity.Diskon.HasValue ? (object) entity.Diskon : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, (entity.Grandtotal.HasValue ? (object) entity.Grandtotal : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, entity.Username);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString, entity.Cabang);
			
			int results = 0;

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Recording the key used for the insert lets a later Update find this row, even if
			// IdTrx is changed afterwards.
			entity.OriginalIdTrx = entity.IdTrx;
			
			// Changes are accepted whatever the affected-row count was, so a zero result still
			// leaves the entity unchanged, while the return value reports false.
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Any non-zero count of affected rows returns true.
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// 	<para>Updates a <see cref="TbPembelianCabang"/> object in the datasource using a stored procedure.</para>
		/// </summary>
		/// <param name="transactionManager">The transaction manager to work under.</param>
		/// <param name="entity">The <see cref="TbPembelianCabang"/> object to update.</param>
		/// <remarks>After updating in the datasource, the entity stops being tracked when entity tracking is enabled.</remarks>
		public override bool Update(TransactionManager transactionManager, TbPembelianCabang entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelianCabang_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			// The row is located by the key it had when it was loaded or inserted, so IdTrx itself
			// can be changed by this update.
			database.AddInParameter(commandWrapper, "@OriginalIdTrx", DbType.AnsiString, entity.OriginalIdTrx);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, (entity.Tgltrx.HasValue ? (object) entity.Tgltrx : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSupplier", DbType.AnsiString, entity.IdSupplier);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@TglJatuhTempo", DbType.DateTime, (entity.TglJatuhTempo.HasValue ? (object) entity.TglJatuhTempo : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, (entity.Diskon.HasValue ? (object) entity.Diskon : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, (entity.Grandtotal.HasValue ? (object) entity.Grandtotal : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, entity.Username);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString, entity.Cabang);
			
			int results = 0;

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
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
				// Tracking stops before the key is reset. The tracking key is read while it still
				// reflects the state the entity was tracked under.
				EntityManager.StopTracking(entity.EntityTrackingKey);			
			}
			// The new key becomes the original key, so the next Update targets the row as it is
			// stored now.
			entity.OriginalIdTrx = entity.IdTrx;
			
			
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return Convert.ToBoolean(results);
		}
		#endregion		
	}
}
