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
	/// This class is the Sql implementation of the <see cref="SqlTbakNeracaSaldoAwalProviderBase"/> class.
	///</summary>
	public abstract class SqlTbakNeracaSaldoAwalProviderBase : TbakNeracaSaldoAwalProviderBase
	{
		#region Private fields

		private string _connectionString;    
		private bool _useStoredProcedure;
	    private string _providerInvariantName;
		#endregion

		#region Constructors

        ///<summary>
		/// Initializes a new instance of the <see cref="SqlTbakNeracaSaldoAwalProviderBase"/> class.
		///</summary>
		public SqlTbakNeracaSaldoAwalProviderBase() : base() {}

        ///<summary>
		/// Initializes a new instance of the <see cref="SqlTbakNeracaSaldoAwalProviderBase"/> class.
		///</summary>
		///<param name="connectionString">Connection string.</param>
		public SqlTbakNeracaSaldoAwalProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) : base()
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
		/// Deletes a row from the '<c>TBAK_NeracaSaldoAwal</c>' table.
		///</remarks>
		public override bool Delete(TransactionManager transactionManager, string _tahun, string _noAkun)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_NeracaSaldoAwal_Delete", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@Tahun", DbType.AnsiString, _tahun);		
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
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbakNeracaSaldoAwal), new object[] { _tahun, _noAkun });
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
		///<returns>Returns a typed collection of <c>TbakNeracaSaldoAwal</c> objects.</returns> 		
		public override TList<TbakNeracaSaldoAwal> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
            if(whereClause == null)
                whereClause = String.Empty;
            if(whereClause.IndexOf(";") > -1) return new TList<TbakNeracaSaldoAwal>(); //Avoid scripting attack
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_NeracaSaldoAwal_Find", _useStoredProcedure);
			
            bool searchUsingOR = false;
			
            if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
            
			database.AddInParameter(dbCommand, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(dbCommand, "@Tahun", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@NoAkun", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@Debet", DbType.Decimal, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@Kredit", DbType.Decimal, (System.DBNull.Value));
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string[] keyPairs = whereClause.ToLower().Split('|');
			char[] charEqual = {'='};
			char[] charQuote = {'\''};
			foreach (string keyPair in keyPairs) 
			{
				if (keyPair.Trim().StartsWith("tahun ") || keyPair.Trim().StartsWith("tahun="))
				{
					database.SetParameterValue(dbCommand, "@Tahun", keyPair.Trim().Remove(0, 5).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("noakun ") || keyPair.Trim().StartsWith("noakun="))
				{
					database.SetParameterValue(dbCommand, "@NoAkun", keyPair.Trim().Remove(0, 6).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("debet ") || keyPair.Trim().StartsWith("debet="))
				{
					database.SetParameterValue(dbCommand, "@Debet", keyPair.Trim().Remove(0, 5).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("kredit ") || keyPair.Trim().StartsWith("kredit="))
				{
					database.SetParameterValue(dbCommand, "@Kredit", keyPair.Trim().Remove(0, 6).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().Length > 0)
				{
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + keyPair);
				}
			}
						
			IDataReader reader = null;
			TList<TbakNeracaSaldoAwal> rowCollection = new TList<TbakNeracaSaldoAwal>();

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
        ///<returns>Returns a typed collection of <c>TbakNeracaSaldoAwal</c> objects.</returns> 
        public override TList<TbakNeracaSaldoAwal> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
            SqlFilterParameterCollection filters = null;
            if (parameters == null) filters = new SqlFilterParameterCollection();
            else filters = parameters.GetParameters();
			Database database = new SqlDatabase(_connectionString);
            DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_NeracaSaldoAwal_Find_Dynamic", typeof(TbakNeracaSaldoAwalColumn), filters, orderBy, start, pageLength);

            for (int filterCount = 0; filterCount < filters.Count; filterCount++)
            {
                SqlFilterParameter currentFilter = filters[ filterCount ];
                database.AddInParameter(dbCommand, currentFilter.Name, currentFilter.DbType, currentFilter.GetValue());
            }
									
			IDataReader reader = null;
			TList<TbakNeracaSaldoAwal> rowCollection = new TList<TbakNeracaSaldoAwal>();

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
		public override TList<TbakNeracaSaldoAwal> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{													
			Database database = new SqlDatabase(_connectionString);
            DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_NeracaSaldoAwal_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbakNeracaSaldoAwal> rowCollection = new TList<TbakNeracaSaldoAwal>();
			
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
		public override TList<TbakNeracaSaldoAwal> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_NeracaSaldoAwal_GetPaged", _useStoredProcedure);
			if (dbCommand.CommandType == CommandType.Text && dbCommand.CommandText != null)
			{
			    dbCommand.CommandText = dbCommand.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0,8));
			}
            
			database.AddInParameter(dbCommand, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(dbCommand, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(dbCommand, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(dbCommand, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<TbakNeracaSaldoAwal> rowCollection = new TList<TbakNeracaSaldoAwal>();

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
		/// Returns rows meeting the whereclause condition from the '<c>TBAK_NeracaSaldoAwal</c>' table.
		///</remarks>
		public override TbakNeracaSaldoAwal GetByTahunNoAkun(TransactionManager transactionManager, string _tahun, string _noAkun, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_NeracaSaldoAwal_GetByTahunNoAkun", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@Tahun", DbType.AnsiString, _tahun);		
			database.AddInParameter(dbCommand, "@NoAkun", DbType.AnsiString, _noAkun);		
			IDataReader reader = null;
			TList<TbakNeracaSaldoAwal> rowCollection = new TList<TbakNeracaSaldoAwal>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetByTahunNoAkun", rowCollection));
				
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
                OnDataRequested(new CommandEventArgs(dbCommand, "GetByTahunNoAkun", rowCollection));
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
		/// Insert the row if the primary key does not exist into the '<c>TBAK_NeracaSaldoAwal</c>' table.
		///</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbakNeracaSaldoAwal> entities)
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
			bulkCopy.DestinationTableName = "TBAK_NeracaSaldoAwal";
			
			DataTable dt = new DataTable();
			DataColumn dc = null;

			dc = dt.Columns.Add("Tahun", typeof(System.String));
			dc.AllowDBNull = false;
			dc = dt.Columns.Add("NoAkun", typeof(System.String));
			dc.AllowDBNull = false;
			dc = dt.Columns.Add("Debet", typeof(System.Decimal));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("Kredit", typeof(System.Decimal));
			dc.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("Tahun", "Tahun");
			bulkCopy.ColumnMappings.Add("NoAkun", "NoAkun");
			bulkCopy.ColumnMappings.Add("Debet", "Debet");
			bulkCopy.ColumnMappings.Add("Kredit", "Kredit");

			foreach (TbakNeracaSaldoAwal entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				DataRow dr = dt.NewRow();
				dr["Tahun"] = entity.Tahun;
				dr["NoAkun"] = entity.NoAkun;
				dr["Debet"] = entity.Debet.HasValue ? ( object ) entity.Debet : System.DBNull.Value;
				dr["Kredit"] = entity.Kredit.HasValue ? ( object ) entity.Kredit : System.DBNull.Value;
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
			
			foreach (TbakNeracaSaldoAwal entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				entity.AcceptChanges();
			}
		}
			
		/// <summary>
		/// Inserts a AlneVan.Entities.TbakNeracaSaldoAwal object into the database by calling an Insert Stored Procedure
		/// </summary>
		/// <remarks>
		///		Using the Execute Method of the EnterpriseLibrary Data Access Application Block
		///		Insert a row into the database using [dbo].[TBAK_NeracaSaldoAwal_Insert] stored procedure.
		///		After the row is inserted, the primary key (if there is any) of the <see cref="AlneVan.Entities.TbakNeracaSaldoAwal"/> object is updated.
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, TbakNeracaSaldoAwal entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_NeracaSaldoAwal_Insert", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@Tahun", DbType.AnsiString, entity.Tahun);
			database.AddInParameter(dbCommand, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(dbCommand, "@Debet", DbType.Decimal, entity.Debet.HasValue ? ( object ) entity.Debet : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Kredit", DbType.Decimal, entity.Kredit.HasValue ? ( object ) entity.Kredit : System.DBNull.Value);
			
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
			entity.OriginalTahun = entity.Tahun;
			entity.OriginalNoAkun = entity.NoAkun;

			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
			return System.Convert.ToBoolean(results);
		}		
		
		/// <summary>
		/// Updates an existing row in the AlneVan.Entities.TbakNeracaSaldoAwal object using a stored procedure.
		/// </summary>
		/// <remarks>
		///	Update a row into the database using [dbo].[TBAK_NeracaSaldoAwal_Update] stored procedure.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, TbakNeracaSaldoAwal entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_NeracaSaldoAwal_Update", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@Tahun", DbType.AnsiString, entity.Tahun);
			database.AddInParameter(dbCommand, "@OriginalTahun", DbType.AnsiString, entity.OriginalTahun);
			database.AddInParameter(dbCommand, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(dbCommand, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
			database.AddInParameter(dbCommand, "@Debet", DbType.Decimal, entity.Debet.HasValue ? ( object ) entity.Debet : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Kredit", DbType.Decimal, entity.Kredit.HasValue ? ( object ) entity.Kredit : System.DBNull.Value);
			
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
			entity.OriginalTahun = entity.Tahun;
			entity.OriginalNoAkun = entity.NoAkun;

			entity.AcceptChanges();			
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
            return System.Convert.ToBoolean(results);
		}
		
		#endregion Custom Methods	
	}
}
