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
	/// This class is the Sql implementation of the <see cref="SqlTbidGeneratorProviderBase"/> class.
	///</summary>
	public abstract class SqlTbidGeneratorProviderBase : TbidGeneratorProviderBase
	{
		#region Private fields

		private string _connectionString;    
		private bool _useStoredProcedure;
	    private string _providerInvariantName;
		#endregion

		#region Constructors

        ///<summary>
		/// Initializes a new instance of the <see cref="SqlTbidGeneratorProviderBase"/> class.
		///</summary>
		public SqlTbidGeneratorProviderBase() : base() {}

        ///<summary>
		/// Initializes a new instance of the <see cref="SqlTbidGeneratorProviderBase"/> class.
		///</summary>
		///<param name="connectionString">Connection string.</param>
		public SqlTbidGeneratorProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) : base()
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
		/// Deletes a row from the '<c>TBIDGenerator</c>' table.
		///</remarks>
		public override bool Delete(TransactionManager transactionManager, int _nextNo, string _tableNama)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBIDGenerator_Delete", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@NextNo", DbType.Int32, _nextNo);		
			database.AddInParameter(dbCommand, "@TableNama", DbType.AnsiString, _tableNama);		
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
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbidGenerator), new object[] { _nextNo, _tableNama });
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
		///<returns>Returns a typed collection of <c>TbidGenerator</c> objects.</returns> 		
		public override TList<TbidGenerator> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
            if(whereClause == null)
                whereClause = String.Empty;
            if(whereClause.IndexOf(";") > -1) return new TList<TbidGenerator>(); //Avoid scripting attack
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBIDGenerator_Find", _useStoredProcedure);
			
            bool searchUsingOR = false;
			
            if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
            
			database.AddInParameter(dbCommand, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(dbCommand, "@NextNo", DbType.Int32, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@TableNama", DbType.AnsiString, (System.DBNull.Value));
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string[] keyPairs = whereClause.ToLower().Split('|');
			char[] charEqual = {'='};
			char[] charQuote = {'\''};
			foreach (string keyPair in keyPairs) 
			{
				if (keyPair.Trim().StartsWith("nextno ") || keyPair.Trim().StartsWith("nextno="))
				{
					database.SetParameterValue(dbCommand, "@NextNo", keyPair.Trim().Remove(0, 6).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("table nama ") || keyPair.Trim().StartsWith("table nama="))
				{
					database.SetParameterValue(dbCommand, "@TableNama", keyPair.Trim().Remove(0, 10).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().Length > 0)
				{
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + keyPair);
				}
			}
						
			IDataReader reader = null;
			TList<TbidGenerator> rowCollection = new TList<TbidGenerator>();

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
        ///<returns>Returns a typed collection of <c>TbidGenerator</c> objects.</returns> 
        public override TList<TbidGenerator> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
            SqlFilterParameterCollection filters = null;
            if (parameters == null) filters = new SqlFilterParameterCollection();
            else filters = parameters.GetParameters();
			Database database = new SqlDatabase(_connectionString);
            DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBIDGenerator_Find_Dynamic", typeof(TbidGeneratorColumn), filters, orderBy, start, pageLength);

            for (int filterCount = 0; filterCount < filters.Count; filterCount++)
            {
                SqlFilterParameter currentFilter = filters[ filterCount ];
                database.AddInParameter(dbCommand, currentFilter.Name, currentFilter.DbType, currentFilter.GetValue());
            }
									
			IDataReader reader = null;
			TList<TbidGenerator> rowCollection = new TList<TbidGenerator>();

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
		public override TList<TbidGenerator> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{													
			Database database = new SqlDatabase(_connectionString);
            DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBIDGenerator_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbidGenerator> rowCollection = new TList<TbidGenerator>();
			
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
		public override TList<TbidGenerator> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBIDGenerator_GetPaged", _useStoredProcedure);
			if (dbCommand.CommandType == CommandType.Text && dbCommand.CommandText != null)
			{
			    dbCommand.CommandText = dbCommand.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0,8));
			}
            
			database.AddInParameter(dbCommand, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(dbCommand, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(dbCommand, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(dbCommand, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<TbidGenerator> rowCollection = new TList<TbidGenerator>();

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
		/// Returns rows meeting the whereclause condition from the '<c>TBIDGenerator</c>' table.
		///</remarks>
		public override TbidGenerator GetByNextNoTableNama(TransactionManager transactionManager, int _nextNo, string _tableNama, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBIDGenerator_GetByNextNoTableNama", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@NextNo", DbType.Int32, _nextNo);		
			database.AddInParameter(dbCommand, "@TableNama", DbType.AnsiString, _tableNama);		
			IDataReader reader = null;
			TList<TbidGenerator> rowCollection = new TList<TbidGenerator>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetByNextNoTableNama", rowCollection));
				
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
                OnDataRequested(new CommandEventArgs(dbCommand, "GetByNextNoTableNama", rowCollection));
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
		/// Insert the row if the primary key does not exist into the '<c>TBIDGenerator</c>' table.
		///</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbidGenerator> entities)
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
			bulkCopy.DestinationTableName = "TBIDGenerator";
			
			DataTable dt = new DataTable();
			DataColumn dc = null;

			dc = dt.Columns.Add("NextNo", typeof(System.Int32));
			dc.AllowDBNull = false;
			dc = dt.Columns.Add("Table Nama", typeof(System.String));
			dc.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("NextNo", "NextNo");
			bulkCopy.ColumnMappings.Add("Table Nama", "Table Nama");

			foreach (TbidGenerator entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				DataRow dr = dt.NewRow();
				dr["NextNo"] = entity.NextNo;
				dr["Table Nama"] = entity.TableNama;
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
			
			foreach (TbidGenerator entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				entity.AcceptChanges();
			}
		}
			
		/// <summary>
		/// Inserts a AlneVan.Entities.TbidGenerator object into the database by calling an Insert Stored Procedure
		/// </summary>
		/// <remarks>
		///		Using the Execute Method of the EnterpriseLibrary Data Access Application Block
		///		Insert a row into the database using [dbo].[TBIDGenerator_Insert] stored procedure.
		///		After the row is inserted, the primary key (if there is any) of the <see cref="AlneVan.Entities.TbidGenerator"/> object is updated.
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, TbidGenerator entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBIDGenerator_Insert", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@NextNo", DbType.Int32, entity.NextNo);
			database.AddInParameter(dbCommand, "@TableNama", DbType.AnsiString, entity.TableNama);
			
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
			entity.OriginalNextNo = entity.NextNo;
			entity.OriginalTableNama = entity.TableNama;

			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
			return System.Convert.ToBoolean(results);
		}		
		
		/// <summary>
		/// Updates an existing row in the AlneVan.Entities.TbidGenerator object using a stored procedure.
		/// </summary>
		/// <remarks>
		///	Update a row into the database using [dbo].[TBIDGenerator_Update] stored procedure.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, TbidGenerator entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBIDGenerator_Update", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@NextNo", DbType.Int32, entity.NextNo);
			database.AddInParameter(dbCommand, "@OriginalNextNo", DbType.Int32, entity.OriginalNextNo);
			database.AddInParameter(dbCommand, "@TableNama", DbType.AnsiString, entity.TableNama);
			database.AddInParameter(dbCommand, "@OriginalTableNama", DbType.AnsiString, entity.OriginalTableNama);
			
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
			entity.OriginalNextNo = entity.NextNo;
			entity.OriginalTableNama = entity.TableNama;

			entity.AcceptChanges();			
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
            return System.Convert.ToBoolean(results);
		}
		
		#endregion Custom Methods	
	}
}
