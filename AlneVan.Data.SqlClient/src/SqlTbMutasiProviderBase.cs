#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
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
	/// This class is the base class for any <see cref="TbMutasiProviderBase"/> implementation.
	/// It exposes methods that return a <typeparamref name="TList{TEntity}"/> or single <c cref='TEntity'/> instance
	///<remarks>
	/// The following alternate methods are also available:
	/// 
	///    <see cref="TList{TEntity}.ApplyPaging(PageOptions)"/>
	/// 
	///</remarks>
	///</summary>
	public abstract class SqlTbMutasiProviderBase : TbMutasiProviderBase
	{	
		#region Private Members
		
		string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		
		#endregion

		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbMutasiProviderBase"/> class.
		/// </summary>
		public SqlTbMutasiProviderBase()
		{
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="SqlTbMutasiProviderBase"/> class.
		///</summary>
		///<param name="connectionString">The database connection string.</param>
		///<param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		///<param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTbMutasiProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			_providerInvariantName= providerInvariantName;
		}
		
		#endregion
			
		#region Properties
		/// <summary>
		/// Gets or sets the current ConnectionString.
		/// </summary>
		/// <value>The database connection string.</value>
		public string ConnectionString
		{
			get 
			{
				return _connectionString;
			}
			set
			{
			    _connectionString = value; 
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="SqlTbMutasiProviderBase"/> uses stored procedures.
		/// </summary>
		/// <value><c>true</c> if use stored procedure; otherwise, <c>false</c>.</value>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the invariant name of the .Net Framework Data Provider for the database.
		/// </summary>
		/// <value>The name of the database provider invariant.</value>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set {_providerInvariantName = value;}
		}
		
		#endregion


        #region Custom Delete Methods

        ///<summary>
	    /// Deletes a row from the DataSource.
	    ///</summary>
	    ///<returns>Returns true if operation is successful.</returns>
	    ///<remarks>Deletes based on the tbMutasi idx.</remarks>
	    /// <param name="_kodeMutasi"></param>
        public override bool Delete(TransactionManager transactionManager, string _kodeMutasi)
        {
            Database database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBMutasi_Delete", _useStoredProcedure);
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
            
            string entityKey = "";
			if (DataRepository.Provider.EnableEntityTracking)
			{
	        	entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbMutasi), _kodeMutasi);
	        	EntityManager.StopTracking(entityKey);
            }

            OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
            if (results == 0)
                return false;
            
            commandWrapper = null;
            return Convert.ToBoolean(results);
        }
		
		#endregion
		
		#region Find Methods
			
		#region Find
		/// <summary>
		/// Returns a collection of <see cref="TbMutasi"/> objects.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>	
		/// <param name="whereClause">The SQL <c>WHERE</c> clause to be used to retive records.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="TbMutasi"/> object.</returns>
		public override TList<TbMutasi> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength,out int count)
		{
            count = -1;
			if (whereClause == null)
				whereClause = String.Empty;
			if (whereClause.IndexOf(";") > -1) return new TList<TbMutasi>(); //sql injection
			
			// @hidden param = 'SearchUsingOR' 			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBMutasi_Find", _useStoredProcedure);
			bool SearchUsingOR=false;
            if (whereClause.IndexOf(" OR ") > 0) SearchUsingOR=true;
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, SearchUsingOR);
			database.AddInParameter(commandWrapper, "@KodeMutasi", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@MutasiKeluar", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@MutasiMasuk", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@MutasiAkhir", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Hpp", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, DBNull.Value);
	
			string [] patterns = whereClause.Replace(" AND ", "|").Replace(" OR ", "|").ToLower().Split('|');
			foreach (string currentPattern in patterns)
			{
				string pattern = currentPattern.Trim();
				if (pattern.StartsWith("kodemutasi ") || pattern.StartsWith("kodemutasi="))
				{
					database.SetParameterValue(commandWrapper, "@KodeMutasi", pattern.Trim().Remove(0,10).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (pattern.StartsWith("tanggal ") || pattern.StartsWith("tanggal="))
				{
					database.SetParameterValue(commandWrapper, "@Tanggal", pattern.Trim().Remove(0,7).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (pattern.StartsWith("kodebarang ") || pattern.StartsWith("kodebarang="))
				{
					database.SetParameterValue(commandWrapper, "@KodeBarang", pattern.Trim().Remove(0,10).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (pattern.StartsWith("mutasikeluar ") || pattern.StartsWith("mutasikeluar="))
				{
					database.SetParameterValue(commandWrapper, "@MutasiKeluar", pattern.Trim().Remove(0,12).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (pattern.StartsWith("mutasimasuk ") || pattern.StartsWith("mutasimasuk="))
				{
					database.SetParameterValue(commandWrapper, "@MutasiMasuk", pattern.Trim().Remove(0,11).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (pattern.StartsWith("mutasiakhir ") || pattern.StartsWith("mutasiakhir="))
				{
					database.SetParameterValue(commandWrapper, "@MutasiAkhir", pattern.Trim().Remove(0,11).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (pattern.StartsWith("hpp ") || pattern.StartsWith("hpp="))
				{
					database.SetParameterValue(commandWrapper, "@Hpp", pattern.Trim().Remove(0,3).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (pattern.StartsWith("keterangan ") || pattern.StartsWith("keterangan="))
				{
					database.SetParameterValue(commandWrapper, "@Keterangan", pattern.Trim().Remove(0,10).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (currentPattern.Trim().Length > 0) throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + currentPattern);
			}
			
			IDataReader reader = null;
			TList<TbMutasi> results = new TList<TbMutasi>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", results));
				
                
                if (transactionManager != null)
                {
				    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
				    reader = Utility.ExecuteReader(database, commandWrapper);
                }

				TbMutasiProviderBaseCore.Fill(reader, results, start, pageLength);
                
                if (reader.NextResult())
                    if (reader.Read()) 
                        count = reader.GetInt32(0);
                        
                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", results));
			
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			
			return results;
		}
		#endregion
		
		#region Find With Dynamic SQL and SqlFilterParameterCollection
		/// <summary>
		/// Returns a collection of <see cref="TbMutasi"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects used select dataset (only AND is supported).</param>
		///	<param name="orderBy">An expression used as the ORDER BY parameter for the stored procedure.  SQL-injection is a possible issue here.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="TbMutasi"/> object.</returns>
		public override TList<TbMutasi> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
            SqlFilterParameterCollection sqlFilterParams = null;
			if (parameters == null)
				sqlFilterParams = new SqlFilterParameterCollection();
			else
				sqlFilterParams = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBMutasi_Find_Dynamic", typeof(TbMutasiColumn), sqlFilterParams, orderBy, start , pageLength);
					
			for (int I = 0; I < sqlFilterParams.Count; I++)
			{
				SqlFilterParameter currentParam = sqlFilterParams[I];
				database.AddInParameter(commandWrapper, currentParam.Name, currentParam.DbType, currentParam.GetValue());
			}

			TList<TbMutasi> results = new TList<TbMutasi>();
			IDataReader reader = null;
		
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", results));
				
                
                if (transactionManager != null)
                {
				    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
				    reader = Utility.ExecuteReader(database, commandWrapper);
                }

				TbMutasiProviderBaseCore.Fill(reader, results, 0, int.MaxValue);
				count = results.Count;
                
                if (reader.NextResult())
                    if (reader.Read()) 
                        count = reader.GetInt32(0);
                        
                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", results));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}

			return results;	
		}
		#endregion

		#endregion
		
		#region GetAll Methods
		
		/// <summary>
		/// Retrieves all rows from the database table using a stored procedure.
		/// </summary>
		/// <returns>A <see cref="TbMutasi"/> Collection.</returns>
		public override TList<TbMutasi> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBMutasi_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbMutasi> results = new TList<TbMutasi>();
		
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", results));
				
				
                if (transactionManager != null)
                {
				    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
				    reader = Utility.ExecuteReader(database, commandWrapper);
                }

				TbMutasiProviderBaseCore.Fill(reader, results, start, pageLength);
		        count = -1;
                
                if (reader.NextResult())
                    if (reader.Read()) 
                        count = reader.GetInt32(0);
                        
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", results));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			
			return results;
		} 
		
		#endregion
		
		#region Paged Methods
		
		/// <summary>
		/// Gets TbMutasi objects using the paged.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The SQL <c>WHERE</c> clause to be used to retive records (ie: 'Name=''Value''' use only AND).</param>
		/// <param name="orderBy">An expression used as the ORDER BY parameter for the stored procedure.  SQL-injection is a possible issue here.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="TbMutasi"/> Collection.</returns>
		public override TList<TbMutasi> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBMutasi_GetPaged", _useStoredProcedure);
            if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
            {
                commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
            }
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			IDataReader reader = null;
			TList<TbMutasi> results = new TList<TbMutasi>();
		
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", results));
				
				
                if (transactionManager != null)
                {
				    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
				    reader = Utility.ExecuteReader(database, commandWrapper);
                }

				TbMutasiProviderBaseCore.Fill(reader, results, 0, int.MaxValue);
                
				count = results.Count;
                
                if (reader.NextResult())
                    if (reader.Read()) 
                        count = reader.GetInt32(0);
                        
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", results));
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			
			return results;
		}
		#endregion
		
		#region Custom Get Methods
        /// <summary>
	    /// Gets a row from the DataSource based on its primary key.
	    /// </summary>
	    /// <param name="_kodeMutasi"></param>
	    /// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
	    /// <returns>Returns an instance of the Entity class.</returns>
	    override public TbMutasi GetByKodeMutasi(TransactionManager transactionManager, string _kodeMutasi, int start, int pageLength, out int count)
	    {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBMutasi_GetByKodeMutasi", _useStoredProcedure);
            database.AddInParameter(commandWrapper, "@KodeMutasi", DbType.AnsiString, _kodeMutasi);
            IDataReader reader = null;
			TList<TbMutasi> results = new TList<TbMutasi>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByKodeMutasi", results));
				
				
                if (transactionManager != null)
                {
				    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
				    reader = Utility.ExecuteReader(database, commandWrapper);
                }

				TbMutasiProviderBaseCore.Fill(reader, results, start, pageLength);
                count = -1;
                
                if (reader.NextResult())
                    if (reader.Read()) 
                        count = reader.GetInt32(0);
                        
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByKodeMutasi", results));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			if ( results.Count == 1 )
			{
				return results[0];
			}
			else if ( results.Count == 0 )
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
        } 
		#endregion

		#region BulkInsert

		/// <summary>
        /// Commits all pending changes to the database in a single batch.
        /// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList{TbMutasi}"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbMutasi> entities)
		{
			SqlBulkCopy bulkCopy = null;
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints , transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBMutasi";			

			//Create a datatable that will serve as the datasource for the bulkcopy operation
			DataTable dataTable = new DataTable();
			DataColumn _KodeMutasi = dataTable.Columns.Add("KodeMutasi", typeof(System.String));
			_KodeMutasi.AllowDBNull = false;				
			DataColumn _Tanggal = dataTable.Columns.Add("Tanggal", typeof(System.DateTime));
			_Tanggal.AllowDBNull = true;				
			DataColumn _KodeBarang = dataTable.Columns.Add("KodeBarang", typeof(System.String));
			_KodeBarang.AllowDBNull = true;				
			DataColumn _MutasiKeluar = dataTable.Columns.Add("MutasiKeluar", typeof(System.Decimal));
			_MutasiKeluar.AllowDBNull = true;				
			DataColumn _MutasiMasuk = dataTable.Columns.Add("MutasiMasuk", typeof(System.Decimal));
			_MutasiMasuk.AllowDBNull = true;				
			DataColumn _MutasiAkhir = dataTable.Columns.Add("MutasiAkhir", typeof(System.Decimal));
			_MutasiAkhir.AllowDBNull = true;				
			DataColumn _HPP = dataTable.Columns.Add("HPP", typeof(System.Decimal));
			_HPP.AllowDBNull = true;				
			DataColumn _Keterangan = dataTable.Columns.Add("Keterangan", typeof(System.String));
			_Keterangan.AllowDBNull = true;				
		
			//Specify the column mappings
			bulkCopy.ColumnMappings.Add("KodeMutasi", "KodeMutasi");
			bulkCopy.ColumnMappings.Add("Tanggal", "Tanggal");
			bulkCopy.ColumnMappings.Add("KodeBarang", "KodeBarang");
			bulkCopy.ColumnMappings.Add("MutasiKeluar", "MutasiKeluar");
			bulkCopy.ColumnMappings.Add("MutasiMasuk", "MutasiMasuk");
			bulkCopy.ColumnMappings.Add("MutasiAkhir", "MutasiAkhir");
			bulkCopy.ColumnMappings.Add("HPP", "HPP");
			bulkCopy.ColumnMappings.Add("Keterangan", "Keterangan");
		
			//Fill the datatable from our TList
			foreach (TbMutasi entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
				
					row["KodeMutasi"] = entity.KodeMutasi;
					row["Tanggal"] = entity.Tanggal == null ? DBNull.Value : (object)entity.Tanggal;	
					row["KodeBarang"] = entity.KodeBarang;
					row["MutasiKeluar"] = entity.MutasiKeluar == null ? DBNull.Value : (object)entity.MutasiKeluar;	
					row["MutasiMasuk"] = entity.MutasiMasuk == null ? DBNull.Value : (object)entity.MutasiMasuk;	
					row["MutasiAkhir"] = entity.MutasiAkhir == null ? DBNull.Value : (object)entity.MutasiAkhir;	
					row["HPP"] = entity.Hpp == null ? DBNull.Value : (object)entity.Hpp;	
					row["Keterangan"] = entity.Keterangan;
					dataTable.Rows.Add(row);
				}
			}	
			
			//write the datatable contents to the database table
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			//reset the state of the entities in the batch
			foreach (TbMutasi entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}
		#endregion


		#region Insert Methods
		
		/// <summary>
		///	Inserts a TbMutasi object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TbMutasi object to insert into the database.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TbMutasi entity)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBMutasi_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@KodeMutasi", DbType.AnsiString, entity.KodeMutasi);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal == null ? DBNull.Value : (object)entity.Tanggal);
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, entity.KodeBarang);
			database.AddInParameter(commandWrapper, "@MutasiKeluar", DbType.Decimal, entity.MutasiKeluar == null ? DBNull.Value : (object)entity.MutasiKeluar);
			database.AddInParameter(commandWrapper, "@MutasiMasuk", DbType.Decimal, entity.MutasiMasuk == null ? DBNull.Value : (object)entity.MutasiMasuk);
			database.AddInParameter(commandWrapper, "@MutasiAkhir", DbType.Decimal, entity.MutasiAkhir == null ? DBNull.Value : (object)entity.MutasiAkhir);
			database.AddInParameter(commandWrapper, "@Hpp", DbType.Decimal, entity.Hpp == null ? DBNull.Value : (object)entity.Hpp);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);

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

			entity.OriginalKodeMutasi = entity.KodeMutasi;
			
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
			
		/// <summary>
		/// Updates an existing row in the TbMutasi class using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TbMutasi object to update to the database.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, TbMutasi entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBMutasi_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@KodeMutasi", DbType.AnsiString, entity.KodeMutasi);
			database.AddInParameter(commandWrapper, "@OriginalKodeMutasi", DbType.AnsiString, entity.OriginalKodeMutasi);
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal == null ? DBNull.Value : (object)entity.Tanggal);
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, entity.KodeBarang);
			database.AddInParameter(commandWrapper, "@MutasiKeluar", DbType.Decimal, entity.MutasiKeluar == null ? DBNull.Value : (object)entity.MutasiKeluar);
			database.AddInParameter(commandWrapper, "@MutasiMasuk", DbType.Decimal, entity.MutasiMasuk == null ? DBNull.Value : (object)entity.MutasiMasuk);
			database.AddInParameter(commandWrapper, "@MutasiAkhir", DbType.Decimal, entity.MutasiAkhir == null ? DBNull.Value : (object)entity.MutasiAkhir);
			database.AddInParameter(commandWrapper, "@Hpp", DbType.Decimal, entity.Hpp == null ? DBNull.Value : (object)entity.Hpp);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);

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
		
			// Reset EntityTrackingKey and property Change Tracking
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
				
			entity.OriginalKodeMutasi = entity.KodeMutasi;
			
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return Convert.ToBoolean(results);
		}
		#endregion	
	} // end class
} // end namespace
