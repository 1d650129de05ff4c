#region using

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
#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the Sql implementation of the <see cref="SqlTbakCoaProviderBase"/> class.
	///</summary>
	public abstract class SqlTbakCoaProviderBase : TbakCoaProviderBase
	{
		#region Private fields

		private string _connectionString;    
		private bool _useStoredProcedure;
	    private string _providerInvariantName;
		#endregion

		#region Constructors

        ///<summary>
		/// Initializes a new instance of the <see cref="SqlTbakCoaProviderBase"/> class.
		///</summary>
		public SqlTbakCoaProviderBase() : base() {}

        ///<summary>
		/// Initializes a new instance of the <see cref="SqlTbakCoaProviderBase"/> class.
		///</summary>
		///<param name="connectionString">Connection string.</param>
		public SqlTbakCoaProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) : base()
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion

		#region Properties

		///<summary>
		/// Gets or sets the connection string underlying the data storage.
		///</summary>
		public string ConnectionString
		{
			set { _connectionString = value; }
			get { return _connectionString; }
		}

		///<summary>
		/// Gets or sets a value indicating whether this instance use stored procedure.
		///</summary>
		///<value>
        ///		<c>true</c> if this instance use stored procedure; otherwise, <c>false</c>.
		///</value>
		public bool UseStoredProcedure
		{
			set { _useStoredProcedure = value; }
			get { return _useStoredProcedure; }
		}

        ///<summary>
		/// Gets or sets the name of the database being used.
		///</summary>
		public string ProviderInvariantName
		{
			set { _providerInvariantName = value; }
			get { return _providerInvariantName; }
		}
		#endregion

		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<remarks>
		/// This method is generated from stored procedure.
		/// Deletes a row from the '<c>TBAK_Coa</c>' table.
		///</remarks>
		public override bool Delete(TransactionManager transactionManager, string _noAkun)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_Coa_Delete", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@NoAkun", DbType.AnsiString, _noAkun);		
			OnDataRequesting(new CommandEventArgs(dbCommand, "Delete"));

			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbakCoa), _noAkun);
				EntityManager.StopTracking(entityKey);
			}		    

            OnDataRequested(new CommandEventArgs(dbCommand, "Delete"));			
			if (results == 0)
			{
				return false;
			}
		    dbCommand = null;
		    return System.Convert.ToBoolean(results);
		}		

		#endregion Delete Methods
		
		#region Find Methods
		
		///<summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		///</summary>
		///<param name="whereClause">Contains conditions to filter the result set on.</param>
		///<param name="start">Optional paging parameter indicating the offset at which to start to read records from.</param>
		///<param name="pageLength">Optional paging parameter indicating how many records to return starting from the offset.</param>
		///<param name="count">Out parameter that contains the total number of records. 
		///Only populated after query is called which contains a where clause.
		///This reflects the total number of records in the underlying storage matching the
		///result set, ignoring the <c>start</c> and <c>pageLength</c> parameters.</param>
		///<returns>Returns a typed collection of <c>TbakCoa</c> objects.</returns> 		
		public override TList<TbakCoa> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
            if(whereClause == null)
                whereClause = String.Empty;
            if(whereClause.IndexOf(";") > -1) return new TList<TbakCoa>(); //Avoid scripting attack
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_Coa_Find", _useStoredProcedure);
			
            bool searchUsingOR = false;
			
            if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
            
			database.AddInParameter(dbCommand, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(dbCommand, "@NoAkun", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@Nama", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SaldoNormal", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@Keterangan", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@Kategori", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SubKategori", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@No", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@Kode", DbType.AnsiString, (System.DBNull.Value));
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string[] keyPairs = whereClause.ToLower().Split('|');
			char[] charEqual = {'='};
			char[] charQuote = {'\''};
			foreach (string keyPair in keyPairs) 
			{
				if (keyPair.Trim().StartsWith("noakun ") || keyPair.Trim().StartsWith("noakun="))
				{
					database.SetParameterValue(dbCommand, "@NoAkun", keyPair.Trim().Remove(0, 6).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("nama ") || keyPair.Trim().StartsWith("nama="))
				{
					database.SetParameterValue(dbCommand, "@Nama", keyPair.Trim().Remove(0, 4).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("saldonormal ") || keyPair.Trim().StartsWith("saldonormal="))
				{
					database.SetParameterValue(dbCommand, "@SaldoNormal", keyPair.Trim().Remove(0, 11).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("keterangan ") || keyPair.Trim().StartsWith("keterangan="))
				{
					database.SetParameterValue(dbCommand, "@Keterangan", keyPair.Trim().Remove(0, 10).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("kategori ") || keyPair.Trim().StartsWith("kategori="))
				{
					database.SetParameterValue(dbCommand, "@Kategori", keyPair.Trim().Remove(0, 8).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("subkategori ") || keyPair.Trim().StartsWith("subkategori="))
				{
					database.SetParameterValue(dbCommand, "@SubKategori", keyPair.Trim().Remove(0, 11).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("no ") || keyPair.Trim().StartsWith("no="))
				{
					database.SetParameterValue(dbCommand, "@No", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("kode ") || keyPair.Trim().StartsWith("kode="))
				{
					database.SetParameterValue(dbCommand, "@Kode", keyPair.Trim().Remove(0, 4).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().Length > 0)
				{
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + keyPair);
				}
			}
						
			IDataReader reader = null;
			TList<TbakCoa> rowCollection = new TList<TbakCoa>();

			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "Find", rowCollection));
				
				if (transactionManager != null)
				{
                    reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
                    reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				Fill(reader, rowCollection, start, pageLength);
				if(reader.NextResult())
				{	// different resultset, potentially contains row count
					if(reader.Read())
					{	// get count
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(dbCommand, "Find", rowCollection));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}

			return rowCollection;
		}
		
		///<summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		///</summary>
		///<param name="parameters">Contains conditions to filter the result set on.</param>
		///<param name="orderBy">Contains conditions to order result set by.</param>
		///<param name="start">Optional paging parameter indicating the offset at which to start to read records from.</param>
		///<param name="pageLength">Optional paging parameter indicating how many records to return starting from the offset.</param>
		///<param name="count">Out parameter that contains the total number of records. 
		///Only populated after query is called which contains a where clause.
		///This reflects the total number of records in the underlying storage matching the
		///result set, ignoring the <c>start</c> and <c>pageLength</c> parameters.</param>
        ///<returns>Returns a typed collection of <c>TbakCoa</c> objects.</returns> 
        public override TList<TbakCoa> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
            SqlFilterParameterCollection filters = null;
            if (parameters == null) filters = new SqlFilterParameterCollection();
            else filters = parameters.GetParameters();
			Database database = new SqlDatabase(_connectionString);
            DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_Coa_Find_Dynamic", typeof(TbakCoaColumn), filters, orderBy, start, pageLength);

            for (int filterCount = 0; filterCount < filters.Count; filterCount++)
            {
                SqlFilterParameter currentFilter = filters[ filterCount ];
                database.AddInParameter(dbCommand, currentFilter.Name, currentFilter.DbType, currentFilter.GetValue());
            }
									
			IDataReader reader = null;
			TList<TbakCoa> rowCollection = new TList<TbakCoa>();

			try
			{
                OnDataRequesting(new CommandEventArgs(dbCommand, "Find", rowCollection));
				
				if (transactionManager != null)
				{
                    reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
                    reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				Fill(reader, rowCollection, 0, Int32.MaxValue);
                count = rowCollection.Count;
				if(reader.NextResult())
				{	// different resultset, potentially contains row count
					if(reader.Read())
					{	// get count
						count = reader.GetInt32(0);
					}
				}
                OnDataRequested(new CommandEventArgs(dbCommand, "Find", rowCollection));
            }
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}

			return rowCollection;
		}		
		
		#endregion Find Methods
		
		#region Get By Index Methods
		
		#endregion Get By Index Methods
			
		#region GetAll Methods

        ///<summary>
		/// Gets All rows from the DataSource.
		///</summary>
		///<param name="start">Offset at which to start to read records from.</param>
		///<param name="pageLength">Indicates the total number of records to return starting from the offset <c>start</c>.</param>
		///<param name="count">Out parameter that contains the total number of records.</param>
		///<returns>Returns a typed collection of entities.</returns> 
		public override TList<TbakCoa> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{													
			Database database = new SqlDatabase(_connectionString);
            DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_Coa_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbakCoa> rowCollection = new TList<TbakCoa>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetAll", rowCollection));
				
				if (transactionManager != null)
				{
                    reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
                    reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				Fill(reader, rowCollection, start, pageLength);
				count = -1;
				if(reader.NextResult())
				{	// different resultset, potentially contains row count
					if(reader.Read())
					{	// get count
						count = reader.GetInt32(0);
					}
				}
                OnDataRequested(new CommandEventArgs(dbCommand, "GetAll", rowCollection));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}

			return rowCollection;
		}
				
		#endregion GetAll Methods

        #region PowerPaged Methods

		///<summary>
		/// Gets a page of rows meeting the where clause condition.
		///</summary>
		///<remarks> 
		/// This method is generated from stored procedure which contains paging information.
		/// Returns rows from a paged table meeting the whereclause condition from the DataSource.
		///</remarks>
		///<param name="whereClause">Contains conditions to filter the result set on.</param>
		///<param name="orderBy">Contains conditions to order result set by.</param>
		///<param name="start">Indicates the page to return.</param>
		///<param name="pageLength">Indicates the number of records to page by.</param>
		///<param name="count">Out parameter that contains the total number of records.</param>
		///<returns>Returns a typed collection of entities.</returns> 		
		public override TList<TbakCoa> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_Coa_GetPaged", _useStoredProcedure);
			if (dbCommand.CommandType == CommandType.Text && dbCommand.CommandText != null)
			{
			    dbCommand.CommandText = dbCommand.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0,8));
			}
            
			database.AddInParameter(dbCommand, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(dbCommand, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(dbCommand, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(dbCommand, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<TbakCoa> rowCollection = new TList<TbakCoa>();

			try
			{
                OnDataRequesting(new CommandEventArgs(dbCommand, "GetPaged", rowCollection));

				if (transactionManager != null)
				{
                    reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
                    reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				Fill(reader, rowCollection, 0, Int32.MaxValue);
                count = rowCollection.Count;
				if(reader.NextResult())
				{	// different resultset, potentially contains row count
					if(reader.Read())
					{	// get count
						count = reader.GetInt32(0);
					}
				}
                OnDataRequested(new CommandEventArgs(dbCommand, "GetPaged", rowCollection));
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

			return rowCollection;
		}		
        #endregion
			
		#region Custom Methods

		///<summary>
		/// Returns rows from a paged table meeting the whereclause condition from the DataSource.
		///</summary>
		///<remarks>
		/// This method is generated from stored procedure.
		/// Returns rows meeting the whereclause condition from the '<c>TBAK_Coa</c>' table.
		///</remarks>
		public override TbakCoa GetByNoAkun(TransactionManager transactionManager, string _noAkun, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_Coa_GetByNoAkun", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@NoAkun", DbType.AnsiString, _noAkun);		
			IDataReader reader = null;
			TList<TbakCoa> rowCollection = new TList<TbakCoa>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetByNoAkun", rowCollection));
				
				if (transactionManager != null)
				{
                    reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
                    reader = Utility.ExecuteReader(database, dbCommand);
				}

				Fill(reader, rowCollection, start, pageLength);
				count = -1;
				if(reader.NextResult())
				{	// different resultset, potentially contains row count
					if(reader.Read())
					{	// get count
						count = reader.GetInt32(0);
					}
				}
                OnDataRequested(new CommandEventArgs(dbCommand, "GetByNoAkun", rowCollection));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}

			if (rowCollection.Count == 1)
			{
				return rowCollection[0];
			}
			if (rowCollection.Count == 0)
			{
				return null;
			}
			throw new DataException("Cannot find the unique instance of the class.");
		}

		///<summary>
		/// Inserts multiple rows (if not exists) into the DataSource.
		///</summary>
		///<remarks>
		/// This method is generated from stored procedure.
		/// Insert the row if the primary key does not exist into the '<c>TBAK_Coa</c>' table.
		///</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbakCoa> entities)
		{
    		
			SqlBulkCopy bulkCopy = null;

			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTrans = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(sqlConn, SqlBulkCopyOptions.CheckConstraints, sqlTrans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBAK_Coa";
			
			DataTable dt = new DataTable();
			DataColumn dc = null;

			dc = dt.Columns.Add("NoAkun", typeof(System.String));
			dc.AllowDBNull = false;
			dc = dt.Columns.Add("Nama", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("SaldoNormal", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("Keterangan", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("Kategori", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("SubKategori", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("No", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("Kode", typeof(System.String));
			dc.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("NoAkun", "NoAkun");
			bulkCopy.ColumnMappings.Add("Nama", "Nama");
			bulkCopy.ColumnMappings.Add("SaldoNormal", "SaldoNormal");
			bulkCopy.ColumnMappings.Add("Keterangan", "Keterangan");
			bulkCopy.ColumnMappings.Add("Kategori", "Kategori");
			bulkCopy.ColumnMappings.Add("SubKategori", "SubKategori");
			bulkCopy.ColumnMappings.Add("No", "No");
			bulkCopy.ColumnMappings.Add("Kode", "Kode");

			foreach (TbakCoa entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				DataRow dr = dt.NewRow();
				dr["NoAkun"] = entity.NoAkun;
				dr["Nama"] = entity.Nama;
				dr["SaldoNormal"] = entity.SaldoNormal;
				dr["Keterangan"] = entity.Keterangan;
				dr["Kategori"] = entity.Kategori;
				dr["SubKategori"] = entity.SubKategori;
				dr["No"] = entity.No;
				dr["Kode"] = entity.Kode;
				dt.Rows.Add(dr); 
			}
		
			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (TbakCoa entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				entity.AcceptChanges();
			}
		}
			
		/// <summary>
		/// Inserts a AlneVan.Entities.TbakCoa object into the database by calling an Insert Stored Procedure
		/// </summary>
		/// <remarks>
		///		Using the Execute Method of the EnterpriseLibrary Data Access Application Block
		///		Insert a row into the database using [dbo].[TBAK_Coa_Insert] stored procedure.
		///		After the row is inserted, the primary key (if there is any) of the <see cref="AlneVan.Entities.TbakCoa"/> object is updated.
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, TbakCoa entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_Coa_Insert", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(dbCommand, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(dbCommand, "@SaldoNormal", DbType.AnsiString, entity.SaldoNormal);
			database.AddInParameter(dbCommand, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(dbCommand, "@Kategori", DbType.AnsiString, entity.Kategori);
			database.AddInParameter(dbCommand, "@SubKategori", DbType.AnsiString, entity.SubKategori);
			database.AddInParameter(dbCommand, "@No", DbType.AnsiString, entity.No);
			database.AddInParameter(dbCommand, "@Kode", DbType.AnsiString, entity.Kode);
			
			int results = 0;
            OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			entity.OriginalNoAkun = entity.NoAkun;

			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
			return System.Convert.ToBoolean(results);
		}		
		
		/// <summary>
		/// Updates an existing row in the AlneVan.Entities.TbakCoa object using a stored procedure.
		/// </summary>
		/// <remarks>
		///	Update a row into the database using [dbo].[TBAK_Coa_Update] stored procedure.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, TbakCoa entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_Coa_Update", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(dbCommand, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
			database.AddInParameter(dbCommand, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(dbCommand, "@SaldoNormal", DbType.AnsiString, entity.SaldoNormal);
			database.AddInParameter(dbCommand, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			database.AddInParameter(dbCommand, "@Kategori", DbType.AnsiString, entity.Kategori);
			database.AddInParameter(dbCommand, "@SubKategori", DbType.AnsiString, entity.SubKategori);
			database.AddInParameter(dbCommand, "@No", DbType.AnsiString, entity.No);
			database.AddInParameter(dbCommand, "@Kode", DbType.AnsiString, entity.Kode);
			
			int results = 0;
            OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			if (DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);
			entity.OriginalNoAkun = entity.NoAkun;

			entity.AcceptChanges();			
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
            return System.Convert.ToBoolean(results);
		}
		
		#endregion Custom Methods	
	}
}
