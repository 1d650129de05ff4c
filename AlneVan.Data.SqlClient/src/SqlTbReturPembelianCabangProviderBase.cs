#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Data.SqlClient;
#endregion

namespace AlneVan.Data.SqlClient
{	
	///<summary>
	/// Provides data access methods to work with instances of the <see cref="AlneVan.Entities.TbReturPembelianCabang"/> class. This class is used by Zeus generated code. 
	///</summary>
	/// <remarks>
	/// This class is used by generated codes. 
	/// To use, you must implement the rest of implementation, which is abstract here.
	///</remarks>
	public abstract class SqlTbReturPembelianCabangProviderBase : TbReturPembelianCabangProviderBase
	{
		#region Private Members
		/// <summary>
		/// These three settings are read on every call. None is checked for null or empty before
		/// use.
		/// </summary>
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion
		
		#region Constructors
		/// <summary>
		///  	Initializes a new instance of the <see cref="SqlTbReturPembelianCabangProviderBase"/> class.
		/// </summary>
		public SqlTbReturPembelianCabangProviderBase()
		{
		}
		
		/// <summary>
		///	Initializes a new instance of the <see cref="SqlTbReturPembelianCabangProviderBase"/> class.
		///	</summary>
		/// <param name="connectionString">The connection string to the database.</param>
		///	<param name="useStoredProcedure">Use Stored Procedure to access the database.</param>
		/// <param name="providerInvariantName">The provider invariantname.</param>
		public SqlTbReturPembelianCabangProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName; 
		}
		#endregion
		#region Properties
		/// <summary>
		/// 	Gets or sets the connection string to the database.
		/// </summary>
		/// <value>The connection string to the database.</value>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		/// <summary>
		/// 	Gets or sets the value whether or not to use the Stored Procedures to access the database.
		/// </summary>
		/// <value>The value whether or not to use the Stored Procedures to access the database.</value>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}
		
