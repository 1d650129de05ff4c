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
	/// This class is the Sql implementation of the <see cref="SqlTbPoDetilProviderBase"/> class.
	///</summary>
	public abstract class SqlTbPoDetilProviderBase : TbPoDetilProviderBase
	{
		#region Private fields

		private string _connectionString;    
		private bool _useStoredProcedure;
	    private string _providerInvariantName;
		#endregion

		#region Constructors

        ///<summary>
		/// Initializes a new instance of the <see cref="SqlTbPoDetilProviderBase"/> class.
		///</summary>
		public SqlTbPoDetilProviderBase() : base() {}

        ///<summary>
		/// Initializes a new instance of the <see cref="SqlTbPoDetilProviderBase"/> class.
		///</summary>
		///<param name="connectionString">Connection string.</param>
		public SqlTbPoDetilProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) : base()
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
		/// Deletes a row from the '<c>TBPoDetil</c>' table.
		///</remarks>
		public override bool Delete(TransactionManager transactionManager, string _idDetil)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPoDetil_Delete", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@IdDetil", DbType.AnsiString, _idDetil);		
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
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbPoDetil), _idDetil);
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
		///<returns>Returns a typed collection of <c>TbPoDetil</c> objects.</returns> 		
		public override TList<TbPoDetil> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
            if(whereClause == null)
                whereClause = String.Empty;
            if(whereClause.IndexOf(";") > -1) return new TList<TbPoDetil>(); //Avoid scripting attack
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPoDetil_Find", _useStoredProcedure);
			
            bool searchUsingOR = false;
			
            if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
            
			database.AddInParameter(dbCommand, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(dbCommand, "@IdTrx", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@IdDetil", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@KodeBarang", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@Harga", DbType.Decimal, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@Hpp", DbType.Decimal, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@Jumlah", DbType.Decimal, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@Diskon", DbType.Decimal, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@Pajak", DbType.Decimal, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@Subtotal", DbType.Decimal, (System.DBNull.Value));
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string[] keyPairs = whereClause.ToLower().Split('|');
			char[] charEqual = {'='};
			char[] charQuote = {'\''};
			foreach (string keyPair in keyPairs) 
			{
				if (keyPair.Trim().StartsWith("idtrx ") || keyPair.Trim().StartsWith("idtrx="))
				{
					database.SetParameterValue(dbCommand, "@IdTrx", keyPair.Trim().Remove(0, 5).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("iddetil ") || keyPair.Trim().StartsWith("iddetil="))
				{
					database.SetParameterValue(dbCommand, "@IdDetil", keyPair.Trim().Remove(0, 7).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("kodebarang ") || keyPair.Trim().StartsWith("kodebarang="))
				{
					database.SetParameterValue(dbCommand, "@KodeBarang", keyPair.Trim().Remove(0, 10).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("harga ") || keyPair.Trim().StartsWith("harga="))
				{
					database.SetParameterValue(dbCommand, "@Harga", keyPair.Trim().Remove(0, 5).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("hpp ") || keyPair.Trim().StartsWith("hpp="))
				{
					database.SetParameterValue(dbCommand, "@Hpp", keyPair.Trim().Remove(0, 3).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("jumlah ") || keyPair.Trim().StartsWith("jumlah="))
				{
					database.SetParameterValue(dbCommand, "@Jumlah", keyPair.Trim().Remove(0, 6).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("diskon ") || keyPair.Trim().StartsWith("diskon="))
				{
					database.SetParameterValue(dbCommand, "@Diskon", keyPair.Trim().Remove(0, 6).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("pajak ") || keyPair.Trim().StartsWith("pajak="))
				{
					database.SetParameterValue(dbCommand, "@Pajak", keyPair.Trim().Remove(0, 5).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("subtotal ") || keyPair.Trim().StartsWith("subtotal="))
				{
					database.SetParameterValue(dbCommand, "@Subtotal", keyPair.Trim().Remove(0, 8).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().Length > 0)
				{
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + keyPair);
				}
			}
						
			IDataReader reader = null;
			TList<TbPoDetil> rowCollection = new TList<TbPoDetil>();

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
        ///<returns>Returns a typed collection of <c>TbPoDetil</c> objects.</returns> 
        public override TList<TbPoDetil> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
            SqlFilterParameterCollection filters = null;
            if (parameters == null) filters = new SqlFilterParameterCollection();
            else filters = parameters.GetParameters();
			Database database = new SqlDatabase(_connectionString);
            DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPoDetil_Find_Dynamic", typeof(TbPoDetilColumn), filters, orderBy, start, pageLength);

            for (int filterCount = 0; filterCount < filters.Count; filterCount++)
            {
                SqlFilterParameter currentFilter = filters[ filterCount ];
                database.AddInParameter(dbCommand, currentFilter.Name, currentFilter.DbType, currentFilter.GetValue());
            }
									
			IDataReader reader = null;
			TList<TbPoDetil> rowCollection = new TList<TbPoDetil>();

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
		public override TList<TbPoDetil> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{													
			Database database = new SqlDatabase(_connectionString);
            DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPoDetil_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbPoDetil> rowCollection = new TList<TbPoDetil>();
			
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
		public override TList<TbPoDetil> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPoDetil_GetPaged", _useStoredProcedure);
			if (dbCommand.CommandType == CommandType.Text && dbCommand.CommandText != null)
			{
			    dbCommand.CommandText = dbCommand.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0,8));
			}
            
			database.AddInParameter(dbCommand, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(dbCommand, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(dbCommand, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(dbCommand, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<TbPoDetil> rowCollection = new TList<TbPoDetil>();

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
		/// Returns rows meeting the whereclause condition from the '<c>TBPoDetil</c>' table.
		///</remarks>
		public override TbPoDetil GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPoDetil_GetByIdDetil", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@IdDetil", DbType.AnsiString, _idDetil);		
			IDataReader reader = null;
			TList<TbPoDetil> rowCollection = new TList<TbPoDetil>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdDetil", rowCollection));
				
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
                OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdDetil", rowCollection));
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
		/// Insert the row if the primary key does not exist into the '<c>TBPoDetil</c>' table.
		///</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbPoDetil> entities)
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
			bulkCopy.DestinationTableName = "TBPoDetil";
			
			DataTable dt = new DataTable();
			DataColumn dc = null;

			dc = dt.Columns.Add("IDTrx", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("IDDetil", typeof(System.String));
			dc.AllowDBNull = false;
			dc = dt.Columns.Add("KodeBarang", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("Harga", typeof(System.Decimal));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("HPP", typeof(System.Decimal));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("Jumlah", typeof(System.Decimal));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("Diskon", typeof(System.Decimal));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("Pajak", typeof(System.Decimal));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("Subtotal", typeof(System.Decimal));
			dc.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("IDTrx", "IDTrx");
			bulkCopy.ColumnMappings.Add("IDDetil", "IDDetil");
			bulkCopy.ColumnMappings.Add("KodeBarang", "KodeBarang");
			bulkCopy.ColumnMappings.Add("Harga", "Harga");
			bulkCopy.ColumnMappings.Add("HPP", "HPP");
			bulkCopy.ColumnMappings.Add("Jumlah", "Jumlah");
			bulkCopy.ColumnMappings.Add("Diskon", "Diskon");
			bulkCopy.ColumnMappings.Add("Pajak", "Pajak");
			bulkCopy.ColumnMappings.Add("Subtotal", "Subtotal");

			foreach (TbPoDetil entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				DataRow dr = dt.NewRow();
				dr["IDTrx"] = entity.IdTrx;
				dr["IDDetil"] = entity.IdDetil;
				dr["KodeBarang"] = entity.KodeBarang;
				dr["Harga"] = entity.Harga.HasValue ? ( object ) entity.Harga : System.DBNull.Value;
				dr["HPP"] = entity.Hpp.HasValue ? ( object ) entity.Hpp : System.DBNull.Value;
				dr["Jumlah"] = entity.Jumlah.HasValue ? ( object ) entity.Jumlah : System.DBNull.Value;
				dr["Diskon"] = entity.Diskon.HasValue ? ( object ) entity.Diskon : System.DBNull.Value;
				dr["Pajak"] = entity.Pajak.HasValue ? ( object ) entity.Pajak : System.DBNull.Value;
				dr["Subtotal"] = entity.Subtotal.HasValue ? ( object ) entity.Subtotal : System.DBNull.Value;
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
			
			foreach (TbPoDetil entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				entity.AcceptChanges();
			}
		}
			
		/// <summary>
		/// Inserts a AlneVan.Entities.TbPoDetil object into the database by calling an Insert Stored Procedure
		/// </summary>
		/// <remarks>
		///		Using the Execute Method of the EnterpriseLibrary Data Access Application Block
		///		Insert a row into the database using [dbo].[TBPoDetil_Insert] stored procedure.
		///		After the row is inserted, the primary key (if there is any) of the <see cref="AlneVan.Entities.TbPoDetil"/> object is updated.
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, TbPoDetil entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPoDetil_Insert", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(dbCommand, "@IdDetil", DbType.AnsiString, entity.IdDetil);
			database.AddInParameter(dbCommand, "@KodeBarang", DbType.AnsiString, entity.KodeBarang);
			database.AddInParameter(dbCommand, "@Harga", DbType.Decimal, entity.Harga.HasValue ? ( object ) entity.Harga : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Hpp", DbType.Decimal, entity.Hpp.HasValue ? ( object ) entity.Hpp : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Jumlah", DbType.Decimal, entity.Jumlah.HasValue ? ( object ) entity.Jumlah : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Diskon", DbType.Decimal, entity.Diskon.HasValue ? ( object ) entity.Diskon : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Pajak", DbType.Decimal, entity.Pajak.HasValue ? ( object ) entity.Pajak : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Subtotal", DbType.Decimal, entity.Subtotal.HasValue ? ( object ) entity.Subtotal : System.DBNull.Value);
			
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
			entity.OriginalIdDetil = entity.IdDetil;

			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
			return System.Convert.ToBoolean(results);
		}		
		
		/// <summary>
		/// Updates an existing row in the AlneVan.Entities.TbPoDetil object using a stored procedure.
		/// </summary>
		/// <remarks>
		///	Update a row into the database using [dbo].[TBPoDetil_Update] stored procedure.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, TbPoDetil entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPoDetil_Update", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(dbCommand, "@IdDetil", DbType.AnsiString, entity.IdDetil);
			database.AddInParameter(dbCommand, "@OriginalIdDetil", DbType.AnsiString, entity.OriginalIdDetil);
			database.AddInParameter(dbCommand, "@KodeBarang", DbType.AnsiString, entity.KodeBarang);
			database.AddInParameter(dbCommand, "@Harga", DbType.Decimal, entity.Harga.HasValue ? ( object ) entity.Harga : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Hpp", DbType.Decimal, entity.Hpp.HasValue ? ( object ) entity.Hpp : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Jumlah", DbType.Decimal, entity.Jumlah.HasValue ? ( object ) entity.Jumlah : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Diskon", DbType.Decimal, entity.Diskon.HasValue ? ( object ) entity.Diskon : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Pajak", DbType.Decimal, entity.Pajak.HasValue ? ( object ) entity.Pajak : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Subtotal", DbType.Decimal, entity.Subtotal.HasValue ? ( object ) entity.Subtotal : System.DBNull.Value);
			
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
			entity.OriginalIdDetil = entity.IdDetil;

			entity.AcceptChanges();			
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
            return System.Convert.ToBoolean(results);
		}
		
		#endregion Custom Methods	
	}
}
