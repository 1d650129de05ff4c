#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

using MSDataAccess = Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
#endregion


namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the base class for any <see cref="TbakBarangProviderBase"/> implementation.
	/// It exposes properties and methods to simplify manipulation of SqlTbakBarangProviderBase parameters/commands.
	///</summary>
	public abstract class SqlTbakBarangProviderBase : TbakBarangProviderBase
	{
		///<summary>
		/// Gets or sets the connection string.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#region ConnectionString field
		private string _connectionString;
		#endregion


		///<summary>
		/// Gets or sets whether stored procedures are used.
		///</summary>
		public bool UseStoredProcedure
		{
			get 
			{
				return _useStoredProcedure; 
			}
			set 
			{
                _useStoredProcedure = value;
			}
		}
		#region UseStoredProcedure field
		private bool _useStoredProcedure;
		#endregion

        ///<summary>
        /// Gets or sets the provider invariant name.
        ///</summary>
        public string ProviderInvariantName
        {
            get
            {
                return _providerInvariantName;
            }
            set
            {
                _providerInvariantName = value;
            }
        }
        #region ProviderInvariantName field
        private string _providerInvariantName;
        #endregion

        ///<summary>
        /// Initializes a new instance of the <see cref="SqlTbakBarangProviderBase"/> class.
        ///</summary>
        public SqlTbakBarangProviderBase() : base(){}
        
        ///<summary>
        /// Initializes a new instance of the <see cref="SqlTbakBarangProviderBase"/> class.
        ///</summary>
        ///<param name="connectionString">The connection string to your database.</param>
        ///<param name="useStoredProcedure">Specifies if the provider is using SPs or not.</param>
        ///<param name="providerInvariantName">The provider invariant name.</param>
        public SqlTbakBarangProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// The connection string is stored as given; every call builds a new SqlDatabase from
			// it.
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}


        #region Delete Methods

        /// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		///	Use the <see cref="TransactionManager"/> class to execute multiple querys within a transaction.
        ///	Deletes based on primary key(s). If entity tracking is enabled on the provider, 
        ///	tracking of the deleted object is stopped as well.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idBarang">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
        /// <exception cref="System.Data.SqlClient.SqlException"/>
        public override bool Delete(TransactionManager transactionManager, string _idBarang)
		{
			// Create a new Database instance.
 			MSDataAccess.Database database = new SqlDatabase(this._connectionString);
			
			// Create a wrapper for the SQL Stored Procedure.
 			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_Barang_Delete", this._useStoredProcedure);
			
			//Attaching parameters to command
 			database.AddInParameter(commandWrapper, "@IdBarang", DbType.AnsiString, _idBarang);
 			
 			// The requesting event fires before execution so handlers can inspect or alter the
 			// command.
 			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
 			// Execute the Stored Procedure.
 			int results = 0;
 			if ( transactionManager != null )
			{
 				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper ) ;
 			}
 			else
 			{
 				results = Utility.ExecuteNonQuery( database , commandWrapper ) ;
 			}
			
			// Stop tracking if EnableEntityTracking and Entity is being tracked by Entity Manager.
			string key = null;
			// The tracking key is rebuilt from the id, since no entity instance is at hand on
			// delete.
			if(DataRepository.Provider.EnableEntityTracking)
			{
				key = EntityLocator.ConstructKeyFromPkItems(typeof(TbakBarang), _idBarang);
				EntityManager.StopTracking(key);
			}
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means no row had this id, and false is returned.
			if((results == 0) ) 
			{
 				return false;
 			}
			commandWrapper = null;
            return System.Convert.ToBoolean(results);
		} 
		#endregion
		
		#region Find Methods

		/// <summary>
		///		Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <remarks>
		///		Operators must be capitalized (OR, AND)
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Table Id.</param>
		/// <param name="start">Record number to start at.</param>
		/// <param name="pageLength">Number of records to return.</param>
		/// <param name="count">Number of records that match the criteria.</param>
		/// <returns>Returns a typed collection of TbakBarang objects.</returns>
		public override TList<TbakBarang> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
 			// A semicolon anywhere in the clause yields an empty list with count left at -1, and
 			// no query is run.
 			if (whereClause == null)
 				whereClause = String.Empty;
 			if (whereClause.IndexOf(";") > -1) return new TList<TbakBarang>();
			
			// Create a new Database instance.
			MSDataAccess.Database database = new SqlDatabase(this._connectionString);
			
			// Create a wrapper for the SQL Stored Procedure.
 			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_Barang_Find", this._useStoredProcedure);
			
			// if whereClause has OR
			bool searchUsingOR = false;
			// Any " OR " switches the whole search to OR; mixed AND/OR clauses are not grouped, so
			// "a AND b OR c" is sent as a single OR of three terms.
			if ( whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
			
			//Attaching parameters to command
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// Every filter starts as DBNull so columns not named in the clause are sent as null to
			// the procedure.
			database.AddInParameter(commandWrapper, "@IdBarang", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NamaBarang", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@TanggalPerolehan", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NilaiPerolehan", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@PerkiraanMasaPakai", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@PerkiraanNilaiAkhir", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@BebanPenyusutan", DbType.Decimal, DBNull.Value);
			// The clause is split on " AND " and " OR " as written in capitals, before
			// lowercasing; lowercase operators stay inside one term and the term fails to match a
			// column prefix, which throws.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			string[] parametersStr = whereClause.ToLower().Split('|');
			char[] equalsSplit = {'='};
			char[] charQuote = {'\''};
			
			//parameters based
			foreach(String parameterStr in parametersStr) 
			{
 				// Each term must start with a column name followed by a space or "="; the fixed
 				// Remove count is the length of that name, e.g. 8 for "idbarang". Values are
 				// lowercased with the clause, and a surrounding pair of single quotes is trimmed.
 				if (parameterStr.Trim().StartsWith("idbarang ") || parameterStr.Trim().StartsWith("idbarang="))
 					database.SetParameterValue(commandWrapper, "@IdBarang",  parameterStr.Trim().Remove(0, 8).Trim().TrimStart(equalsSplit).Trim().Trim(charQuote));
 				else if (parameterStr.Trim().StartsWith("namabarang ") || parameterStr.Trim().StartsWith("namabarang="))
 					database.SetParameterValue(commandWrapper, "@NamaBarang",  parameterStr.Trim().Remove(0, 10).Trim().TrimStart(equalsSplit).Trim().Trim(charQuote));
 				else if (parameterStr.Trim().StartsWith("jenis ") || parameterStr.Trim().StartsWith("jenis="))
 					database.SetParameterValue(commandWrapper, "@Jenis",  parameterStr.Trim().Remove(0, 5).Trim().TrimStart(equalsSplit).Trim().Trim(charQuote));
 				else if (parameterStr.Trim().StartsWith("tanggalperolehan ") || parameterStr.Trim().StartsWith("tanggalperolehan="))
 					database.SetParameterValue(commandWrapper, "@TanggalPerolehan",  parameterStr.Trim().Remove(0, 16).Trim().TrimStart(equalsSplit).Trim().Trim(charQuote));
 				else if (parameterStr.Trim().StartsWith("nilaiperolehan ") || parameterStr.Trim().StartsWith("nilaiperolehan="))
 					database.SetParameterValue(commandWrapper, "@NilaiPerolehan",  parameterStr.Trim().Remove(0, 14).Trim().TrimStart(equalsSplit).Trim().Trim(charQuote));
 				else if (parameterStr.Trim().StartsWith("perkiraanmasapakai ") || parameterStr.Trim().StartsWith("perkiraanmasapakai="))
 					database.SetParameterValue(commandWrapper, "@PerkiraanMasaPakai",  parameterStr.Trim().Remove(0, 18).Trim().TrimStart(equalsSplit).Trim().Trim(charQuote));
 				else if (parameterStr.Trim().StartsWith("perkiraannilaiakhir ") || parameterStr.Trim().StartsWith("perkiraannilaiakhir="))
 					database.SetParameterValue(commandWrapper, "@PerkiraanNilaiAkhir",  parameterStr.Trim().Remove(0, 19).Trim().TrimStart(equalsSplit).Trim().Trim(charQuote));
 				else if (parameterStr.Trim().StartsWith("bebanpenyusutan ") || parameterStr.Trim().StartsWith("bebanpenyusutan="))
 					database.SetParameterValue(commandWrapper, "@BebanPenyusutan",  parameterStr.Trim().Remove(0, 15).Trim().TrimStart(equalsSplit).Trim().Trim(charQuote));
				else if (parameterStr.Trim().Length > 0) throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + parameterStr); 
			}
 			
			IDataReader reader = null;
			TList<TbakBarang> tmp = new TList<TbakBarang>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Paging is applied client side by Fill, skipping rows before start and stopping
				// after pageLength.
				Fill(reader, tmp, start, pageLength);
				// The procedure may return a second result set holding the total match count; if
				// it does not, count stays -1.
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
					
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		#endregion
		#region Find By DynamicParameters

		/// <summary>
		///		Returns a typesafe collection of <see cref="TbakBarang"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="IFilterParameter"/> objects.</param>
		/// <param name="orderBy">An expression that specifies the sort criteria for the query.</param>
		/// <param name="start">Record number to start at.</param>
		/// <param name="pageLength">Number of records to return.</param>
		/// <param name="count">Number of records that match the criteria.</param>
		/// <returns>Returns a typed collection of TbakBarang objects.</returns>
		public override TList<TbakBarang> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// Sql custom provider
			SqlFilterParameterCollection sqlFilterParameters = null;
			if (parameters == null)
			{
				sqlFilterParameters = new SqlFilterParameterCollection();
			}
			else
			{
				sqlFilterParameters = parameters.GetParameters();
			}
			
			// Create a new Database instance.
			MSDataAccess.Database database = new SqlDatabase(this._connectionString);
			
			// Create a wrapper for the SQL Stored Procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_Barang_Find_Dynamic", typeof(TbakBarangColumn), sqlFilterParameters, orderBy, start, pageLength);
			
			// Add parameters to DbCommand
			for(int i = 0; i < sqlFilterParameters.Count; i++)
			{
				SqlFilterParameter parameter = sqlFilterParameters[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
		
			TList<TbakBarang> tmp = new TList<TbakBarang>();
            IDataReader reader = null;
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// The dynamic command already applies start and pageLength, so every returned row
				// is kept here.
				Fill(reader, tmp, 0, int.MaxValue);
				// Falls back to the number of rows read when no count result set follows.
				count = tmp.Count;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
					
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		#endregion

		#region Get Methods

		#region GetAll

		///<summary>
		///	Gets all rows from the DataSource.
		///</summary>
        ///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        ///<param name="start">Row number at which to start reading.</param>
        ///<param name="pageLength">Number of rows to return.</param>
        ///<param name="count">Number of records that match the criteria.</param>
        ///<returns>Returns a typed collection of TbakBarang objects.</returns>
		public override TList<TbakBarang> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
		   // Create a new Database instance.
			MSDataAccess.Database database = new SqlDatabase(this._connectionString);		
			
			// Create a wrapper for the SQL Stored Procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_Barang_Get_List", this._useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbakBarang> tmp = new TList<TbakBarang>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmp, start, pageLength);
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion

		#region GetPaged

		/// <summary>
		///	Gets a page of rows from the DataSource.
		/// </summary>
		/// <remarks>Use this override if you are executing multiple queries inside a transaction.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Filter expression.</param>
		/// <param name="orderBy">Sort expression.</param>
		/// <param name="start">Page number.</param>
		/// <param name="pageLength">Number of records per page</param>
		/// <param name="count">count.</param>
		/// <returns>Returns a typed collection of TbakBarang objects.</returns>
		public override TList<TbakBarang> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			// Create a new Database instance.
			MSDataAccess.Database database = new SqlDatabase(this._connectionString);
		   
			// Create a wrapper for the SQL Stored Procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_Barang_GetPaged", this._useStoredProcedure);
			// When the command is inline text rather than a procedure, the page-index placeholder
			// gets an 8-character random suffix so separate calls never share the same temporary
			// name.
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}

			//Attaching parameters to command
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// Here start is a page number, not a row offset as in GetAll and Find.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbakBarang> tmp = new TList<TbakBarang>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging is done by the procedure, so all returned rows are kept.
				Fill(reader, tmp, 0, int.MaxValue);
				count = tmp.Count;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
			}
			catch(Exception)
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

		#region GetByIdBarang

		///<summary>
		///	Gets rows from the datasource based on the primary key values passed in.	
		///</summary>
        ///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        ///<param name="start">Row number at which to start reading.</param>
        ///<param name="pageLength">Number of rows to return.</param>
        /// <param name="_idBarang">. Primary Key.</param>
        ///<param name="count">out parameter to get total records for query</param>
        ///<returns>Returns an instance of the <see cref="TbakBarang"/> class.</returns>
		/// <remarks>Use this method if you are executing multiple queries inside a transaction.</remarks>
		public override TbakBarang GetByIdBarang(TransactionManager transactionManager, string _idBarang, int start, int pageLength, out int count)
		{
 		    // Create a new Database instance.
			MSDataAccess.Database database = new SqlDatabase(this._connectionString);
			
			// Create a wrapper for the SQL Stored Procedure.
 			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_Barang_GetByIdBarang", this._useStoredProcedure);
			
			//Attaching parameters to command
			database.AddInParameter(commandWrapper, "@IdBarang", DbType.AnsiString, _idBarang);
			
			IDataReader reader = null;
			TList<TbakBarang> tmp = new TList<TbakBarang>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdBarang", tmp));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// start and pageLength still apply to the rows read, so a start past zero can drop
				// the single match and return null.
				Fill(reader, tmp, start, pageLength);
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdBarang", tmp));
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
	 		// A primary-key lookup must match at most one row: none returns null and more than one
	 		// throws DataException.
	 		if ( tmp.Count == 1 )
			{
				return tmp[0];
			}
			else if ( tmp.Count == 0 )
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion
		#endregion

		#region BulkInsert
		/// <summary>
		/// Performing a Bulk Insert
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbakBarang> entities)
		{
			// Create our bulk insert object
            System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
            // Without an open transaction, SqlBulkCopy opens its own connection from the
            // connection string; otherwise it enlists on the transaction's connection so the load
            // commits or rolls back with it.
            if ( transactionManager == null || !transactionManager.IsOpen)
            {
                // CheckConstraints makes the server enforce check constraints during the load,
                // which bulk copy otherwise skips.
                bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
            }
            else
            {
                System.Data.SqlClient.SqlConnection innerConnection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
                System.Data.SqlClient.SqlTransaction tx = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
                bulkCopy = new System.Data.SqlClient.SqlBulkCopy(innerConnection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, tx);
            }

			// Set bulk insert timeout
			bulkCopy.BulkCopyTimeout = 360;

			// The table name is fixed here, independent of the stored procedures used elsewhere.
			bulkCopy.DestinationTableName = "TBAK_Barang";

			System.Data.DataTable dataTable = new System.Data.DataTable();
			
			System.Data.DataColumn column;
			
            // Column names and types must line up with the mappings below; IDBarang is the key and
            // may not be null.
            column = dataTable.Columns.Add("IDBarang", typeof(System.String));
			column.AllowDBNull = false;
			
			column = dataTable.Columns.Add("NamaBarang", typeof(System.String));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("Jenis", typeof(System.String));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("TanggalPerolehan", typeof(System.DateTime));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("NilaiPerolehan", typeof(System.Decimal));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("PerkiraanMasaPakai", typeof(System.Decimal));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("PerkiraanNilaiAkhir", typeof(System.Decimal));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("BebanPenyusutan", typeof(System.Decimal));
			column.AllowDBNull = true;
			
			// Create Column Mappings
			
			bulkCopy.ColumnMappings.Add("IDBarang", "IDBarang");
			bulkCopy.ColumnMappings.Add("NamaBarang", "NamaBarang");
			bulkCopy.ColumnMappings.Add("Jenis", "Jenis");
			bulkCopy.ColumnMappings.Add("TanggalPerolehan", "TanggalPerolehan");
			bulkCopy.ColumnMappings.Add("NilaiPerolehan", "NilaiPerolehan");
			bulkCopy.ColumnMappings.Add("PerkiraanMasaPakai", "PerkiraanMasaPakai");
			bulkCopy.ColumnMappings.Add("PerkiraanNilaiAkhir", "PerkiraanNilaiAkhir");
			bulkCopy.ColumnMappings.Add("BebanPenyusutan", "BebanPenyusutan");
			
			// Iterate through entities
			foreach(TbakBarang entity in entities)
			{
				// Only entities in the Added state are copied; modified or deleted entities in the
				// list are ignored.
				if (entity.EntityState == EntityState.Added)
				{
					System.Data.DataRow row = dataTable.NewRow();
					
					row["IDBarang"] = entity.IdBarang;
					row["NamaBarang"] = entity.NamaBarang;
					row["Jenis"] = entity.Jenis;
					row["TanggalPerolehan"] = ( entity.TanggalPerolehan == null ) ? System.DBNull.Value : (object) (System.DateTime)entity.TanggalPerolehan;
					row["NilaiPerolehan"] = ( entity.NilaiPerolehan == null ) ? System.DBNull.Value : (object) (decimal)entity.NilaiPerolehan;
					row["PerkiraanMasaPakai"] = ( entity.PerkiraanMasaPakai == null ) ? System.DBNull.Value : (object) (decimal)entity.PerkiraanMasaPakai;
					row["PerkiraanNilaiAkhir"] = ( entity.PerkiraanNilaiAkhir == null ) ? System.DBNull.Value : (object) (decimal)entity.PerkiraanNilaiAkhir;
					row["BebanPenyusutan"] = ( entity.BebanPenyusutan == null ) ? System.DBNull.Value : (object) (decimal)entity.BebanPenyusutan;
					dataTable.Rows.Add(row);
				}
			
			}
			
			// All rows go in one WriteToServer call; if it throws, no entity is marked accepted.
			try
			{
				bulkCopy.WriteToServer( dataTable );
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Iterate through entities and change the Entity state
			foreach(TbakBarang entity in entities)
			{
				// States are accepted only after the write succeeds, so a retry after a failure
				// resends the same rows.
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}//End BulkInsert Method 
		#endregion 
		
		#region Insert Methods

		///<summary>
		///	Inserts a TbakBarang object.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TbakBarang object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
        public override bool Insert(TransactionManager transactionManager, TbakBarang entity)
		{
			// Create a new Database instance.
			MSDataAccess.Database database = new SqlDatabase(this._connectionString);
			
			// Create a wrapper for the SQL Stored Procedure.
 			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_Barang_Insert", this._useStoredProcedure);
			
			//Attaching parameters to command
			database.AddInParameter(commandWrapper, "@IdBarang", DbType.AnsiString, entity.IdBarang);
			database.AddInParameter(commandWrapper, "@NamaBarang", DbType.AnsiString, entity.NamaBarang);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@TanggalPerolehan", DbType.DateTime, entity.TanggalPerolehan != null ? (object) entity.TanggalPerolehan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NilaiPerolehan", DbType.Decimal, entity.NilaiPerolehan != null ? (object) entity.NilaiPerolehan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PerkiraanMasaPakai", DbType.Decimal, entity.PerkiraanMasaPakai != null ? (object) entity.PerkiraanMasaPakai : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PerkiraanNilaiAkhir", DbType.Decimal, entity.PerkiraanNilaiAkhir != null ? (object) entity.PerkiraanNilaiAkhir : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@BebanPenyusutan", DbType.Decimal, entity.BebanPenyusutan != null ? (object) entity.BebanPenyusutan : System.DBNull.Value);

			// The affected-row count from the procedure decides the returned result: zero maps to
			// false.
			int results = 0;
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper );
			}
		
			// original values
			entity.OriginalIdBarang = entity.IdBarang;
		
			// Commit Entity
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return System.Convert.ToBoolean(results);
		}
		#endregion

		#region Update Methods

		///<summary>
		///	Updates an existing TbakBarang object.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The instance of TbakBarang class to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
        public override bool Update(TransactionManager transactionManager, TbakBarang entity)
		{
			// Create a new Database instance.
 			MSDataAccess.Database database = new SqlDatabase(this._connectionString);
			
			// Create a wrapper for the SQL Stored Procedure.
 			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_Barang_Update", this._useStoredProcedure);
			
			//Attaching parameters to command
			database.AddInParameter(commandWrapper, "@IdBarang", DbType.AnsiString, entity.IdBarang);
			// The row is matched on the original id, which lets Update change the primary key
			// itself.
			database.AddInParameter(commandWrapper, "@OriginalIdBarang", DbType.AnsiString, entity.OriginalIdBarang);
			database.AddInParameter(commandWrapper, "@NamaBarang", DbType.AnsiString, entity.NamaBarang);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@TanggalPerolehan", DbType.DateTime, entity.TanggalPerolehan != null ? (object) entity.TanggalPerolehan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NilaiPerolehan", DbType.Decimal, entity.NilaiPerolehan != null ? (object) entity.NilaiPerolehan : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PerkiraanMasaPakai", DbType.Decimal, entity.PerkiraanMasaPakai != null ? (object) entity.PerkiraanMasaPakai : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PerkiraanNilaiAkhir", DbType.Decimal, entity.PerkiraanNilaiAkhir != null ? (object) entity.PerkiraanNilaiAkhir : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@BebanPenyusutan", DbType.Decimal, entity.BebanPenyusutan != null ? (object) entity.BebanPenyusutan : System.DBNull.Value);

			int results = 0;
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			// Execute command via Transaction
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);

			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Stop tracking if EnableEntityTracking and Entity is being tracked by Entity Manager.
			if (DataRepository.Provider.EnableEntityTracking)
			EntityManager.StopTracking(entity.EntityTrackingKey);
		
			// original values
			entity.OriginalIdBarang = entity.IdBarang;
		
			// Commit Entity
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Zero rows means the row under the original id was not found.
			if((results == 0)) // concurrency violation
			{
 				return false;
			}
            return System.Convert.ToBoolean(results);
		}
		#endregion
	}
}