		/// <summary>
		///		Gets or sets the value whether or not to use the provider invariantname to access the database.
		/// </summary>
		/// <value>The value whether or not to use the provider invariantname to access the database.</value>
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
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idTrx)
		{
			// A new SqlDatabase is created on every call from the current _connectionString.
			// Changing ConnectionString affects later calls only.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianCabang_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString,_idTrx);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			
			// With a transaction manager the command runs inside its transaction. Otherwise it
			// runs on its own connection.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Tracking for the key is stopped whether or not a row was actually deleted.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				 // reset our entity in [EntityManager].
				string _Key = EntityLocator.ConstructKeyFromPkItems(typeof(TbReturPembelianCabang), _idTrx);
				EntityManager.StopTracking(_Key);
			}
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows returns false. Any positive count returns true, including more
			// than one row.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			return Convert.ToBoolean(results);		
		}

		#endregion Delete Methods

		#region Find Methods		
		
		///<summary>
		///Gets Records from the datasource using a WHERE clause.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="whereClause">Specifies the condition for the rows returned by a query.</param>
		///<param name="start">Row number, at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="count">out. Provides the total row counts in the datasource.</param>
		///<returns></returns>
		public override TList<TbReturPembelianCabang> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A clause containing any semicolon returns an empty list before a command is built.
			// In that case count stays -1, no database call is made and no events are raised.
			if (whereClause == null)
				whereClause = String.Empty;
			if (whereClause.IndexOf(";") > -1) 
				return new TList<TbReturPembelianCabang>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianCabang_Find", _useStoredProcedure);
			
			// add some temporary parameters to the IDbCommand object, in order to
			// allow us to search based on the provided WHERE clause
			bool searchUsingOR = false;
			// The procedure receives a single flag for the whole clause. One " OR " anywhere means
			// every part is combined with OR. The test is > 0, so an " OR " at the very start does
			// not set the flag.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			
			// Every column parameter starts as DBNull. Columns not named in the clause stay null,
			// which leaves them out of the search.
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@IdSupplier", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString, System.DBNull.Value);
			
			// Both operators become one separator, so grouping and the AND/OR mix are lost; only
			// the single @SearchUsingOR flag survives. The operators must be upper case with a
			// space on each side to be split here. For example, "IdTrx='R01' AND Cabang='X'"
			// becomes the parts "idtrx='r01'" and "cabang='x'".
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// The whole clause is lower-cased, so the values are sent in lower case too, not only
			// the column names.
			string[] parts = whereClause.ToLower().Split('|');
			
			foreach (string part in parts)
			{
				// each part names a column, followed by '=' and the (optionally quoted) value
				if (part.Trim().StartsWith("idtrx ") || part.Trim().StartsWith("idtrx="))
					database.SetParameterValue(commandWrapper, "@IdTrx", part.Trim().Remove(0,5).Trim().TrimStart('=').Trim().Trim('\''));
				else if (part.Trim().StartsWith("tgltrx ") || part.Trim().StartsWith("tgltrx="))
					database.SetParameterValue(commandWrapper, "@Tgltrx", part.Trim().Remove(0,6).Trim().TrimStart('=').Trim().Trim('\''));
				else if (part.Trim().StartsWith("idsupplier ") || part.Trim().StartsWith("idsupplier="))
					database.SetParameterValue(commandWrapper, "@IdSupplier", part.Trim().Remove(0,10).Trim().TrimStart('=').Trim().Trim('\''));
				else if (part.Trim().StartsWith("jenis ") || part.Trim().StartsWith("jenis="))
					database.SetParameterValue(commandWrapper, "@Jenis", part.Trim().Remove(0,5).Trim().TrimStart('=').Trim().Trim('\''));
				else if (part.Trim().StartsWith("diskon ") || part.Trim().StartsWith("diskon="))
					database.SetParameterValue(commandWrapper, "@Diskon", part.Trim().Remove(0,6).Trim().TrimStart('=').Trim().Trim('\''));
				else if (part.Trim().StartsWith("grandtotal ") || part.Trim().StartsWith("grandtotal="))
					database.SetParameterValue(commandWrapper, "@Grandtotal", part.Trim().Remove(0,10).Trim().TrimStart('=').Trim().Trim('\''));
				else if (part.Trim().StartsWith("username ") || part.Trim().StartsWith("username="))
					database.SetParameterValue(commandWrapper, "@Username", part.Trim().Remove(0,8).Trim().TrimStart('=').Trim().Trim('\''));
				else if (part.Trim().StartsWith("nip ") || part.Trim().StartsWith("nip="))
					database.SetParameterValue(commandWrapper, "@Nip", part.Trim().Remove(0,3).Trim().TrimStart('=').Trim().Trim('\''));
				else if (part.Trim().StartsWith("cabang ") || part.Trim().StartsWith("cabang="))
					database.SetParameterValue(commandWrapper, "@Cabang", part.Trim().Remove(0,6).Trim().TrimStart('=').Trim().Trim('\''));
				else if (part.Trim().Length > 0)
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + part);
			}
			
			IDataReader reader = null;
			TList<TbReturPembelianCabang> rows =  new TList<TbReturPembelianCabang>();
			
			try
			{
				// The Requesting event receives the empty result list, so handlers see it before
				// it is filled and again after.
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				// Execute the SP
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// This overload pages on the client: Fill skips to start and keeps pageLength rows
				// from what the procedure returns.
				Fill(reader, rows, start, pageLength);
				
				// The total row count comes from a second result set. If the procedure returns
				// none, or that set is empty, count stays -1.
				if (reader.NextResult())
				{
					if (reader.Read())
					{ 
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{ 
				// close the Reader object
				if (reader != null) reader.Close();
				
				// tidy-up
				commandWrapper = null;
			}
			
			return  rows;
		}

		///<summary>
		///	Gets rows from the datasource based on a supplied <see cref='FilterParameterCollection'/>.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="parameters"><see cref='FilterParameterCollection'/>to select records from table.</param>
		///<param name="orderBy">Order by expression.</param>
		///<param name="start">Row number, at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="count">out. Provides the total row counts in the datasource.</param>
		///<returns></returns>
		public override TList<TbReturPembelianCabang> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{	
			SqlFilterParameterCollection filterParams = null;
			
			// A null collection is replaced by an empty one, so the query runs unfiltered.
			if(parameters == null)
				filterParams = new SqlFilterParameterCollection();
			else
				 filterParams = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Here the paging, ordering and filter placeholders are built into the command from
			// start and pageLength. That is why the reader below is filled without skipping rows.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianCabang_Find_Dynamic", typeof(TbReturPembelianCabangColumn), filterParams, orderBy, start , pageLength);
			
					
			// Each filter value is bound under the name the filter carries. Those names must match
			// the placeholders the command wrapper wrote into the command text.
			for (int i = 0; i < filterParams.Count; i++)
			{
				SqlFilterParameter filterParam = filterParams[i];
				database.AddInParameter(commandWrapper, filterParam.Name, filterParam.DbType, filterParam.GetValue());
			}
			
			TList<TbReturPembelianCabang> rows =  new TList<TbReturPembelianCabang>();
			IDataReader reader = null;
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				// execute the SP
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// read all returned rows into the TList<TbReturPembelianCabang>
				Fill(reader, rows, 0, int.MaxValue);
				// Without a second result set, count falls back to the number of rows actually
				// read rather than -1.
				count = rows.Count;
				
				// retrieve the total count of records
				if (reader.NextResult())
				{
					if (reader.Read())
					{ 
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{ 
				// close the Reader object
				if (reader != null) reader.Close();
				
				// tidy-up
				commandWrapper = null;
			}			
			
			return rows;			
		}

		#endregion Find Methods

		#region Get Methods
		///<summary>
		/// Returns all rows from the TBReturPembelianCabang_Get_List Stored Procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="start">Row number, at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="count">out. Provides the total row counts in the datasource.</param>
		///<returns></returns>
		public override TList<TbReturPembelianCabang> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianCabang_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbReturPembelianCabang> rows =  new TList<TbReturPembelianCabang>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// Execute the SP
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// read all returned rows into the TList<TbReturPembelianCabang>
				Fill(reader, rows, start, pageLength);
				// count is -1 unless the procedure returns a second result set holding the total.
				count = -1;
				// Now get the count out
				if (reader.NextResult())
				{
					if (reader.Read())
					{ 
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{ 
				// close the Reader object
				if (reader !=null) reader.Close();
				
				// tidy up
				commandWrapper = null;
			}		

			return rows;		
		}
		
		///<summary>
		///	Gets paged rows.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="whereClause">SQL filter criteria.</param>
		///<param name="orderBy">SQL order by.</param>
		///<param name="start">Index of the page.</param>
		///<param name="pageLength">Size of the page.</param>
		///<param name="count">out. Provides the total row counts in the datasource.</param>
		///<remarks>Operators must be capitalized (OR, AND)</remarks>
		///<remarks>LIKE should not be in capitals or you'll get an error</remarks>
		///<remarks>Columns/parameters are case sensitive</remarks>
		///<returns></returns>
		public override TList<TbReturPembelianCabang> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianCabang_GetPaged", _useStoredProcedure);
			// Only a text command can contain the paging placeholder. A stored-procedure command
			// is left as it is.
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)  // most likely a dynamic SQL!
			{
				// Every occurrence of SqlUtil.PAGE_INDEX is given the first 8 hex characters of a
				// new GUID, so each call's text uses its own name for it.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0,8));
			}
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is a page index here, not a row number. Paging happens in the procedure, so
			// the reader is read in full.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbReturPembelianCabang> rows = new TList<TbReturPembelianCabang>();
		
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				
				// Execute the SP
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// read all returned rows into the TList<TbReturPembelianCabang>
				Fill(reader, rows, 0, int.MaxValue);
				
				// Now get the count out
				count = rows.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{ 
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{ 
				// close the Reader object
				if (reader !=null) reader.Close();
				
				// tidy up
				commandWrapper = null;
			}		

			return rows;		
		}
		
		///<summary>
		/// Returns a <see cref="TbReturPembelianCabang"/> object.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idTrx"></param>
		///<param name="start">Row number, at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="count">out. Provides the total row counts in the datasource.</param>
		/// <remarks>The <c>Load</c> method does not raise separate events for the Read and Load functionalities. Only the <c>GetByIdTrx</c> events are raised.</remarks>
		///<returns></returns>
		public override TbReturPembelianCabang GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianCabang_GetByIdTrx", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);
			IDataReader reader = null;
			TList<TbReturPembelianCabang> rows =  new TList<TbReturPembelianCabang>();
		
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTrx", rows));
				
				// Execute the SP
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// read all returned rows into the TList<TbReturPembelianCabang>
				Fill(reader, rows, start, pageLength);
				// count is -1 unless a second result set supplies it.
				count = -1;
				// Now get the count out
				if (reader.NextResult())
				{
					if (reader.Read())
					{ 
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTrx", rows));
			}
			finally
			{ 
				// close the Reader object
				if (reader !=null) reader.Close();
				
				// tidy up
				commandWrapper = null;						
			}		

			// The key must identify at most one row. No row gives null, more than one throws
			// DataException, and count still holds whatever the second result set supplied, or -1.
			if (rows.Count == 1)
			{
				return rows[0];			
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion
		
		#region Custom Bulk Insert

		#region BulkInsert methods

		/// <summary>
		/// Copies data in the form of TbReturPembelianCabang list into destination table
		/// Constraints are checked while copying the data
		/// TransactionManager object is passed which determines if the Bulk Copy 
		/// should be executed in the scope of an exsisting transaction
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="entities">The list of TbReturPembelianCabang instance</param>
		/// <returns>None</returns>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbReturPembelianCabang> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// if transaction manager is not null and transaction is open
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// grab the SqlConnection and SqlTransaction from the TransactionManager
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy. A
				// violating row fails the whole WriteToServer call.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				// otherwise create a new SqlBulkCopy instance
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// set the destination table name
			bulkCopy.DestinationTableName = "TBReturPembelianCabang";
			// BulkCopyTimeout is in seconds; 360 is 6 minutes.
			bulkCopy.BulkCopyTimeout = 360;  // 6 minutes, to deal with timeout issues
			
			// create a datatable with structure similar to destination table
			// without any constraints. this allows values such as identity values
			// to be copied, without the insert statement specifying the (pk) column name(s)
			DataTable tbl = new DataTable();
			
			// Column names here and in the mappings must match the destination table's column
			// names, since each mapping pairs identical names.
			DataColumn col0 = tbl.Columns.Add(@"IDTrx", typeof(string));
			col0.AllowDBNull = false;
			
			DataColumn col1 = tbl.Columns.Add(@"TGLTRX", typeof(System.DateTime));
			col1.AllowDBNull = true;

			DataColumn col2 = tbl.Columns.Add(@"IDSupplier", typeof(string));
			col2.AllowDBNull = true;

			DataColumn col3 = tbl.Columns.Add(@"Jenis", typeof(string));
			col3.AllowDBNull = true;

			DataColumn col4 = tbl.Columns.Add(@"Diskon", typeof(decimal));
			col4.AllowDBNull = true;

			DataColumn col5 = tbl.Columns.Add(@"Grandtotal", typeof(decimal));
			col5.AllowDBNull = true;

			DataColumn col6 = tbl.Columns.Add(@"Username", typeof(string));
			col6.AllowDBNull = true;

			DataColumn col7 = tbl.Columns.Add(@"NIP", typeof(string));
			col7.AllowDBNull = true;

			DataColumn col8 = tbl.Columns.Add(@"Cabang", typeof(string));
			col8.AllowDBNull = true;

			
			// add the columns mapping
			bulkCopy.ColumnMappings.Add(@"IDTrx", @"IDTrx");
			bulkCopy.ColumnMappings.Add(@"TGLTRX", @"TGLTRX");
			bulkCopy.ColumnMappings.Add(@"IDSupplier", @"IDSupplier");
			// Mappings go by name, so the order of columns in the DataTable need not match the
			// table.
			bulkCopy.ColumnMappings.Add(@"Jenis", @"Jenis");
			bulkCopy.ColumnMappings.Add(@"Diskon", @"Diskon");
			bulkCopy.ColumnMappings.Add(@"Grandtotal", @"Grandtotal");
			bulkCopy.ColumnMappings.Add(@"Username", @"Username");
			bulkCopy.ColumnMappings.Add(@"NIP", @"NIP");
			bulkCopy.ColumnMappings.Add(@"Cabang", @"Cabang");
			
			// iterate through the TList<TbReturPembelianCabang> and 
			// construct our custom DataTable
			foreach(TbReturPembelianCabang entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified or deleted
				// entities in the list are skipped and left as they are.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				DataRow row = tbl.NewRow();
				row["IDTrx"] = entity.IdTrx;
				// Nullable values map to DBNull when empty. Reference-type strings are assigned
				// directly.
				row["TGLTRX"] = entity.Tgltrx.HasValue ? (object)entity.Tgltrx : System.DBNull.Value;
				row["IDSupplier"] = entity.IdSupplier;
				row["Jenis"] = entity.Jenis;
				row["Diskon"] = entity.Diskon.HasValue ? (object)entity.Diskon : System.DBNull.Value;
				row["Grandtotal"] = entity.Grandtotal.HasValue ? (object)entity.Grandtotal : System.DBNull.Value;
				row["Username"] = entity.Username;
				row["NIP"] = entity.Nip;
				row["Cabang"] = entity.Cabang;
				
				tbl.Rows.Add(row);			
			}
			
			// Write from the source to the destination.
			try
			{
				bulkCopy.WriteToServer(tbl);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// we only intend to send inserted rows, so all rows can be accepted
			foreach(TbReturPembelianCabang entity in entities)
			{
				// This loop is reached only if WriteToServer returned without throwing. On failure
				// no entity has its changes accepted, so the list can be retried. It picks the
				// same Added entities that were copied above.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				// accepts all changes after successfully updated the persistence store
				entity.AcceptChanges();
			}
		}
		
		#endregion BulkInsert methods

		#endregion Custom Bulk Insert

		#region Custom Insert Methods
		
		///<summary>
		///	This method inserts a record into the TBReturPembelianCabang table using stored procedures and
		///  provides a technique for optimistic concurrency by comparing the original values
		///  of the record with the current values in the database.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TbReturPembelianCabang instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TbReturPembelianCabang entity)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianCabang_Insert", _useStoredProcedure);
					
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString,entity.IdTrx);
			
			// A null date is sent as DBNull; the decimals below follow the same rule.
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, entity.Tgltrx == null ? (object)System.DBNull.Value : (object)entity.Tgltrx);
			
			database.AddInParameter(commandWrapper, "@IdSupplier", DbType.AnsiString,entity.IdSupplier);
			
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString,entity.Jenis);
			
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, entity.Diskon == null ? (object)System.DBNull.Value : (object)entity.Diskon);
			
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, entity.Grandtotal == null ? (object)System.DBNull.Value : (object)entity.Grandtotal);
			
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString,entity.Username);
			
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString,entity.Nip);
			
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString,entity.Cabang);
			
			int results = 0;

			// Cache specific properties
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Execute the SP
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// OriginalIdTrx is set to the key just written, so a later Update can find this row by
			// it. This and AcceptChanges run whatever results holds, even zero.
			entity.OriginalIdTrx = entity.IdTrx;

			// accepts all changes after successfully updated the persistence store
			entity.AcceptChanges();

			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Custom Update Methods
		
		///<summary>
		///	This method updates a record in the TBReturPembelianCabang table using stored procedures and 
		///  provides a technique for optimistic concurrency by comparing the original values
		///  of the record with the current values in the database.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TbReturPembelianCabang instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		public  override bool Update(TransactionManager transactionManager, TbReturPembelianCabang entity)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianCabang_Update", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			
			// The procedure locates the row by the old key, which lets Update change the primary
			// key itself.
			database.AddInParameter(commandWrapper, "@OriginalIdTrx", DbType.AnsiString, entity.OriginalIdTrx);
			
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, entity.Tgltrx == null ? (object)System.DBNull.Value : (object)entity.Tgltrx);
			
			database.AddInParameter(commandWrapper, "@IdSupplier", DbType.AnsiString, entity.IdSupplier);
			
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, entity.Diskon == null ? (object)System.DBNull.Value : (object)entity.Diskon);
			
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, entity.Grandtotal == null ? (object)System.DBNull.Value : (object)entity.Grandtotal);
			
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, entity.Username);
			
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);
			
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString, entity.Cabang);
			
			int results = 0;

			// Cache specific properties
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Execute the SP
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Tracking must stop under the entity's current tracking key before OriginalIdTrx and
			// the accepted state are reset below.
			if (DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);

			// From here the new key is the original, so the next Update looks the row up by it.
			// This runs even when no row was updated.
			entity.OriginalIdTrx = entity.IdTrx;

			// accepts all changes after successfully updated the persistence store
			entity.AcceptChanges();

			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			// Zero affected rows returns false, for instance when no row has OriginalIdTrx as its
			// key. The entity has still been accepted by then.
			return Convert.ToBoolean(results);
		}
		#endregion
	}
}
