using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.SqlClient
{	
	///<summary>
	/// This class is the base class for any <see cref="TbReturPenjualanDetilProviderBase"/> implementation.
	/// It exposes insert/update/delete/select methods as well standard finder methods.
	///</summary>
	public abstract class SqlTbReturPenjualanDetilProviderBase : TbReturPenjualanDetilProviderBase
	{
		#region Fields
		private string _connectionString = null;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion
		
		#region Constructors
		///<summary>
		/// Creates a new <see cref="SqlTbReturPenjualanDetilProviderBase"/> instance.
		///</summary>
		public SqlTbReturPenjualanDetilProviderBase()
		{
		}

		///<summary>
		/// Builds ths data provider object given the connectionString, stored proc usage and the provider name
		///</summary>
		/// <param name="connectionString">
		/// The name of the database connection string used
		///</param>
		/// <param name="useStoredProcedure">
		/// Flag indicating if the provider should use Stored Procedures when doing updates
		///</param>				
		/// <param name="providerInvariantName">
		/// The database provider invariant name (e.g. System.Data.SqlClient)
		///</param>							
		public SqlTbReturPenjualanDetilProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion

		#region Properties
		
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to use Stored procedures.
		/// </summary>
		/// <value><c>true</c> if [use stored procedure]; otherwise, <c>false</c>.</value>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
	
		/// <summary>
		/// Gets or sets the provider invariant name.
		/// </summary>
		/// <value>The provider invariant name.</value>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		#endregion

		#region Delete Methods

		/// <summary>
		///	Deletes a row from the 'TBReturPenjualanDetil' table.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idDetil"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true on success or false on failure</returns>
		public override bool Delete(TransactionManager transactionManager, string _idDetil)
		{
		
			// Each call builds its own SqlDatabase from the connection string, so changing
			// ConnectionString takes effect on the next call.
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPenjualanDetil_Delete", this.UseStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdDetil", System.Data.DbType.AnsiString, _idDetil);
			// Listeners get the command before it runs and can inspect or change it;
			// OnDataRequested is raised only after it has succeeded.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			// Now database command
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Tracking stops even when no row was deleted, so a cached entity with this key is
			// never handed out again.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The tracking key is built from the type and the primary key in the same way the
				// entity cache builds it when the row is loaded.
				string _entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbReturPenjualanDetil), _idDetil);
				EntityManager.StopTracking(_entityKey);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means no row had this key, so the method returns false.
			if (results == 0) return false;
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Find Methods
		#region Find

		/// <summary>
		///	Fill a TList&lt;TbReturPenjualanDetil&gt; From database using the stored procedure.
		///  Method guaranteed to succeed if the parameters parse correctly
		///  and the version of the stored procedure matches the dll.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="whereClause">Specifies the condition for the SELECT statement returned.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of TbReturPenjualanDetil objects.</returns>
		public override TList<TbReturPenjualanDetil> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// -1 means the total is not known; it stays that way unless the procedure returns a
			// count.
			count = -1;
			
			// A semicolon anywhere in the clause makes the method return an empty list without
			// touching the database, and count stays -1.
			if (whereClause == null)
				whereClause = String.Empty;
			if (whereClause.IndexOf(";") > -1)
				return new TList<TbReturPenjualanDetil>();
					
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPenjualanDetil_Find", _useStoredProcedure);
			
			// Flag to decide SearchUsingOR or SearchUsingLIKE
			bool SearchUsingOR = false;
			// The OR flag is set when " OR " appears after the first character; the whole clause
			// is then searched with OR, even if AND also appears.
			if (whereClause.IndexOf(" OR ") > 0)
				SearchUsingOR = true;
				
			database.AddInParameter(commandWrapper, "@SearchUsingOR", System.Data.DbType.Boolean, SearchUsingOR);
					
			// Every filter parameter starts as NULL so the procedure can ignore columns the where
			// clause does not name.
			database.AddInParameter(commandWrapper, "@IdTrx", System.Data.DbType.AnsiString, System.DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@IdDetil", System.Data.DbType.AnsiString, System.DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@KodeBarang", System.Data.DbType.AnsiString, System.DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@HargaJual", System.Data.DbType.Decimal, System.DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@HargaRetur", System.Data.DbType.Decimal, System.DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@Jumlah", System.Data.DbType.Decimal, System.DBNull.Value);
				
			database.AddInParameter(commandWrapper, "@Subtotal", System.Data.DbType.Decimal, System.DBNull.Value);
				
			
			// Both operators are reduced to one separator, so mixed AND/OR clauses are split into
			// plain conditions and the choice between them is carried only by @SearchUsingOR.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			// The clause is lowercased before splitting, so column names match in any case, but
			// the values passed on are lowercased too. For "IdTrx = 'R01' AND Jumlah = 2" the
			// parts are "idtrx = 'r01'" and "jumlah = 2".
			string [] queries = whereClause.ToLower().Split('|');
			char [] splitChar = {'='};
			char [] splitChar2 = {'\''};
			
			foreach (string q in queries)
			{
				// Each check accepts the column name followed by a space or by "=", so a longer
				// name that starts with the same letters is not taken for this one.
				if (q.Trim().StartsWith("idtrx ") || q.Trim().StartsWith("idtrx="))
				{
					// The name's length (5 for idtrx) is cut off, then the "=" and the single
					// quotes, leaving only the value; "idtrx = 'r01'" becomes "r01".
					database.SetParameterValue(commandWrapper, "@IdTrx", q.Trim().Remove(0, 5).Trim().TrimStart(splitChar).Trim().Trim(splitChar2));					
					continue;
				}
			
				if (q.Trim().StartsWith("iddetil ") || q.Trim().StartsWith("iddetil="))
				{
					database.SetParameterValue(commandWrapper, "@IdDetil", q.Trim().Remove(0, 7).Trim().TrimStart(splitChar).Trim().Trim(splitChar2));					
					continue;
				}
			
				if (q.Trim().StartsWith("kodebarang ") || q.Trim().StartsWith("kodebarang="))
				{
					database.SetParameterValue(commandWrapper, "@KodeBarang", q.Trim().Remove(0, 10).Trim().TrimStart(splitChar).Trim().Trim(splitChar2));					
					continue;
				}
			
				if (q.Trim().StartsWith("hargajual ") || q.Trim().StartsWith("hargajual="))
				{
					database.SetParameterValue(commandWrapper, "@HargaJual", q.Trim().Remove(0, 9).Trim().TrimStart(splitChar).Trim().Trim(splitChar2));					
					continue;
				}
			
				if (q.Trim().StartsWith("hargaretur ") || q.Trim().StartsWith("hargaretur="))
				{
					database.SetParameterValue(commandWrapper, "@HargaRetur", q.Trim().Remove(0, 10).Trim().TrimStart(splitChar).Trim().Trim(splitChar2));					
					continue;
				}
			
				if (q.Trim().StartsWith("jumlah ") || q.Trim().StartsWith("jumlah="))
				{
					database.SetParameterValue(commandWrapper, "@Jumlah", q.Trim().Remove(0, 6).Trim().TrimStart(splitChar).Trim().Trim(splitChar2));					
					continue;
				}
			
				if (q.Trim().StartsWith("subtotal ") || q.Trim().StartsWith("subtotal="))
				{
					database.SetParameterValue(commandWrapper, "@Subtotal", q.Trim().Remove(0, 8).Trim().TrimStart(splitChar).Trim().Trim(splitChar2));					
					continue;
				}
			
				// Any condition that names no known column, or uses an operator other than "=",
				// stops the search with an ArgumentException before the query runs.
				if (q.Trim().Length > 0) throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + q);
			}

			IDataReader reader = null;
			TList<TbReturPenjualanDetil> rows = new TList<TbReturPenjualanDetil>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}			
						
				// Paging is done on the client: Fill skips the first start rows and keeps up to
				// pageLength of what the procedure returned.
				Fill(reader, rows, start, pageLength);
				
				// The total count is read from a second result set when the procedure returns one;
				// otherwise count keeps its earlier value.
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// The reader is closed even when the query or Fill throws, so the connection it
				// holds is released.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		#endregion
		
		#region Find - Dynamic
		/// <summary>
		/// Returns rows meeting the where condition built from the filter parameters.
		/// </summary>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// </remarks>
		public override TList<TbReturPenjualanDetil> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlFilterParameters = null;

			// A null filter collection is treated as no filter at all, so every row matches.
			if (parameters == null)
				sqlFilterParameters = new SqlFilterParameterCollection();
			else
				sqlFilterParameters = parameters.GetParameters();
			

			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper =  StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPenjualanDetil_Find_Dynamic", typeof(TbReturPenjualanDetilColumn), sqlFilterParameters, orderBy, start, pageLength);
			for (int i = 0; i < sqlFilterParameters.Count; i++)
			{
				SqlFilterParameter parameter = sqlFilterParameters[i];
				// Filter values are sent as parameters, each under the name the filter collection
				// gives it, so the values are never pasted into the command text.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			
			IDataReader reader = null;
			TList<TbReturPenjualanDetil> rows = new TList<TbReturPenjualanDetil>();

			try 
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}	

				// The procedure already pages the rows, so every returned row is kept here.
				Fill(reader, rows, 0, int.MaxValue);						
				// count starts as the number of rows read and is replaced only when the procedure
				// returns a separate total.
				count = rows.Count;

				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally 
			{
				if (reader !=  null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		#endregion
		#endregion
		
		#region Get By Index Methods
	
		#region GetAll
		
		/// <summary>
		/// Gets All rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of TbReturPenjualanDetil objects.</returns>
		/// <remarks></remarks>
		public override TList<TbReturPenjualanDetil> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPenjualanDetil_Get_List", _useStoredProcedure);
			IDataReader reader =null;
			
			TList<TbReturPenjualanDetil> rows = new TList<TbReturPenjualanDetil>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows, start, pageLength);						
				// count is -1 unless the procedure returns a total in a second result set.
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
            count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion

		#region GetPaged

		/// <summary>
		/// Gets a page of data from the datasource.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The where clause.</param>
		/// <remarks>Use Params as parameter, eg: "Param1=1, Param2=2, Param3=3"</remarks> 
		/// <param name="orderBy">The order by.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of TbReturPenjualanDetil objects.</returns>
		public override TList<TbReturPenjualanDetil> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{			
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPenjualanDetil_GetPaged", _useStoredProcedure);
			if ((commandWrapper.CommandType == CommandType.Text) && (commandWrapper.CommandText != null))
			{
				// When the command is plain text, the page index name gets eight random hex
				// characters added, so each call uses its own temporary name and concurrent calls
				// do not clash.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			database.AddInParameter(commandWrapper, "@WhereClause", System.Data.DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", System.Data.DbType.String, orderBy);
			// start is passed as the page index, so the procedure decides what a page means; Fill
			// below keeps every row it sends back.
			database.AddInParameter(commandWrapper, "@PageIndex", System.Data.DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", System.Data.DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbReturPenjualanDetil> rows = new TList<TbReturPenjualanDetil>();
			
			try
			{   
			    // Fill thisData
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows, 0, int.MaxValue);						
				count = rows.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch (Exception)
			{
				// The exception is rethrown with its stack unchanged; the finally block still
				// closes the reader.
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

	
		#region GetByIdDetil

		/// <summary>
		/// 	Gets rows from the datasource based on IdDetil.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TbReturPenjualanDetil"/> class.</returns>
		/// <remarks></remarks>
		public override TbReturPenjualanDetil GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPenjualanDetil_GetByIdDetil", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, _idDetil);
			
			IDataReader reader = null;
			TList<TbReturPenjualanDetil> rows = new TList<TbReturPenjualanDetil>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDetil", rows));				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// start and pageLength are applied on the client, so a page that skips the single
				// match returns null even when the row exists.
				Fill(reader, rows, start, pageLength);						
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDetil", rows));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// IdDetil is the primary key, so one row is expected; none gives null and more than
			// one is treated as an error.
			if (rows.Count == 1)
				return rows[0];
				
			if (rows.Count == 0)
				return null;

			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		

		#endregion

	

		#endregion

		#region Insert Methods

		/// <summary>
		/// 	Insert records into the 'TBReturPenjualanDetil' table using BULK INSERT.
		/// </summary>
		/// <remarks>BULK INSERT will not return Identity value.
		///  Make sure your CommandTimeout is set to a sufficient value.
		///  The SqlClientPerformanceCounters.NumberOfBulkCopyRows counter value is incremented for each record.
		///</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbReturPenjualanDetil> entities)
		{		
			SqlBulkCopy bc = null;
		
			// A bulk copy takes part in the caller's transaction only when that transaction is
			// open; otherwise it opens its own connection and commits on its own.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// Both casts expect the transaction to be a SqlClient transaction on a
				// SqlConnection.
				bc = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bc = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is 360 seconds, enough for large batches without waiting forever on a
			// blocked table.
			bc.BulkCopyTimeout = 360;
			bc.DestinationTableName = "TBReturPenjualanDetil";
			DataTable dataTable = new DataTable();
			
			DataColumn IDTrx = dataTable.Columns.Add("IDTrx", typeof(System.String));
			IDTrx.AllowDBNull = true;
			DataColumn IDDetil = dataTable.Columns.Add("IDDetil", typeof(System.String));
			// IDDetil is the key and must be set for every row; a null here fails as the row is
			// added, before anything is sent to the server.
			IDDetil.AllowDBNull = false;
			DataColumn KodeBarang = dataTable.Columns.Add("KodeBarang", typeof(System.String));
			KodeBarang.AllowDBNull = true;
			DataColumn HargaJual = dataTable.Columns.Add("HargaJual", typeof(System.Decimal));
			HargaJual.AllowDBNull = true;
			DataColumn HargaRetur = dataTable.Columns.Add("HargaRetur", typeof(System.Decimal));
			HargaRetur.AllowDBNull = true;
			DataColumn Jumlah = dataTable.Columns.Add("Jumlah", typeof(System.Decimal));
			Jumlah.AllowDBNull = true;
			DataColumn Subtotal = dataTable.Columns.Add("Subtotal", typeof(System.Decimal));
			Subtotal.AllowDBNull = true;
		
			// Source and destination columns are mapped by name, so the order of the columns in
			// the DataTable does not matter.
			bc.ColumnMappings.Add("IDTrx", "IDTrx");
			bc.ColumnMappings.Add("IDDetil", "IDDetil");
			bc.ColumnMappings.Add("KodeBarang", "KodeBarang");
			bc.ColumnMappings.Add("HargaJual", "HargaJual");
			bc.ColumnMappings.Add("HargaRetur", "HargaRetur");
			bc.ColumnMappings.Add("Jumlah", "Jumlah");
			bc.ColumnMappings.Add("Subtotal", "Subtotal");
		
			foreach (TbReturPenjualanDetil entity in entities)
			{		
				// Only entities in the Added state are copied; changed or deleted ones are ignored
				// and need Update or Delete.
				if (entity.EntityState != EntityState.Added) continue; 
				DataRow dataRow = dataTable.NewRow();				
				
				dataRow["IDTrx"] = entity.IdTrx;
				dataRow["IDDetil"] = entity.IdDetil;
				dataRow["KodeBarang"] = entity.KodeBarang;
				// Empty nullable values are written as DBNull, since a DataRow does not take a
				// null.
				dataRow["HargaJual"] = entity.HargaJual.HasValue ? entity.HargaJual : (object) DBNull.Value;
				dataRow["HargaRetur"] = entity.HargaRetur.HasValue ? entity.HargaRetur : (object) DBNull.Value;
				dataRow["Jumlah"] = entity.Jumlah.HasValue ? entity.Jumlah : (object) DBNull.Value;
				dataRow["Subtotal"] = entity.Subtotal.HasValue ? entity.Subtotal : (object) DBNull.Value;
				
				dataTable.Rows.Add(dataRow);
			}
			
			// write the data in the "dataTable"
			try
			{
				bc.WriteToServer(dataTable);
			}
			finally
			{
				bc.Close();
			}
			
			// reset
			foreach (TbReturPenjualanDetil entity in entities)
			{
				// Changes are accepted only after WriteToServer succeeds, so if the copy throws,
				// the entities stay Added and can be sent again.
				if (entity.EntityState != EntityState.Added) continue;
		
				// accept changes
				entity.AcceptChanges();
			}	
		}
	
		/// <summary>
		/// Inserts a AlneVan.Entities.TbReturPenjualanDetil object using the stored procedure 'TBReturPenjualanDetil_Insert'.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">AlneVan.Entities.TbReturPenjualanDetil object.</param>
		/// <remarks>After inserting the <see cref="TbReturPenjualanDetil"/> object, the original key value is set to the current key.</remarks>
		/// <returns>A bool containing a boolean value, that indicates insert outcome status.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException">Thrown when there is any failure during database operations.</exception>	
		/// <exception cref="System.Exception">Thrown when there is any failure during database operations.</exception> 
		public override bool Insert(TransactionManager transactionManager, TbReturPenjualanDetil entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPenjualanDetil_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdTrx", System.Data.DbType.AnsiString, entity.IdTrx);
						
			database.AddInParameter(commandWrapper, "@IdDetil", System.Data.DbType.AnsiString, entity.IdDetil);
			
			database.AddInParameter(commandWrapper, "@KodeBarang", System.Data.DbType.AnsiString, entity.KodeBarang);
						
			database.AddInParameter(commandWrapper, "@HargaJual", System.Data.DbType.Decimal, entity.HargaJual.HasValue ? (object)entity.HargaJual : System.DBNull.Value);
						
			database.AddInParameter(commandWrapper, "@HargaRetur", System.Data.DbType.Decimal, entity.HargaRetur.HasValue ? (object)entity.HargaRetur : System.DBNull.Value);
						
			database.AddInParameter(commandWrapper, "@Jumlah", System.Data.DbType.Decimal, entity.Jumlah.HasValue ? (object)entity.Jumlah : System.DBNull.Value);
						
			database.AddInParameter(commandWrapper, "@Subtotal", System.Data.DbType.Decimal, entity.Subtotal.HasValue ? (object)entity.Subtotal : System.DBNull.Value);
									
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
			
			
			
			
			entity.OriginalIdDetil = entity.IdDetil;
			
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The result is true when at least one row was affected and false when none was.
			return Convert.ToBoolean(results);
		}
		
		
		#endregion
		
		#region Update Methods
			
		/// <summary>
		/// Update an existing row in the 'TBReturPenjualanDetil' table.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">AlneVan.Entities.TbReturPenjualanDetil object to Update.</param>
		/// <remarks>Update records in the 'TBReturPenjualanDetil' table.</remarks>
		/// <returns>A bool indicating if the Update succeeded or not.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException">Thrown when there is any failure during database operations.</exception>	
		/// <exception cref="System.Exception">Thrown when there is any failure during database operations.</exception> 
		public override bool Update(TransactionManager transactionManager, TbReturPenjualanDetil entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPenjualanDetil_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdTrx", System.Data.DbType.AnsiString, entity.IdTrx);
			
			database.AddInParameter(commandWrapper, "@IdDetil", System.Data.DbType.AnsiString, entity.IdDetil);
			
			// The key the row had when it was loaded is sent as well, so the procedure can find
			// the row even after IdDetil has been changed.
			database.AddInParameter(commandWrapper, "@OriginalIdDetil", System.Data.DbType.AnsiString, entity.OriginalIdDetil);
			
			database.AddInParameter(commandWrapper, "@KodeBarang", System.Data.DbType.AnsiString, entity.KodeBarang);
			
			database.AddInParameter(commandWrapper, "@HargaJual", System.Data.DbType.Decimal, entity.HargaJual.HasValue ? (object)entity.HargaJual : System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@HargaRetur", System.Data.DbType.Decimal, entity.HargaRetur.HasValue ? (object)entity.HargaRetur : System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Jumlah", System.Data.DbType.Decimal, entity.Jumlah.HasValue ? (object)entity.Jumlah : System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Subtotal", System.Data.DbType.Decimal, entity.Subtotal.HasValue ? (object)entity.Subtotal : System.DBNull.Value);
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			// Now database command
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The old cache entry is dropped because its key may have changed along with IdDetil.
			if (DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);
			entity.OriginalIdDetil = entity.IdDetil;
			
			
			// AcceptChanges is called even when no row was affected, so the entity no longer
			// reports pending changes; the return value is the only sign of a missed update.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
		}
		
		#endregion
	}
}
