using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.SqlClient;
using AlneVan.Data.Bases;

#region AlneVan.Data.SqlClient.SqlTbTransaksiJualPulsaProviderBase

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the base class for any <see cref="TbTransaksiJualPulsaProviderBase"/> implementation.
	/// It exposes custom methods (new implementation) and overrides methods with
	/// their default behavior.  This class is provider specific.
	///</summary>
    public abstract class SqlTbTransaksiJualPulsaProviderBase : TbTransaksiJualPulsaProviderBase
	{
		#region Private Fields
		private string _connectionString = null;
		private bool _useStoredProcedure = false;
		private string _providerInvariantName;
		#endregion Private Fields

		#region Constructers

		///<summary>
		/// Initializes a new instance of the SqlTbTransaksiJualPulsaProviderBase class.
		///</summary>
		public SqlTbTransaksiJualPulsaProviderBase()
		{
		}
		///<summary>
		/// Initializes a new instance of the SqlTbTransaksiJualPulsaProviderBase class with the specified settings.
		///</summary>
		///<param name="connectionString">Specified the connection string for the SqlTbTransaksiJualPulsaProvider.</param>
		///<param name="useStoredProcedure">Specifies if the provider use stored procedures (SPROCS) or inline dynamic SQL.</param>
		///<param name="providerInvariantName">Specifies the provider invariant name, which is used when registering the provider.</param>
        public SqlTbTransaksiJualPulsaProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}

		#endregion Constructers

		#region Properties	
		/// <summary>
		/// Gets or sets the ConnectionString for the provider instance.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether stored procedures should be used.
		/// </summary>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure; }
			set {_useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Specifies the provider invariant name, which is used when RegisterProvider() is called.
		/// </summary>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName; }
			set {_providerInvariantName = value; }
		}
		#endregion Properties
	
		#region Methods
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTransaksi">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idTransaksi)
		{
            // Create instance of the database class.
			SqlDatabase sqlDatabase = new SqlDatabase(_connectionString);
			// Create command object.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(sqlDatabase, "dbo.TBTransaksiJualPulsa_Delete", _useStoredProcedure);
			
			
			
			// Create parameters
			sqlDatabase.AddInParameter(dbCommand, "@IdTransaksi", DbType.AnsiString, _idTransaksi);

			OnDataRequesting(new CommandEventArgs(dbCommand, "Delete"));

			int results = 0;

			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(sqlDatabase, dbCommand);
			}

			// Tracking is stopped after the delete whether or not a row was removed, so a cached
			// copy of the entity is dropped even when the database held no such id.
			if (DataRepository.Provider.EnableEntityTracking)
			{
                string entityTrackingKey = EntityLocator.ConstructKeyFromPkItems(typeof(AlneVan.Entities.TbTransaksiJualPulsa),_idTransaksi);
                EntityManager.StopTracking(entityTrackingKey);
			}

			OnDataRequested(new CommandEventArgs(dbCommand, "Delete"));

			// A result of zero rows affected, such as an id that was not found, returns false; any
			// positive count converts to true.
			if (results == 0)
			{
				return false;
			}

			dbCommand = null;

			return (Convert.ToBoolean(results));
		}
		
		/// <summary>
		///		Fills a <see cref="TList<TbTransaksiJualPulsa>"/> From the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="T:System.String"/> instance that contains the WHERE clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="TList<TbTransaksiJualPulsa>"/> instance.</returns>
		public override TList<TbTransaksiJualPulsa> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
            // Stays -1 unless the command returns a second result set holding a total, so -1 means
            // "total unknown", not "no rows".
            count = -1;

            // A clause containing a semicolon yields an empty list with count left at -1 instead
            // of an exception, so callers cannot tell a rejected clause from a search with no
            // matches.
            if (whereClause == null)
                whereClause = String.Empty;
            if (whereClause.IndexOf(";") > -1) return new TList<TbTransaksiJualPulsa>();

			// Create instance of the database class.
			SqlDatabase sqlDatabase = new SqlDatabase(_connectionString);
			
			// Create command object.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(sqlDatabase, "dbo.TBTransaksiJualPulsa_Find", _useStoredProcedure);
						
			bool searchUsingOR = false;
			// OR mode is chosen if " OR " appears anywhere past the first character; a clause
			// mixing AND and OR is then searched as all-OR. The check is case-sensitive, so a
			// lowercase " or " neither sets this flag nor splits the clause below.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
            
            sqlDatabase.AddInParameter(dbCommand, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
            
			// Every filter parameter starts as DBNull so that a column not named in the where
			// clause is left unfiltered; the loop below only overwrites the ones it finds.
			sqlDatabase.AddInParameter(dbCommand, "@IdTransaksi", DbType.AnsiString, System.DBNull.Value);
				
			sqlDatabase.AddInParameter(dbCommand, "@Tanggal", DbType.DateTime, System.DBNull.Value);
				
			sqlDatabase.AddInParameter(dbCommand, "@NamaServer", DbType.AnsiString, System.DBNull.Value);
				
			sqlDatabase.AddInParameter(dbCommand, "@Produk", DbType.AnsiString, System.DBNull.Value);
				
			sqlDatabase.AddInParameter(dbCommand, "@Nominal", DbType.Decimal, System.DBNull.Value);
				
			sqlDatabase.AddInParameter(dbCommand, "@HargaJual", DbType.Decimal, System.DBNull.Value);
				
			sqlDatabase.AddInParameter(dbCommand, "@HargaBeli", DbType.Decimal, System.DBNull.Value);
				
			sqlDatabase.AddInParameter(dbCommand, "@Customer", DbType.AnsiString, System.DBNull.Value);
				
			sqlDatabase.AddInParameter(dbCommand, "@NomerHp", DbType.AnsiString, System.DBNull.Value);
				
			sqlDatabase.AddInParameter(dbCommand, "@Tagihan", DbType.Decimal, System.DBNull.Value);
				
			sqlDatabase.AddInParameter(dbCommand, "@Username", DbType.AnsiString, System.DBNull.Value);
		
            // AND and OR are both turned into the same separator, so each term becomes its own
            // parameter and the connective is kept only as the @SearchUsingOR flag. Any other
            // operator such as LIKE, <, > or IN stays inside the term and is sent as part of the
            // value.
            whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
        
            foreach (string item in whereClause.ToLower().Split('|')) {
                if (item.Trim().StartsWith("idtransaksi ") || item.Trim().StartsWith("idtransaksi=")) {
                    // The field name is matched on the lowercased clause, so the value passed on
                    // is lowercased too; Remove(0, 11) drops exactly the eleven characters of
                    // "idtransaksi", then the equals sign, spaces and single quotes around the
                    // value are stripped. For "IdTransaksi = 'TRX01'" the parameter receives
                    // "trx01".
                    sqlDatabase.SetParameterValue(dbCommand, "@IdTransaksi", item.Trim().Remove(0, 11).Trim().TrimStart('=').Trim().Trim('\''));
                    continue;
                }
            
                if (item.Trim().StartsWith("tanggal ") || item.Trim().StartsWith("tanggal=")) {
                    // Dates and numbers are passed as text stripped of quotes, so conversion to
                    // DateTime or Decimal happens only when the command runs; a value that does
                    // not parse fails there, not here.
                    sqlDatabase.SetParameterValue(dbCommand, "@Tanggal", item.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
                    continue;
                }
            
                if (item.Trim().StartsWith("namaserver ") || item.Trim().StartsWith("namaserver=")) {
                    sqlDatabase.SetParameterValue(dbCommand, "@NamaServer", item.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
                    continue;
                }
            
                if (item.Trim().StartsWith("produk ") || item.Trim().StartsWith("produk=")) {
                    sqlDatabase.SetParameterValue(dbCommand, "@Produk", item.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
                    continue;
                }
            
                if (item.Trim().StartsWith("nominal ") || item.Trim().StartsWith("nominal=")) {
                    sqlDatabase.SetParameterValue(dbCommand, "@Nominal", item.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
                    continue;
                }
            
                if (item.Trim().StartsWith("hargajual ") || item.Trim().StartsWith("hargajual=")) {
                    sqlDatabase.SetParameterValue(dbCommand, "@HargaJual", item.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));
                    continue;
                }
            
                if (item.Trim().StartsWith("hargabeli ") || item.Trim().StartsWith("hargabeli=")) {
                    sqlDatabase.SetParameterValue(dbCommand, "@HargaBeli", item.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));
                    continue;
                }
            
                if (item.Trim().StartsWith("customer ") || item.Trim().StartsWith("customer=")) {
                    sqlDatabase.SetParameterValue(dbCommand, "@Customer", item.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
                    continue;
                }
            
                if (item.Trim().StartsWith("nomerhp ") || item.Trim().StartsWith("nomerhp=")) {
                    sqlDatabase.SetParameterValue(dbCommand, "@NomerHp", item.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
                    continue;
                }
            
                if (item.Trim().StartsWith("tagihan ") || item.Trim().StartsWith("tagihan=")) {
                    sqlDatabase.SetParameterValue(dbCommand, "@Tagihan", item.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
                    continue;
                }
            
                if (item.Trim().StartsWith("username ") || item.Trim().StartsWith("username=")) {
                    sqlDatabase.SetParameterValue(dbCommand, "@Username", item.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
                    continue;
                }
        
                // Any term whose field name matches none of the known columns aborts the whole
                // search, so a clause with a typo or an unsupported column never runs partially.
                if (item.Trim().Length > 0) throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + item);
            }

			IDataReader reader = null;

			TList<TbTransaksiJualPulsa> tmp = new TList<TbTransaksiJualPulsa>();

			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "Find", tmp));
				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(sqlDatabase, dbCommand);
				}
				// The start and pageLength window is applied by Fill while reading, so all
				// matching rows may still be sent by the server even when only one page is kept.
				Fill(reader, tmp, start, pageLength);
				
				//NextResult if stored procedure returned count
				if(reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(dbCommand, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		///		Fills a <see cref="TList<TbTransaksiJualPulsa>"/> from the DataSource using filter parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> instance that contains the <c>Filter</c> clause.</param>
		/// <param name="orderBy">A <see cref="T:System.String"/> instance that contains the <c>ORDER BY</c> clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="TList<TbTransaksiJualPulsa>"/> instance.</returns>
		public override TList<TbTransaksiJualPulsa> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
			
			// Create instance of the database class.
			SqlDatabase sqlDatabase = new SqlDatabase(_connectionString);
			
			// Create command object.
            DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(sqlDatabase, "dbo.TBTransaksiJualPulsa_Find_Dynamic", typeof(TbTransaksiJualPulsaColumn), sqlParams, orderBy, start, pageLength);
			
			// Set parameter values
			for (int i=0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter sqlParam = sqlParams[i];
				sqlDatabase.AddInParameter(dbCommand, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}

			TList<TbTransaksiJualPulsa> tmp = new TList<TbTransaksiJualPulsa>();
			
			IDataReader reader = null;
			
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "Find", tmp));
				if(transactionManager != null)
				{
				    reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
				    reader = Utility.ExecuteReader(sqlDatabase, dbCommand);
				}

                // Paging was already passed into the dynamic command, so every row returned is
                // kept here; count defaults to the rows read and is replaced only if a total comes
                // back as a second result set.
                Fill(reader, tmp, 0, int.MaxValue);
                count = tmp.Count;

				//NextResult if stored procedure returned count
				if(reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(dbCommand, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}         
		
			return tmp;
		}
		
		/// <summary>
		///		Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="TList<TbTransaksiJualPulsa>"/> instance.</returns>
		public override TList<TbTransaksiJualPulsa> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			// Create instance of the database class.
			SqlDatabase sqlDatabase = new SqlDatabase(_connectionString);
			// Create command object.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(sqlDatabase, "dbo.TBTransaksiJualPulsa_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbTransaksiJualPulsa> tmp = new TList<TbTransaksiJualPulsa>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetAll", tmp));
				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(sqlDatabase, dbCommand);
				}
				
				Fill(reader, tmp, start, pageLength);
				
				count = -1;

				if(reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(dbCommand, "GetAll", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		///		Gets Paged rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="T:System.String"/> instance that contains the WHERE clause.</param>
		/// <param name="orderBy">A <see cref="T:System.String"/> instance that contains the ORDER BY clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="TList<TbTransaksiJualPulsa>"/> instance.</returns>
		public override TList<TbTransaksiJualPulsa> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			// Create instance of the database class.
			SqlDatabase sqlDatabase = new SqlDatabase(_connectionString);
			// Create command object.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(sqlDatabase, "dbo.TBTransaksiJualPulsa_GetPaged", _useStoredProcedure);
			
			// Make the page index token unique in inline SQL
			if (dbCommand.CommandType == CommandType.Text && dbCommand.CommandText != null)
			{
				// The page-index token is given a random eight-hex-digit suffix so that two paged
				// queries in the same batch or session do not clash on the same temporary name;
				// this only applies to inline SQL, since a stored procedure's text is just its
				// name.
				dbCommand.CommandText = dbCommand.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			// The where and order-by clauses are passed as whole strings and combined into SQL by
			// the paging command, unlike the other Find, which splits its clause into typed
			// parameters.
			sqlDatabase.AddInParameter(dbCommand, "@WhereClause", DbType.String, whereClause);
			sqlDatabase.AddInParameter(dbCommand, "@OrderBy", DbType.String, orderBy);
			sqlDatabase.AddInParameter(dbCommand, "@PageIndex", DbType.Int32, start);
			sqlDatabase.AddInParameter(dbCommand, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbTransaksiJualPulsa> tmp = new TList<TbTransaksiJualPulsa>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetPaged", tmp));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(sqlDatabase, dbCommand);
				}
				// Paging is done by the command through @PageIndex and @PageSize, so Fill must
				// keep every row it receives rather than apply start and pageLength a second time.
				Fill(reader, tmp, 0, int.MaxValue);
				count = tmp.Count;
				
				//NextResult if stored procedure returned count
				if(reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(dbCommand, "GetPaged", tmp));
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}          

			return tmp;
		}
	
		/// <summary>
		///	 Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="TbTransaksiJualPulsa"/> instance, or null if none is found.</returns>
		public override TbTransaksiJualPulsa GetByIdTransaksi(TransactionManager transactionManager, string _idTransaksi, int start, int pageLength, out int count)
		{
			// Create instance of the database class.
			SqlDatabase sqlDatabase = new SqlDatabase(_connectionString);
			// Create command object.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(sqlDatabase, "dbo.TBTransaksiJualPulsa_GetByIdTransaksi", _useStoredProcedure);
			

			sqlDatabase.AddInParameter(dbCommand, "@IdTransaksi", DbType.AnsiString, _idTransaksi);
			IDataReader reader = null;
			
			TList<TbTransaksiJualPulsa> tmp = new TList<TbTransaksiJualPulsa>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdTransaksi", tmp));
				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(sqlDatabase, dbCommand);
				}
				
				// start and pageLength still apply here, so a start past zero can skip the single
				// matching row and return null even when it exists.
				Fill(reader, tmp, start, pageLength);
				
				count = -1;
				if(reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				
				
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdTransaksi", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}         

			// The key is meant to be unique, so more than one row is treated as a data error
			// rather than silently taking the first.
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
		
		/// <summary>
		///	Bulk inserts the added entities into the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>		
		/// <param name="entities">A <see cref="TList<TbTransaksiJualPulsa>"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbTransaksiJualPulsa> entities)
		{
            SqlBulkCopy copy = null;
			// With an open transaction the copy joins that transaction's connection, so the
			// inserted rows commit or roll back with it; otherwise it opens its own connection and
			// commits on its own.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy, which a bulk copy otherwise skips.
				copy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				copy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// Timeout is in seconds.
			copy.BulkCopyTimeout = 360; //6 Minutes
			copy.DestinationTableName = "TBTransaksiJualPulsa" ;
			DataTable tbl = new DataTable();
			DataColumn col;
			col = tbl.Columns.Add("IDTransaksi", typeof(string));
			col.AllowDBNull = false;
			col = tbl.Columns.Add("Tanggal", typeof(DateTime));
			col.AllowDBNull = true;
			col = tbl.Columns.Add("NamaServer", typeof(string));
			col.AllowDBNull = true;
			col = tbl.Columns.Add("Produk", typeof(string));
			col.AllowDBNull = true;
			col = tbl.Columns.Add("Nominal", typeof(decimal));
			col.AllowDBNull = true;
			col = tbl.Columns.Add("HargaJual", typeof(decimal));
			col.AllowDBNull = true;
			col = tbl.Columns.Add("HargaBeli", typeof(decimal));
			col.AllowDBNull = true;
			col = tbl.Columns.Add("Customer", typeof(string));
			col.AllowDBNull = true;
			col = tbl.Columns.Add("NomerHP", typeof(string));
			col.AllowDBNull = true;
			col = tbl.Columns.Add("Tagihan", typeof(decimal));
			col.AllowDBNull = true;
			col = tbl.Columns.Add("Username", typeof(string));
			col.AllowDBNull = true;
			// Mappings are by name, so the DataTable column names must match the table's column
			// names exactly, including the case of "IDTransaksi" and "NomerHP".
			copy.ColumnMappings.Add("IDTransaksi", "IDTransaksi" );
			copy.ColumnMappings.Add("Tanggal", "Tanggal" );
			copy.ColumnMappings.Add("NamaServer", "NamaServer" );
			copy.ColumnMappings.Add("Produk", "Produk" );
			copy.ColumnMappings.Add("Nominal", "Nominal" );
			copy.ColumnMappings.Add("HargaJual", "HargaJual" );
			copy.ColumnMappings.Add("HargaBeli", "HargaBeli" );
			copy.ColumnMappings.Add("Customer", "Customer" );
			copy.ColumnMappings.Add("NomerHP", "NomerHP" );
			copy.ColumnMappings.Add("Tagihan", "Tagihan" );
			copy.ColumnMappings.Add("Username", "Username" );
			foreach (TbTransaksiJualPulsa entity in entities)
			{
				// Only entities in the Added state are copied; modified or deleted ones in the
				// same list are ignored and keep their state.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				DataRow row = tbl.NewRow();
				row["IDTransaksi"] = entity.IdTransaksi;
				// Nullable values are boxed first so that a missing value becomes DBNull, because
				// a DataRow does not accept a plain null.
				row["Tanggal"] = ((object)entity.Tanggal) ?? DBNull.Value;
				row["NamaServer"] = entity.NamaServer;
				row["Produk"] = entity.Produk;
				row["Nominal"] = ((object)entity.Nominal) ?? DBNull.Value;
				row["HargaJual"] = ((object)entity.HargaJual) ?? DBNull.Value;
				row["HargaBeli"] = ((object)entity.HargaBeli) ?? DBNull.Value;
				row["Customer"] = entity.Customer;
				row["NomerHP"] = entity.NomerHp;
				row["Tagihan"] = ((object)entity.Tagihan) ?? DBNull.Value;
				row["Username"] = entity.Username;
				tbl.Rows.Add(row);
			}

			// The whole table is sent in one call; if it throws, no entity below is marked as
			// saved, so the list still shows them as Added.
			try
			{
				copy.WriteToServer(tbl);
			}
			finally
			{
				copy.Close();
			}

			// A second pass marks entities as saved only after the copy succeeds, so a failed copy
			// leaves them pending for a retry.
			foreach (TbTransaksiJualPulsa entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				entity.AcceptChanges();
			}
		}
		/// <summary>
		///	Inserts a <see cref="TbTransaksiJualPulsa"/> object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbTransaksiJualPulsa"/> object.</param>
		/// <returns>Returns <c>true</c> if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TbTransaksiJualPulsa entity)
		{
			// Create instance of the database class.
			SqlDatabase sqlDatabase = new SqlDatabase(_connectionString);
			// Create command object.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(sqlDatabase, "dbo.TBTransaksiJualPulsa_Insert", _useStoredProcedure);
			
			
			// Create parameters
			sqlDatabase.AddInParameter(dbCommand, "@IdTransaksi", DbType.AnsiString, entity.IdTransaksi);
				
			sqlDatabase.AddInParameter(dbCommand, "@Tanggal", DbType.DateTime, ((object)entity.Tanggal) ?? System.DBNull.Value);
				
			sqlDatabase.AddInParameter(dbCommand, "@NamaServer", DbType.AnsiString, entity.NamaServer);
				
			sqlDatabase.AddInParameter(dbCommand, "@Produk", DbType.AnsiString, entity.Produk);
				
			sqlDatabase.AddInParameter(dbCommand, "@Nominal", DbType.Decimal, ((object)entity.Nominal) ?? System.DBNull.Value);
				
			sqlDatabase.AddInParameter(dbCommand, "@HargaJual", DbType.Decimal, ((object)entity.HargaJual) ?? System.DBNull.Value);
				
			sqlDatabase.AddInParameter(dbCommand, "@HargaBeli", DbType.Decimal, ((object)entity.HargaBeli) ?? System.DBNull.Value);
				
			sqlDatabase.AddInParameter(dbCommand, "@Customer", DbType.AnsiString, entity.Customer);
				
			sqlDatabase.AddInParameter(dbCommand, "@NomerHp", DbType.AnsiString, entity.NomerHp);
				
			sqlDatabase.AddInParameter(dbCommand, "@Tagihan", DbType.Decimal, ((object)entity.Tagihan) ?? System.DBNull.Value);
				
			sqlDatabase.AddInParameter(dbCommand, "@Username", DbType.AnsiString, entity.Username);
			
			
            int results = 0;

            OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
                results = Utility.ExecuteNonQuery(sqlDatabase, dbCommand);
			}

            // The new key becomes the original key, so a later Update can find the row by
            // @OriginalIdTransaksi even if IdTransaksi is changed afterwards.
            entity.OriginalIdTransaksi = entity.IdTransaksi;
			entity.AcceptChanges();

            OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
            // The entity is marked saved even when no row was affected, so the return value is the
            // only sign that the insert did nothing.
            return (Convert.ToBoolean(results));
		}
		
		/// <summary>
		///	Updates an existing row in the datasource with the values from the entity object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>		
		/// <param name="entity">A <see cref="TbTransaksiJualPulsa"/> object instance.</param>
		/// <returns>Returns <c>true</c> if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, TbTransaksiJualPulsa entity)
		{
            // Create instance of the database class.
			SqlDatabase sqlDatabase = new SqlDatabase(_connectionString);
			// Create command object.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(sqlDatabase, "dbo.TBTransaksiJualPulsa_Update", _useStoredProcedure);
			
			// Create parameters
			sqlDatabase.AddInParameter(dbCommand, "@IdTransaksi", DbType.AnsiString, entity.IdTransaksi);
				
			// The row is matched on the key it had when it was loaded, which lets an update change
			// the primary key itself.
			sqlDatabase.AddInParameter(dbCommand, "@OriginalIdTransaksi", DbType.AnsiString, entity.OriginalIdTransaksi);
				
			sqlDatabase.AddInParameter(dbCommand, "@Tanggal", DbType.DateTime, ((object)entity.Tanggal) ?? System.DBNull.Value);
				
			sqlDatabase.AddInParameter(dbCommand, "@NamaServer", DbType.AnsiString, entity.NamaServer);
				
			sqlDatabase.AddInParameter(dbCommand, "@Produk", DbType.AnsiString, entity.Produk);
				
			sqlDatabase.AddInParameter(dbCommand, "@Nominal", DbType.Decimal, ((object)entity.Nominal) ?? System.DBNull.Value);
				
			sqlDatabase.AddInParameter(dbCommand, "@HargaJual", DbType.Decimal, ((object)entity.HargaJual) ?? System.DBNull.Value);
				
			sqlDatabase.AddInParameter(dbCommand, "@HargaBeli", DbType.Decimal, ((object)entity.HargaBeli) ?? System.DBNull.Value);
				
			sqlDatabase.AddInParameter(dbCommand, "@Customer", DbType.AnsiString, entity.Customer);
				
			sqlDatabase.AddInParameter(dbCommand, "@NomerHp", DbType.AnsiString, entity.NomerHp);
				
			sqlDatabase.AddInParameter(dbCommand, "@Tagihan", DbType.Decimal, ((object)entity.Tagihan) ?? System.DBNull.Value);
				
			sqlDatabase.AddInParameter(dbCommand, "@Username", DbType.AnsiString, entity.Username);
						
			int results = 0;

            OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(sqlDatabase, dbCommand);
			}

			// The old tracking key is dropped before AcceptChanges, because the key may have
			// changed and the cached entry would point to the old identity.
			if (DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);

            // After a key change the new key becomes the original for the next update; this
            // happens even when zero rows matched, so a lost update can be retried only through
            // the return value.
            entity.OriginalIdTransaksi = entity.IdTransaksi;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
			return (Convert.ToBoolean(results));
		}

        #endregion Methods

	}
	
}

#endregion
