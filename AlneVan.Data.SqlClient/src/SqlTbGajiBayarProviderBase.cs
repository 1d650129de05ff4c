#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
#endregion

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// SqlTbGajiBayarProviderBase.
	/// </summary>
	public abstract class SqlTbGajiBayarProviderBase : AlneVan.Data.Bases.TbGajiBayarProviderBase
	{
		#region Private Members

		/// <summary>
		/// Set through the constructor or the properties below; every command reads them at call
		/// time.
		/// </summary>
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion Private Members

		#region Constructors
		/// <summary>
		/// Creates a new <see cref="SqlTbGajiBayarProviderBase"/> instance.
		/// </summary>
		public SqlTbGajiBayarProviderBase()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="SqlTbGajiBayarProviderBase"/> instance.
		/// </summary>
		/// <param name="connectionString">Connection string.</param>
		/// <param name="useStoredProcedure">if <c>true</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTbGajiBayarProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
		    _connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion Constructors
					
		///<summary>
		/// Gets or sets the Connection string.
		///</summary>			
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		///<summary>
		/// Gets or sets whether to use stored procedures.
		///</summary>			
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		///<summary>
		/// Gets or sets the name of the Database provider.
		///</summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
	
		#region TbGajiBayar Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTransaksi">
		/// 	Id Transaksi. Primary Key.
		///		<br>Column:<c> IDTransaksi </c>
		///		<br> PRIMARY KEY </br>/// </param>
/// <remarks>Deletes based on Primary Key(s).
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idTransaksi)
		{
			// A new Database wrapper is built on every call from the current connection string, so
			// a changed ConnectionString takes effect on the next call.
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGaji_bayar_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTransaksi", DbType.AnsiString, _idTransaksi);
			// Raised before execution, so handlers see the command with all parameters set.
			OnDataRequesting(new CommandEventArgs(commandWrapper,"Delete"));
			int results = 0;

			if (transactionManager != null)
			{
				// A non-null manager is used as given. Its IsOpen state is not checked here,
				// unlike in BulkInsert.
				results = AlneVan.Data.Utility.ExecuteNonQuery( transactionManager, commandWrapper);
			}
			else
			{
				results = AlneVan.Data.Utility.ExecuteNonQuery( database, commandWrapper);
			}

			// Tracking is dropped even when no row was deleted.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string key = EntityLocator.ConstructKeyFromPkItems(typeof(TbGajiBayar), _idTransaksi);
				EntityManager.StopTracking(key);
				
			}
			OnDataRequested(new CommandEventArgs(commandWrapper,"Delete"));
			
			// Zero affected rows returns false. The tracking removal and the DataRequested event
			// have already happened by then.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			
			// Any non-zero affected count, including more than one, gives true.
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region TbGajiBayar Find Methods

		/// <summary>
		///	Finds rows in the DataSource.
		/// </summary>
		/// <param name="whereClause">The sql filter.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of all items matching the filter.</param>
		/// <returns>Returns an instance of the TList&lt; TbGajiBayar&gt; class.</returns>
		public override TList<TbGajiBayar> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			
			// A filter containing a semicolon returns an empty list without reaching the database,
			// and count stays -1.
			if (whereClause == null)
				whereClause = String.Empty;
			if (whereClause.IndexOf(";")>-1) return new TList<TbGajiBayar>();
		
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGaji_bayar_Find", _useStoredProcedure); 

			bool searchUsingOR = false;
			// The test is > 0, so an " OR " at the very start does not count. If any OR appears,
			// the whole filter is searched with OR semantics, even when AND parts are mixed in.
			if (whereClause.IndexOf(" OR ") > 0) 
				searchUsingOR = true;
				
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@IdTransaksi", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nominal", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@AsalDana", DbType.AnsiString, DBNull.Value);
			
			// The split runs before ToLower, so only upper-case " AND " and " OR " separate parts.
			// Lower-case "and" stays inside one part and then fails the column match below.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Values are lower-cased along with column names, so "IDTransaksi = 'T01'" sends "t01"
			// to @IdTransaksi.
			string[] clauses = whereClause.ToLower().Split('|');
			char[] equalSign = {'='};
			char[] singleQuote = {'\''};
			
			// each part names a column followed by its value
			foreach (string clause in clauses)
			{
				if (clause.Trim().StartsWith("idtransaksi ") || clause.Trim().StartsWith("idtransaksi="))
				{
					// Strips the 11 characters of "idtransaksi", then the '=' and the quotes. For
					// example, "idtransaksi = 't01'" becomes "t01". The other branches remove 7,
					// 3, 7 and 8 characters, the lengths of their column names.
					database.SetParameterValue(commandWrapper, "@IdTransaksi", 
						clause.Trim().Remove(0,11).Trim().TrimStart(equalSign).Trim().Trim(singleQuote));
					continue;
				}
				if (clause.Trim().StartsWith("tanggal ") || clause.Trim().StartsWith("tanggal="))
				{
					database.SetParameterValue(commandWrapper, "@Tanggal", 
						clause.Trim().Remove(0,7).Trim().TrimStart(equalSign).Trim().Trim(singleQuote));
					continue;
				}
				if (clause.Trim().StartsWith("nip ") || clause.Trim().StartsWith("nip="))
				{
					database.SetParameterValue(commandWrapper, "@Nip", 
						clause.Trim().Remove(0,3).Trim().TrimStart(equalSign).Trim().Trim(singleQuote));
					continue;
				}
				if (clause.Trim().StartsWith("nominal ") || clause.Trim().StartsWith("nominal="))
				{
					database.SetParameterValue(commandWrapper, "@Nominal", 
						clause.Trim().Remove(0,7).Trim().TrimStart(equalSign).Trim().Trim(singleQuote));
					continue;
				}
				if (clause.Trim().StartsWith("asaldana ") || clause.Trim().StartsWith("asaldana="))
				{
					database.SetParameterValue(commandWrapper, "@AsalDana", 
						clause.Trim().Remove(0,8).Trim().TrimStart(equalSign).Trim().Trim(singleQuote));
					continue;
				}
				
				// Any part that names no known column throws. An empty part is skipped, so an
				// empty whereClause matches all rows. A part repeating a column overwrites the
				// earlier value.
				if (clause.Trim().Length > 0) throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + clause);
			}
			
			IDataReader reader = null;			

			TList<TbGajiBayar> tmp = new TList<TbGajiBayar>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				if (transactionManager != null)
				{
					reader = AlneVan.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = AlneVan.Data.Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging happens on the client. Fill skips to start and reads up to pageLength
				// rows from the first result set. count comes from a second result set if one
				// exists, otherwise it stays -1.
				AlneVan.Data.Bases.TbGajiBayarProviderBaseCore.Fill(reader, tmp, start, pageLength);
				
				if (reader.NextResult())
					if (reader.Read())
						count = reader.GetInt32(0);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			} 			
			
			return tmp;
		}

		/// <summary>
		///	Finds rows in the DataSource.
		/// </summary>
		/// <param name="parameters">The parameters - values collection OR where clause to filter results.</param>
		/// <param name="orderBy">Order by clause/SQL to filter the result OR the name of a stored procedure to use.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of all items matching the filter.</param>
		/// <returns>Returns an instance of the TList&lt; TbGajiBayar&gt; class.</returns>
		public override TList<TbGajiBayar> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection parms = null;
			
			// A null collection becomes an empty one, so the dynamic procedure runs with no
			// filter.
			if (parameters == null)
				parms = new SqlFilterParameterCollection();
			else
				parms = parameters.GetParameters();
						
			Database database = new SqlDatabase(_connectionString);
			// Filter, order and paging are all handed to the command builder here. The reader
			// below is therefore read in full rather than paged again.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGaji_bayar_Find_Dynamic", typeof(TbGajiBayarColumn), parms, orderBy, start , pageLength); 
			
			foreach (SqlFilterParameter parm in parms)
			{
				database.AddInParameter(commandWrapper, parm.Name, parm.DbType, parm.GetValue());
			}
			
			TList<TbGajiBayar> tmp = new TList<TbGajiBayar>();
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				if (transactionManager != null)
				{
					reader = AlneVan.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = AlneVan.Data.Utility.ExecuteReader(database, commandWrapper);
				}
				
				AlneVan.Data.Bases.TbGajiBayarProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				// count defaults to the rows actually read and is replaced only when the command
				// returns a second result set holding a total.
				count = tmp.Count;
				if (reader.NextResult())
					if (reader.Read())
						count = reader.GetInt32(0);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		#endregion
		
		#region TbGajiBayar Get By Foreign Key Methods


		#endregion 
		
		#region TbGajiBayar GetAll Methods
		
		/// <summary>
		///	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of all items matching the filter.</param>
		/// <returns>Returns an instance of the TList&lt; TbGajiBayar&gt; class.</returns>
		public override TList<TbGajiBayar> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
		    
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGaji_bayar_Get_List", _useStoredProcedure); 
			IDataReader reader = null;
			
			TList<TbGajiBayar> tmp = new TList<TbGajiBayar>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if (transactionManager != null)
				{
					reader = AlneVan.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = AlneVan.Data.Utility.ExecuteReader(database, commandWrapper);
				}
				AlneVan.Data.Bases.TbGajiBayarProviderBaseCore.Fill(reader, tmp, start, pageLength);
				
				// Unlike the paged and dynamic finds, count is -1 when no total result set comes
				// back, not the number of rows read.
				count = -1;
				if (reader.NextResult())
					if (reader.Read())
						count = reader.GetInt32(0);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return tmp;
		}
		#endregion
		
		#region TbGajiBayar GetPaged Methods
		
		/// <summary>
		///	Gets a page of rows from the DataSource.
		/// </summary>
		/// <param name="whereClause">The sql filter.</param>
		/// <param name="orderBy">Order by clause/SQL to filter the result OR the name of a stored procedure to use.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of all items matching the filter.</param>
		/// <returns>Returns an instance of the TList&lt; TbGajiBayar&gt; class.</returns>
		public override TList<TbGajiBayar> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGaji_bayar_GetPaged", _useStoredProcedure); 
			// Applies only when the builder returns text rather than a procedure call. Every
			// occurrence of the page-index name gets the same 8-hex-character suffix from a fresh
			// Guid, so each call uses a different name.
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{ 
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0,8)); 
			}
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is passed through unchanged as the page index, and pageLength as the page
			// size. The server does the paging, so Fill reads every returned row.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<TbGajiBayar> tmp = new TList<TbGajiBayar>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
				if (transactionManager != null)
				{
					reader = AlneVan.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = AlneVan.Data.Utility.ExecuteReader(database, commandWrapper);
				}
				AlneVan.Data.Bases.TbGajiBayarProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				// Row count is the fallback when the command returns no total result set.
				count = tmp.Count;
				if (reader.NextResult())
					if (reader.Read())
						count = reader.GetInt32(0);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
			}
			catch(Exception )
			{
				throw;
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		#endregion
		
		#region TbGajiBayar GetByIdTransaksi
		
		/// <summary>
		///	Gets rows from the datasource based on the SqlFilterParameterCollection passed in.
		///	This function lets you specify any number of search paramters at runtime
		///	to filter the results that are returned from the database.
		/// </summary>
		/// <param name="_idTransaksi">The _Id Transaksi key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of all items matching the filter.</param>
		/// <returns>An instance of the TbGajiBayar class.</returns>
		public override TbGajiBayar GetByIdTransaksi(TransactionManager transactionManager, string _idTransaksi, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGaji_bayar_GetByIdTransaksi", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTransaksi", DbType.AnsiString, _idTransaksi);
			IDataReader reader = null;
			
			TList<TbGajiBayar> tmp = new TList<TbGajiBayar>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTransaksi", tmp));
				if (transactionManager != null)
				{
					reader = AlneVan.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = AlneVan.Data.Utility.ExecuteReader(database, commandWrapper);
				}
				
				AlneVan.Data.Bases.TbGajiBayarProviderBaseCore.Fill(reader, tmp, start, pageLength);
				// count stays -1 unless the procedure returns a total as a second result set.
				count = -1;
				if (reader.NextResult())
					if (reader.Read())
						count = reader.GetInt32(0);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTransaksi", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// Zero rows gives null. More than one row for the key throws, because the caller
			// expects a single instance.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
    		
		#endregion
		
		#region TbGajiBayar BulkInsert Method
		/// <summary>
		///	Inserts a collection of rows into the datasource.
		/// </summary>
		/// <remarks>
		///	This version of Insert doesn't need a Primary Key in order to insert a row.
		/// </remarks>
		/// <param name="entities">subtype of a TList&lt; TbGajiBayar&gt; class.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbGajiBayar> entities)
		{
			// Declare a SqlBulkCopy object from the System.Data.SqlClient namespace.
			SqlBulkCopy copy = null;

			// The shared connection and transaction are used only when the manager is open.
			// Otherwise the copy opens its own connection and runs outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				copy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// Create a new SqlBulkCopy object.
				copy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
	
			// Time Out = 6 min
			copy.BulkCopyTimeout = 360;
			DataTable dt = new DataTable();
			
			// Specify the destination table name.
			copy.DestinationTableName = "TBGaji_bayar";
			
			// IDTransaksi
			DataColumn IdTransaksi = dt.Columns.Add("IDTransaksi", typeof(string));
			// The key column rejects DBNull, so an entity without IdTransaksi fails while its row
			// is added, before anything is written.
			IdTransaksi.AllowDBNull = false;
			
			// Tanggal
			DataColumn Tanggal = dt.Columns.Add("Tanggal", typeof(DateTime));
			Tanggal.AllowDBNull = true;
			
			// NIP
			DataColumn Nip = dt.Columns.Add("NIP", typeof(string));
			Nip.AllowDBNull = true;
			
			// Nominal
			DataColumn Nominal = dt.Columns.Add("Nominal", typeof(decimal));
			Nominal.AllowDBNull = true;
			
			// AsalDana
			DataColumn AsalDana = dt.Columns.Add("AsalDana", typeof(string));
			AsalDana.AllowDBNull = true;
			
			// Add mapping columns. You can skip this step if the table has the same format as the DataTable;
			copy.ColumnMappings.Add("IDTransaksi", "IDTransaksi");
			copy.ColumnMappings.Add("Tanggal", "Tanggal");
			copy.ColumnMappings.Add("NIP", "NIP");
			copy.ColumnMappings.Add("Nominal", "Nominal");
			copy.ColumnMappings.Add("AsalDana", "AsalDana");
		
			// insert each record into the DataTable
			foreach (TbGajiBayar entityToCopy in entities)
			{
				#region Copy property values
	
				// Only entities in the Added state are copied. Modified or deleted entities in the
				// list are ignored and keep their state.
				if (entityToCopy.EntityState != EntityState.Added)
					continue;
					
				DataRow row = dt.NewRow();
		

				row["IDTransaksi"] = entityToCopy.IdTransaksi;
				// Null values of the nullable date and amount are stored as DBNull so the
				// DataTable accepts them.
				row["Tanggal"] = (entityToCopy.Tanggal==null) ? System.DBNull.Value : (object)entityToCopy.Tanggal;
				row["NIP"] = entityToCopy.Nip;
				row["Nominal"] = (entityToCopy.Nominal==null) ? System.DBNull.Value : (object)entityToCopy.Nominal;
				row["AsalDana"] = entityToCopy.AsalDana;
				dt.Rows.Add(row);
				#endregion
			}
			
			// Write from the source to the destination.
			try
			{
				copy.WriteToServer(dt);
			}
			finally
			{
				copy.Close();
			}
			
			// AcceptChanges runs only after WriteToServer returns. If the copy throws, every
			// entity stays Added and can be retried.
			foreach (TbGajiBayar entityToCopy in entities)
			{
				if (entityToCopy.EntityState != EntityState.Added)
					continue;
					
				entityToCopy.AcceptChanges();
			}
			
		}
		#endregion
		
		#region TbGajiBayar insert Methods
		
        /// <summary>
        /// Inserts a TbGajiBayar object into the datasource using a stored procedure.
        /// </summary>
        /// <param name="entity">TbGajiBayar object to insert.</param>
        /// <remarks>After inserting into the datasource, the <see cref="TbGajiBayar"/> object will be updated with any Identity.</remarks>
        /// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TbGajiBayar entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGaji_bayar_Insert", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@IdTransaksi", DbType.AnsiString, entity.IdTransaksi);
			// The nullable date and amount go as DBNull when unset. The string fields are passed
			// as they are.
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal != null ? (object) entity.Tanggal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);
			database.AddInParameter(commandWrapper, "@Nominal", DbType.Decimal, entity.Nominal != null ? (object) entity.Nominal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@AsalDana", DbType.AnsiString, entity.AsalDana);
			
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if (transactionManager != null)
			{
				results = AlneVan.Data.Utility.ExecuteNonQuery( transactionManager, commandWrapper);
			}
			else
			{
				results = AlneVan.Data.Utility.ExecuteNonQuery( database, commandWrapper);
			}
			// Records the stored key so that a later Update can find the row even if IdTransaksi
			// is then changed. This and AcceptChanges run even when zero rows were affected.
			entity.OriginalIdTransaksi = entity.IdTransaksi;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// true for any non-zero affected count.
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region TbGajiBayar Update Methods
	
        /// <summary>
        /// Updates the specified TbGajiBayar object into the datasource using a stored procedure.
        /// </summary>
        /// <param name="entity">TbGajiBayar object to update.</param>
        /// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, TbGajiBayar entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGaji_bayar_Update", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@IdTransaksi", DbType.AnsiString, entity.IdTransaksi);
			// The row is located by the key it had when loaded or inserted, which lets Update
			// change IdTransaksi itself.
			database.AddInParameter(commandWrapper, "@OriginalIdTransaksi", DbType.AnsiString, entity.OriginalIdTransaksi);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal != null ? (object) entity.Tanggal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);
			database.AddInParameter(commandWrapper, "@Nominal", DbType.Decimal, entity.Nominal != null ? (object) entity.Nominal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@AsalDana", DbType.AnsiString, entity.AsalDana);
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			if (transactionManager != null)
			{
				results = AlneVan.Data.Utility.ExecuteNonQuery( transactionManager, commandWrapper);
			}
			else
			{
				results = AlneVan.Data.Utility.ExecuteNonQuery( database, commandWrapper);
			}

			// The old tracking entry is dropped after the write, whatever the affected count.
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
		
			// After a key change, the new key becomes the original for the next update.
			entity.OriginalIdTransaksi = entity.IdTransaksi;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return (System.Convert.ToBoolean(results));
		}
		#endregion		
	} // end class
} // end namespace
