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
	/// This class is the Sql implementation of the <see cref="SqlTbTransaksiLainProviderBase"/> class.
	///</summary>
	public abstract class SqlTbTransaksiLainProviderBase : TbTransaksiLainProviderBase
	{
		#region Private fields

		private string _connectionString;    
		private bool _useStoredProcedure;
	    private string _providerInvariantName;
		#endregion

		#region Constructors

        ///<summary>
		/// Initializes a new instance of the <see cref="SqlTbTransaksiLainProviderBase"/> class.
		///</summary>
		public SqlTbTransaksiLainProviderBase() : base() {}

        ///<summary>
		/// Initializes a new instance of the <see cref="SqlTbTransaksiLainProviderBase"/> class.
		///</summary>
		///<param name="connectionString">Connection string.</param>
		public SqlTbTransaksiLainProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) : base()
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
		/// Deletes a row from the '<c>TBTransaksiLain</c>' table.
		///</remarks>
		public override bool Delete(TransactionManager transactionManager, string _idtransaksi)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBTransaksiLain_Delete", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@Idtransaksi", DbType.AnsiString, _idtransaksi);		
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
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbTransaksiLain), _idtransaksi);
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
		///<returns>Returns a typed collection of <c>TbTransaksiLain</c> objects.</returns> 		
		public override TList<TbTransaksiLain> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
            if(whereClause == null)
                whereClause = String.Empty;
            if(whereClause.IndexOf(";") > -1) return new TList<TbTransaksiLain>(); //Avoid scripting attack
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBTransaksiLain_Find", _useStoredProcedure);
			
            bool searchUsingOR = false;
			
            if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
            
			database.AddInParameter(dbCommand, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(dbCommand, "@Idtransaksi", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@Nama", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@Jenis", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@Nominal", DbType.Decimal, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@Ket", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@Tanggal", DbType.DateTime, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@NamaUser", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@Cabang", DbType.AnsiString, (System.DBNull.Value));
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string[] keyPairs = whereClause.ToLower().Split('|');
			char[] charEqual = {'='};
			char[] charQuote = {'\''};
			foreach (string keyPair in keyPairs) 
			{
				if (keyPair.Trim().StartsWith("idtransaksi ") || keyPair.Trim().StartsWith("idtransaksi="))
				{
					database.SetParameterValue(dbCommand, "@Idtransaksi", keyPair.Trim().Remove(0, 11).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				// Before "nama", which "nama user" also starts with.
				else if (keyPair.Trim().StartsWith("nama user ") || keyPair.Trim().StartsWith("nama user="))
				{
					database.SetParameterValue(dbCommand, "@NamaUser", keyPair.Trim().Remove(0, 9).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("nama ") || keyPair.Trim().StartsWith("nama="))
				{
					database.SetParameterValue(dbCommand, "@Nama", keyPair.Trim().Remove(0, 4).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("jenis ") || keyPair.Trim().StartsWith("jenis="))
				{
					database.SetParameterValue(dbCommand, "@Jenis", keyPair.Trim().Remove(0, 5).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("nominal ") || keyPair.Trim().StartsWith("nominal="))
				{
					database.SetParameterValue(dbCommand, "@Nominal", keyPair.Trim().Remove(0, 7).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("ket ") || keyPair.Trim().StartsWith("ket="))
				{
					database.SetParameterValue(dbCommand, "@Ket", keyPair.Trim().Remove(0, 3).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("tanggal ") || keyPair.Trim().StartsWith("tanggal="))
				{
					database.SetParameterValue(dbCommand, "@Tanggal", keyPair.Trim().Remove(0, 7).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("cabang ") || keyPair.Trim().StartsWith("cabang="))
				{
					database.SetParameterValue(dbCommand, "@Cabang", keyPair.Trim().Remove(0, 6).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().Length > 0)
				{
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + keyPair);
				}
			}
						
			IDataReader reader = null;
			TList<TbTransaksiLain> rowCollection = new TList<TbTransaksiLain>();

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
        ///<returns>Returns a typed collection of <c>TbTransaksiLain</c> objects.</returns> 
        public override TList<TbTransaksiLain> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
            SqlFilterParameterCollection filters = null;
            if (parameters == null) filters = new SqlFilterParameterCollection();
            else filters = parameters.GetParameters();
			Database database = new SqlDatabase(_connectionString);
            DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBTransaksiLain_Find_Dynamic", typeof(TbTransaksiLainColumn), filters, orderBy, start, pageLength);

            for (int filterCount = 0; filterCount < filters.Count; filterCount++)
            {
                SqlFilterParameter currentFilter = filters[ filterCount ];
                database.AddInParameter(dbCommand, currentFilter.Name, currentFilter.DbType, currentFilter.GetValue());
            }
									
			IDataReader reader = null;
			TList<TbTransaksiLain> rowCollection = new TList<TbTransaksiLain>();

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
		public override TList<TbTransaksiLain> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{													
			Database database = new SqlDatabase(_connectionString);
            DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBTransaksiLain_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbTransaksiLain> rowCollection = new TList<TbTransaksiLain>();
			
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
		public override TList<TbTransaksiLain> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBTransaksiLain_GetPaged", _useStoredProcedure);
			if (dbCommand.CommandType == CommandType.Text && dbCommand.CommandText != null)
			{
			    dbCommand.CommandText = dbCommand.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0,8));
			}
            
			database.AddInParameter(dbCommand, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(dbCommand, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(dbCommand, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(dbCommand, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<TbTransaksiLain> rowCollection = new TList<TbTransaksiLain>();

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
		/// Returns rows meeting the whereclause condition from the '<c>TBTransaksiLain</c>' table.
		///</remarks>
		public override TbTransaksiLain GetByIdtransaksi(TransactionManager transactionManager, string _idtransaksi, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBTransaksiLain_GetByIdtransaksi", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@Idtransaksi", DbType.AnsiString, _idtransaksi);		
			IDataReader reader = null;
			TList<TbTransaksiLain> rowCollection = new TList<TbTransaksiLain>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdtransaksi", rowCollection));
				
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
                OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdtransaksi", rowCollection));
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
		/// Insert the row if the primary key does not exist into the '<c>TBTransaksiLain</c>' table.
		///</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbTransaksiLain> entities)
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
			bulkCopy.DestinationTableName = "TBTransaksiLain";
			
			DataTable dt = new DataTable();
			DataColumn dc = null;

			dc = dt.Columns.Add("idtransaksi", typeof(System.String));
			dc.AllowDBNull = false;
			dc = dt.Columns.Add("Nama", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("jenis", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("nominal", typeof(System.Decimal));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("ket", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("tanggal", typeof(System.DateTime));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("Nama User", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("Cabang", typeof(System.String));
			dc.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("idtransaksi", "idtransaksi");
			bulkCopy.ColumnMappings.Add("Nama", "Nama");
			bulkCopy.ColumnMappings.Add("jenis", "jenis");
			bulkCopy.ColumnMappings.Add("nominal", "nominal");
			bulkCopy.ColumnMappings.Add("ket", "ket");
			bulkCopy.ColumnMappings.Add("tanggal", "tanggal");
			bulkCopy.ColumnMappings.Add("Nama User", "Nama User");
			bulkCopy.ColumnMappings.Add("Cabang", "Cabang");

			foreach (TbTransaksiLain entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				DataRow dr = dt.NewRow();
				dr["idtransaksi"] = entity.Idtransaksi;
				dr["Nama"] = entity.Nama;
				dr["jenis"] = entity.Jenis;
				dr["nominal"] = entity.Nominal.HasValue ? ( object ) entity.Nominal : System.DBNull.Value;
				dr["ket"] = entity.Ket;
				dr["tanggal"] = entity.Tanggal.HasValue ? ( object ) entity.Tanggal : System.DBNull.Value;
				dr["Nama User"] = entity.NamaUser;
				dr["Cabang"] = entity.Cabang;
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
			
			foreach (TbTransaksiLain entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				entity.AcceptChanges();
			}
		}
			
		/// <summary>
		/// Inserts a AlneVan.Entities.TbTransaksiLain object into the database by calling an Insert Stored Procedure
		/// </summary>
		/// <remarks>
		///		Using the Execute Method of the EnterpriseLibrary Data Access Application Block
		///		Insert a row into the database using [dbo].[TBTransaksiLain_Insert] stored procedure.
		///		After the row is inserted, the primary key (if there is any) of the <see cref="AlneVan.Entities.TbTransaksiLain"/> object is updated.
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, TbTransaksiLain entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBTransaksiLain_Insert", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@Idtransaksi", DbType.AnsiString, entity.Idtransaksi);
			database.AddInParameter(dbCommand, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(dbCommand, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(dbCommand, "@Nominal", DbType.Decimal, entity.Nominal.HasValue ? ( object ) entity.Nominal : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Ket", DbType.AnsiString, entity.Ket);
			database.AddInParameter(dbCommand, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? ( object ) entity.Tanggal : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@NamaUser", DbType.AnsiString, entity.NamaUser);
			database.AddInParameter(dbCommand, "@Cabang", DbType.AnsiString, entity.Cabang);
			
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
			entity.OriginalIdtransaksi = entity.Idtransaksi;

			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
			return System.Convert.ToBoolean(results);
		}		
		
		/// <summary>
		/// Updates an existing row in the AlneVan.Entities.TbTransaksiLain object using a stored procedure.
		/// </summary>
		/// <remarks>
		///	Update a row into the database using [dbo].[TBTransaksiLain_Update] stored procedure.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, TbTransaksiLain entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBTransaksiLain_Update", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@Idtransaksi", DbType.AnsiString, entity.Idtransaksi);
			database.AddInParameter(dbCommand, "@OriginalIdtransaksi", DbType.AnsiString, entity.OriginalIdtransaksi);
			database.AddInParameter(dbCommand, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(dbCommand, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(dbCommand, "@Nominal", DbType.Decimal, entity.Nominal.HasValue ? ( object ) entity.Nominal : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Ket", DbType.AnsiString, entity.Ket);
			database.AddInParameter(dbCommand, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? ( object ) entity.Tanggal : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@NamaUser", DbType.AnsiString, entity.NamaUser);
			database.AddInParameter(dbCommand, "@Cabang", DbType.AnsiString, entity.Cabang);
			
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
			entity.OriginalIdtransaksi = entity.Idtransaksi;

			entity.AcceptChanges();			
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
            return System.Convert.ToBoolean(results);
		}
		
		#endregion Custom Methods	
	}
}
