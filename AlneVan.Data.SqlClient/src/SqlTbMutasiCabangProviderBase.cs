#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	///This class is the base class for any <see cref="TbMutasiCabangProviderBase"/> implementation that uses a SQL database as a back-end.
	///</summary>
	public abstract class SqlTbMutasiCabangProviderBase : TbMutasiCabangProviderBase
	{
		#region Custom Members
        /// <summary>
        /// Connection stringname
        /// </summary>
        private string _connectionString;
        /// <summary>
        /// Use stored procedure
        /// </summary>
        private bool _useStoredProcedure;
        /// <summary>
        /// Provider invariant name
        /// </summary>
        private string _providerInvariantName;


        /// <summary>
        /// Initializes a new instance of the SqlTbMutasiCabangProviderBase class.
        /// </summary>
        public SqlTbMutasiCabangProviderBase() { }


        /// <summary>
        /// Initializes a new instance of the SqlTbMutasiCabangProviderBase class.
        /// </summary>
        /// <param name="connectionString">The connection string used to access the database</param>
        /// <param name="useStoredProcedure">Flag telling the provider to use stored procedures instead of inline SQL</param>
        /// <param name="providerInvariantName">The name of the ADO.NET provider to be used to communicate with the database.</param>
        public SqlTbMutasiCabangProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
        {
            this._connectionString = connectionString;
            this._useStoredProcedure = useStoredProcedure;
            this._providerInvariantName = providerInvariantName;
        }

		/// <summary>
		/// Gets or sets the connection string used to access the database.
		/// </summary>
		/// <returns>The database connection string.</returns>
        public string ConnectionString 
        {
            get
            {
	                return this._connectionString;
            }
            set
            {
            	this._connectionString = value;
            }
        }

		/// <summary>
		/// Gets or sets a value indicating whether Stored Procedures are used to communicate with the database.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if stored procedures are to be used; otherwise, <c>false</c>.
		/// </value>
        public bool UseStoredProcedure
        {
            get{ return this._useStoredProcedure; }
            set{ this._useStoredProcedure = value; }
        }

		/// <summary>
		/// Gets or sets the name of the ADO.NET provider to be used to communicate with the database.
		/// </summary>
		/// <value>
		/// The name of the ADO.NET provider.
		/// </value>
        public string ProviderInvariantName
        {
            get{ return this._providerInvariantName; }
            set{ this._providerInvariantName = value; }
        }
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object. </param>
		/// <param name="_kodeMutasi">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _kodeMutasi)
		{
			// Each call builds its own SqlDatabase from the connection string. When a
			// TransactionManager is passed, the command runs on that manager's connection and
			// transaction instead.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBMutasiCabang_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@KodeMutasi", DbType.AnsiString, _kodeMutasi);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// The tracked entity is released whether or not a row was actually deleted, so stale
			// cached copies are not handed out again.
			if(DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbMutasiCabang), _kodeMutasi);
				EntityManager.StopTracking(entityKey);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means the key was not found, and the method returns false.
			if ( results == 0 )
			{
				return false;
			}
			
			commandWrapper = null;

			// Any nonzero row count gives true.
			return Convert.ToBoolean(results);
		}



		#endregion Delete Methods

		#region Find Methods
			
		/// <summary>
		/// Refines the search results of <see cref="Find(TransactionManager, string, int, int, out int)"/> using the specified where clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance. </param>
		/// <param name="whereClause">A query string. An empty string returns the entire result set.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Total results.</param>
		/// <returns>Returns a typed collection of TbMutasiCabang objects.</returns>
		public override TList<TbMutasiCabang> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// -1 tells the caller the total is unknown. It stays -1 if the command returns no
			// second result set holding a row count.
			count = -1;
			//split the where clause to see if there is any join statement
			if (whereClause == null)
				whereClause = String.Empty;
			if (whereClause.IndexOf(";") > -1) return new TList<TbMutasiCabang>();
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBMutasiCabang_Find", _useStoredProcedure);
			bool _searchUsingOR = false;
			// A single " OR " anywhere in the clause makes the stored procedure combine every
			// supplied filter with OR. A clause that mixes AND and OR is therefore searched
			// entirely as OR. IndexOf > 0 also ignores an " OR " at position 0.
			if(whereClause.IndexOf(" OR ") > 0) _searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, _searchUsingOR);
			// Every filter parameter starts as DBNull, and only the columns named in the clause
			// are set below. An empty clause gives one empty piece, which is skipped, so all rows
			// match.
			database.AddInParameter(commandWrapper, "@KodeMutasi", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@MutasiKeluar", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@MutasiMasuk", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@MutasiAkhir", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Hpp", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString, DBNull.Value);
		
			// Both " AND " and " OR " become the same '|' separator, so each piece must hold
			// exactly one column test. Any piece whose column is not listed below makes the method
			// throw ArgumentException. The pieces are lowercased before matching, so column names
			// match in any case.
			string searchClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string [] words = searchClause.ToLower().Split('|');
			char [] separator = {'='};
			char [] otherSeparator = {'\''};

			foreach(string word in words)
			{
				if (word.Trim().StartsWith("kodemutasi ") || word.Trim().StartsWith("kodemutasi="))
				{
					// The Remove count equals the length of the matched column name ("kodemutasi"
					// is 10 characters), so what remains is the operator and the value. For
					// "KodeMutasi = 'M01'" the piece is lowercased to "kodemutasi = 'm01'",
					// Remove(0, 10) leaves " = 'm01'", and trimming spaces, the leading '=' and
					// the quotes leaves "m01".
					database.SetParameterValue(commandWrapper, "@KodeMutasi", word.Trim().Remove(0, 10).Trim().TrimStart(separator).Trim().Trim(otherSeparator));
				}
				else if (word.Trim().StartsWith("tanggal ") || word.Trim().StartsWith("tanggal="))
				{
					// Remove(0, 7) strips "tanggal", which is 7 characters.
					database.SetParameterValue(commandWrapper, "@Tanggal", word.Trim().Remove(0, 7).Trim().TrimStart(separator).Trim().Trim(otherSeparator));
				}
				else if (word.Trim().StartsWith("kodebarang ") || word.Trim().StartsWith("kodebarang="))
				{
					database.SetParameterValue(commandWrapper, "@KodeBarang", word.Trim().Remove(0, 10).Trim().TrimStart(separator).Trim().Trim(otherSeparator));
				}
				else if (word.Trim().StartsWith("mutasikeluar ") || word.Trim().StartsWith("mutasikeluar="))
				{
					// Remove(0, 12) strips "mutasikeluar", which is 12 characters.
					database.SetParameterValue(commandWrapper, "@MutasiKeluar", word.Trim().Remove(0, 12).Trim().TrimStart(separator).Trim().Trim(otherSeparator));
				}
				else if (word.Trim().StartsWith("mutasimasuk ") || word.Trim().StartsWith("mutasimasuk="))
				{
					// Remove(0, 11) strips "mutasimasuk", which is 11 characters.
					database.SetParameterValue(commandWrapper, "@MutasiMasuk", word.Trim().Remove(0, 11).Trim().TrimStart(separator).Trim().Trim(otherSeparator));
				}
				else if (word.Trim().StartsWith("mutasiakhir ") || word.Trim().StartsWith("mutasiakhir="))
				{
					// Remove(0, 11) strips "mutasiakhir", which is 11 characters.
					database.SetParameterValue(commandWrapper, "@MutasiAkhir", word.Trim().Remove(0, 11).Trim().TrimStart(separator).Trim().Trim(otherSeparator));
				}
				else if (word.Trim().StartsWith("hpp ") || word.Trim().StartsWith("hpp="))
				{
					// Remove(0, 3) strips "hpp", which is 3 characters.
					database.SetParameterValue(commandWrapper, "@Hpp", word.Trim().Remove(0, 3).Trim().TrimStart(separator).Trim().Trim(otherSeparator));
				}
				else if (word.Trim().StartsWith("keterangan ") || word.Trim().StartsWith("keterangan="))
				{
					database.SetParameterValue(commandWrapper, "@Keterangan", word.Trim().Remove(0, 10).Trim().TrimStart(separator).Trim().Trim(otherSeparator));
				}
				else if (word.Trim().StartsWith("cabang ") || word.Trim().StartsWith("cabang="))
				{
					// Remove(0, 6) strips "cabang", which is 6 characters.
					database.SetParameterValue(commandWrapper, "@Cabang", word.Trim().Remove(0, 6).Trim().TrimStart(separator).Trim().Trim(otherSeparator));
				}
				else if (word.Trim().Length > 0)
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + word);
			}
	
			IDataReader reader = null;
		
			TList<TbMutasiCabang> rows = new TList<TbMutasiCabang>();
			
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

				// Find pages on the client. Fill skips rows before start and keeps at most
				// pageLength of them.
				TbMutasiCabangProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				if (reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			
			finally
			{
				if (reader != null)
				reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the parameter filter using the stored procedure wit the 2005 paging logic.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The parameter filters.</param>
		/// <param name="orderBy">The parameter filters.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Total results.</param>
		/// <returns>Returns a typed collection of TbMutasiCabang objects.</returns>
		public override TList<TbMutasiCabang> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection myParams = null;
			// A null filter collection means no filters.
			if (parameters == null) 
				myParams = new SqlFilterParameterCollection(); 
			else 
				myParams = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Column names are checked against TbMutasiCabangColumn when the command is built.
			// Parameter values are added as SQL parameters below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBMutasiCabang_Find_Dynamic", typeof(TbMutasiCabangColumn), myParams, orderBy, start, pageLength);
			
			foreach(SqlFilterParameter param in myParams)
			{
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
	
			IDataReader reader = null;
			
			//create a typed collection of entities filling it with the datareader
			TList<TbMutasiCabang> rows = new TList<TbMutasiCabang>();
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

				// The dynamic command already pages using start and pageLength, so all returned
				// rows are filled here. count is the page size unless a second result set supplies
				// the total.
				TbMutasiCabangProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				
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
				if (reader != null)
				reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion Find Methods

		#region GetAll Methods

		/// <summary>
		/// Gets all rows from the data source.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Total results.</param>
		/// <returns>Returns a typed collection of TbMutasiCabang objects.</returns>
		public override TList<TbMutasiCabang> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBMutasiCabang_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbMutasiCabang> rows = new TList<TbMutasiCabang>();
			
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

				// Paging here is also done by Fill over the full list that the command returns.
				TbMutasiCabangProviderBaseCore.Fill(reader, rows, start, pageLength);
				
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
				if (reader != null)
				reader.Close();
				
				commandWrapper = null;
			}

			return rows;
		}
		
		/// <summary>
		/// Gets all rows from the datasource using pagging.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="System.String"/> instance that
		/// contains the T-Sql WHERE clause to filter records(Named Parameters supported).</param>
		/// <param name="orderBy">A <see cref="System.String"/> instance that contains the column names to sort the records (Named Parameters not supported).</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Total results.</param>
		/// <returns>Returns a typed collection of TbMutasiCabang objects.</returns>
		public override TList<TbMutasiCabang> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBMutasiCabang_GetPaged", _useStoredProcedure);
			
			// replace token
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// Only inline SQL text carries the page index token. Each call gives it an
				// 8-character hex suffix taken from a new Guid, so every execution uses a name of
				// its own.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			// The where and order-by strings go to the command unchanged, as the callers supply
			// them.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<TbMutasiCabang> rows = new TList<TbMutasiCabang>();
			
			try 
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging is applied by the command itself through @PageIndex and @PageSize. Every
				// row returned is therefore kept, from 0 to int.MaxValue.
				TbMutasiCabangProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				
				// If no total-count result set follows, count falls back to the number of rows on
				// this page.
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
				throw;
			}
			finally
			{
				if (reader != null)
				reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion GetAll Methods
		
		#region GetByKodeMutasi

		/// <summary>
		/// Gets rows from the datasource based on the _kodeMutasi key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_kodeMutasi">Primary key value.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Total results.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override TbMutasiCabang GetByKodeMutasi(TransactionManager transactionManager, string _kodeMutasi, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBMutasiCabang_GetByKodeMutasi", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@KodeMutasi", DbType.AnsiString, _kodeMutasi);
			
			IDataReader reader = null;
			TList<TbMutasiCabang> rows = new TList<TbMutasiCabang>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByKodeMutasi", rows));
				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				TbMutasiCabangProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				// count stays -1 unless the command returns a second result set with a row count.
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByKodeMutasi", rows));
			}
			finally
			{
				if (reader != null)
				reader.Close();
				
				commandWrapper = null;
			}
			
			// The key is expected to be unique. No row returns null, and more than one row throws
			// DataException rather than choosing one.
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


		#endregion Get By Primary Key Functions
	
		#region Insert Methods
		
		/// <summary>
		/// Inserts a list of AlneVan.Entities.TbMutasiCabang objects into the datasource using a transaction specified in <see cref="TransactionManager"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities">Collection of <see cref="TbMutasiCabang"/> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbMutasiCabang> entities)
		{
			//Create destination structure
			SqlBulkCopy destination;
			// A bulk copy inside an open transaction must use that transaction's own connection
			// and SqlTransaction, or it would run outside it. Without an open manager, the copy
			// opens its own connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tx = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which bulk copy otherwise skips.
				destination = new SqlBulkCopy(sqlConn, 
				                              SqlBulkCopyOptions.CheckConstraints,
				                              tx);
			}
			else
			{
				destination = new SqlBulkCopy(_connectionString,
				                              SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so large loads get six minutes.
			destination.BulkCopyTimeout = 360;
			destination.DestinationTableName = "TBMutasiCabang";

			DataTable dt = new DataTable();
			DataColumn column;
			DataRow row;
		
			// Create Column Schema
		
			column = dt.Columns.Add("KodeMutasi", typeof(System.String));
			// KodeMutasi is the key and may not be null. Every other column accepts DBNull.
			column.AllowDBNull = false;
			
			column = dt.Columns.Add("Tanggal", typeof(System.DateTime));
			column.AllowDBNull = true;
			
			column = dt.Columns.Add("KodeBarang", typeof(System.String));
			column.AllowDBNull = true;
			
			column = dt.Columns.Add("MutasiKeluar", typeof(System.Decimal));
			column.AllowDBNull = true;
			
			column = dt.Columns.Add("MutasiMasuk", typeof(System.Decimal));
			column.AllowDBNull = true;
			
			column = dt.Columns.Add("MutasiAkhir", typeof(System.Decimal));
			column.AllowDBNull = true;
			
			column = dt.Columns.Add("HPP", typeof(System.Decimal));
			column.AllowDBNull = true;
			
			column = dt.Columns.Add("Keterangan", typeof(System.String));
			column.AllowDBNull = true;
			
			column = dt.Columns.Add("Cabang", typeof(System.String));
			column.AllowDBNull = true;
			
			// Create Column Mapping
			
			destination.ColumnMappings.Add("KodeMutasi", "KodeMutasi");
			destination.ColumnMappings.Add("Tanggal", "Tanggal");
			destination.ColumnMappings.Add("KodeBarang", "KodeBarang");
			destination.ColumnMappings.Add("MutasiKeluar", "MutasiKeluar");
			destination.ColumnMappings.Add("MutasiMasuk", "MutasiMasuk");
			destination.ColumnMappings.Add("MutasiAkhir", "MutasiAkhir");
			destination.ColumnMappings.Add("HPP", "HPP");
			destination.ColumnMappings.Add("Keterangan", "Keterangan");
			destination.ColumnMappings.Add("Cabang", "Cabang");
		
			// Build New Data Rows
			foreach (TbMutasiCabang entity in entities)
			{
				// Only entities in the Added state are copied. Entities in any other state in the
				// list are skipped and left unchanged.
				if (entity.EntityState == EntityState.Added) 
				{
					row = dt.NewRow();
					
					row["KodeMutasi"] = entity.KodeMutasi;
					// A nullable value with no value is stored as DBNull, since a DataRow cannot
					// hold a C# null for these columns.
					row["Tanggal"] = entity.Tanggal.HasValue ? entity.Tanggal : (object)DBNull.Value;
					row["KodeBarang"] = entity.KodeBarang;
					row["MutasiKeluar"] = entity.MutasiKeluar.HasValue ? entity.MutasiKeluar : (object)DBNull.Value;
					row["MutasiMasuk"] = entity.MutasiMasuk.HasValue ? entity.MutasiMasuk : (object)DBNull.Value;
					row["MutasiAkhir"] = entity.MutasiAkhir.HasValue ? entity.MutasiAkhir : (object)DBNull.Value;
					row["HPP"] = entity.Hpp.HasValue ? entity.Hpp : (object)DBNull.Value;
					row["Keterangan"] = entity.Keterangan;
					row["Cabang"] = entity.Cabang;
					dt.Rows.Add(row);
				}
			}
            
            // execute the Bulk Insert operation
			try
			{
				destination.WriteToServer(dt);
			}
			finally
			{
				destination.Close();
			}
		
			// States are accepted only after WriteToServer returns. If the copy throws, the
			// entities keep the Added state and can be submitted again.
			foreach (TbMutasiCabang entity in entities)
			{
				if (entity.EntityState == EntityState.Added) 
				{
					entity.AcceptChanges();
				}
			}
		}
		
		/// <summary>
		/// Inserts a AlneVan.Entities.TbMutasiCabang object into the datasource using a transaction specified in <see cref="TransactionManager"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="TbMutasiCabang"/> object.</param>
		public override bool Insert(TransactionManager transactionManager, TbMutasiCabang entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBMutasiCabang_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@KodeMutasi", DbType.AnsiString, entity.KodeMutasi);
			// Nullable columns are sent as DBNull when they have no value. String columns are
			// passed as they stand.
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? entity.Tanggal : (object)DBNull.Value);
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, entity.KodeBarang);
			database.AddInParameter(commandWrapper, "@MutasiKeluar", DbType.Decimal, entity.MutasiKeluar.HasValue ? entity.MutasiKeluar : (object)DBNull.Value);
			database.AddInParameter(commandWrapper, "@MutasiMasuk", DbType.Decimal, entity.MutasiMasuk.HasValue ? entity.MutasiMasuk : (object)DBNull.Value);
			database.AddInParameter(commandWrapper, "@MutasiAkhir", DbType.Decimal, entity.MutasiAkhir.HasValue ? entity.MutasiAkhir : (object)DBNull.Value);
			database.AddInParameter(commandWrapper, "@Hpp", DbType.Decimal, entity.Hpp.HasValue ? entity.Hpp : (object)DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString, entity.Cabang);
			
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

			// After insert, the current key becomes the original key, so a later Update can find
			// this row by it.
			entity.OriginalKodeMutasi = entity.KodeMutasi;

			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			return Convert.ToBoolean(results);
		}


		
		#endregion Insert Methods

		#region Update Methods
   
		/// <summary>
		/// Updates the specified entity.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="TbMutasiCabang"/> object.</param>
		public override bool Update(TransactionManager transactionManager, TbMutasiCabang entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBMutasiCabang_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@KodeMutasi", DbType.AnsiString, entity.KodeMutasi);
			// The row is located by the original key, so a single update can change KodeMutasi
			// itself. For example, original "M01" with KodeMutasi "M02" rewrites row M01 to carry
			// the key M02.
			database.AddInParameter(commandWrapper, "@OriginalKodeMutasi", DbType.AnsiString, entity.OriginalKodeMutasi);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? entity.Tanggal : (object)DBNull.Value);
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, entity.KodeBarang);
			database.AddInParameter(commandWrapper, "@MutasiKeluar", DbType.Decimal, entity.MutasiKeluar.HasValue ? entity.MutasiKeluar : (object)DBNull.Value);
			database.AddInParameter(commandWrapper, "@MutasiMasuk", DbType.Decimal, entity.MutasiMasuk.HasValue ? entity.MutasiMasuk : (object)DBNull.Value);
			database.AddInParameter(commandWrapper, "@MutasiAkhir", DbType.Decimal, entity.MutasiAkhir.HasValue ? entity.MutasiAkhir : (object)DBNull.Value);
			database.AddInParameter(commandWrapper, "@Hpp", DbType.Decimal, entity.Hpp.HasValue ? entity.Hpp : (object)DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString, entity.Cabang);
			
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
			
			// The tracking key may reflect the old key value, so tracking is stopped before the
			// entity's key state is reset.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}

			// The new key becomes the original key only after the update has run, so the next
			// update targets the row under its new key.
			entity.OriginalKodeMutasi = entity.KodeMutasi;

			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			// The return value is true when at least one row was affected. AcceptChanges has
			// already run above regardless of the result.
			return Convert.ToBoolean(results);
		}




		#endregion Update Methods
	}
}
