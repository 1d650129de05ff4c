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
	/// This class is the Sql implementation of the <see cref="SqlUserProviderBase"/> class.
	///</summary>
	public abstract class SqlUserProviderBase : UserProviderBase
	{
		#region Private fields

		private string _connectionString;    
		private bool _useStoredProcedure;
	    private string _providerInvariantName;
		#endregion

		#region Constructors

        ///<summary>
		/// Initializes a new instance of the <see cref="SqlUserProviderBase"/> class.
		///</summary>
		public SqlUserProviderBase() : base() {}

        ///<summary>
		/// Initializes a new instance of the <see cref="SqlUserProviderBase"/> class.
		///</summary>
		///<param name="connectionString">Connection string.</param>
		public SqlUserProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) : base()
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
		/// Deletes a row from the '<c>User</c>' table.
		///</remarks>
		public override bool Delete(TransactionManager transactionManager, string _username)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.User_Delete", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@Username", DbType.AnsiString, _username);		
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
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(User), _username);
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
		///<returns>Returns a typed collection of <c>User</c> objects.</returns> 		
		public override TList<User> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
            if(whereClause == null)
                whereClause = String.Empty;
            if(whereClause.IndexOf(";") > -1) return new TList<User>(); //Avoid scripting attack
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.User_Find", _useStoredProcedure);
			
            bool searchUsingOR = false;
			
            if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
            
			database.AddInParameter(dbCommand, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(dbCommand, "@Username", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@AdminType", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@Password", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@NamaLengkap", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@AlamatUser", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@NoTelpon", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@NoHp", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@Email", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@Photo", DbType.Binary, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@Nip", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@Cabang", DbType.AnsiString, (System.DBNull.Value));
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string[] keyPairs = whereClause.ToLower().Split('|');
			char[] charEqual = {'='};
			char[] charQuote = {'\''};
			foreach (string keyPair in keyPairs) 
			{
				if (keyPair.Trim().StartsWith("username ") || keyPair.Trim().StartsWith("username="))
				{
					database.SetParameterValue(dbCommand, "@Username", keyPair.Trim().Remove(0, 8).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("admin type ") || keyPair.Trim().StartsWith("admin type="))
				{
					database.SetParameterValue(dbCommand, "@AdminType", keyPair.Trim().Remove(0, 10).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("password ") || keyPair.Trim().StartsWith("password="))
				{
					database.SetParameterValue(dbCommand, "@Password", keyPair.Trim().Remove(0, 8).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("nama lengkap ") || keyPair.Trim().StartsWith("nama lengkap="))
				{
					database.SetParameterValue(dbCommand, "@NamaLengkap", keyPair.Trim().Remove(0, 12).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("alamat user ") || keyPair.Trim().StartsWith("alamat user="))
				{
					database.SetParameterValue(dbCommand, "@AlamatUser", keyPair.Trim().Remove(0, 11).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("no telpon ") || keyPair.Trim().StartsWith("no telpon="))
				{
					database.SetParameterValue(dbCommand, "@NoTelpon", keyPair.Trim().Remove(0, 9).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("no hp ") || keyPair.Trim().StartsWith("no hp="))
				{
					database.SetParameterValue(dbCommand, "@NoHp", keyPair.Trim().Remove(0, 5).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("email ") || keyPair.Trim().StartsWith("email="))
				{
					database.SetParameterValue(dbCommand, "@Email", keyPair.Trim().Remove(0, 5).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("photo ") || keyPair.Trim().StartsWith("photo="))
				{
					database.SetParameterValue(dbCommand, "@Photo", keyPair.Trim().Remove(0, 5).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("nip ") || keyPair.Trim().StartsWith("nip="))
				{
					database.SetParameterValue(dbCommand, "@Nip", keyPair.Trim().Remove(0, 3).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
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
			TList<User> rowCollection = new TList<User>();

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
        ///<returns>Returns a typed collection of <c>User</c> objects.</returns> 
        public override TList<User> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
            SqlFilterParameterCollection filters = null;
            if (parameters == null) filters = new SqlFilterParameterCollection();
            else filters = parameters.GetParameters();
			Database database = new SqlDatabase(_connectionString);
            DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.User_Find_Dynamic", typeof(UserColumn), filters, orderBy, start, pageLength);

            for (int filterCount = 0; filterCount < filters.Count; filterCount++)
            {
                SqlFilterParameter currentFilter = filters[ filterCount ];
                database.AddInParameter(dbCommand, currentFilter.Name, currentFilter.DbType, currentFilter.GetValue());
            }
									
			IDataReader reader = null;
			TList<User> rowCollection = new TList<User>();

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
		public override TList<User> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{													
			Database database = new SqlDatabase(_connectionString);
            DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.User_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<User> rowCollection = new TList<User>();
			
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
		public override TList<User> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.User_GetPaged", _useStoredProcedure);
			if (dbCommand.CommandType == CommandType.Text && dbCommand.CommandText != null)
			{
			    dbCommand.CommandText = dbCommand.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0,8));
			}
            
			database.AddInParameter(dbCommand, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(dbCommand, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(dbCommand, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(dbCommand, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<User> rowCollection = new TList<User>();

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
		/// Returns rows meeting the whereclause condition from the '<c>User</c>' table.
		///</remarks>
		public override User GetByUsername(TransactionManager transactionManager, string _username, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.User_GetByUsername", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@Username", DbType.AnsiString, _username);		
			IDataReader reader = null;
			TList<User> rowCollection = new TList<User>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetByUsername", rowCollection));
				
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
                OnDataRequested(new CommandEventArgs(dbCommand, "GetByUsername", rowCollection));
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
		/// Insert the row if the primary key does not exist into the '<c>User</c>' table.
		///</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<User> entities)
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
			bulkCopy.DestinationTableName = "User";
			
			DataTable dt = new DataTable();
			DataColumn dc = null;

			dc = dt.Columns.Add("Username", typeof(System.String));
			dc.AllowDBNull = false;
			dc = dt.Columns.Add("Admin Type", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("Password", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("Nama Lengkap", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("Alamat User", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("No Telpon", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("No HP", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("Email", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("Photo", typeof(System.Byte[]));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("NIP", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("Cabang", typeof(System.String));
			dc.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("Username", "Username");
			bulkCopy.ColumnMappings.Add("Admin Type", "Admin Type");
			bulkCopy.ColumnMappings.Add("Password", "Password");
			bulkCopy.ColumnMappings.Add("Nama Lengkap", "Nama Lengkap");
			bulkCopy.ColumnMappings.Add("Alamat User", "Alamat User");
			bulkCopy.ColumnMappings.Add("No Telpon", "No Telpon");
			bulkCopy.ColumnMappings.Add("No HP", "No HP");
			bulkCopy.ColumnMappings.Add("Email", "Email");
			bulkCopy.ColumnMappings.Add("Photo", "Photo");
			bulkCopy.ColumnMappings.Add("NIP", "NIP");
			bulkCopy.ColumnMappings.Add("Cabang", "Cabang");

			foreach (User entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				DataRow dr = dt.NewRow();
				dr["Username"] = entity.Username;
				dr["Admin Type"] = entity.AdminType;
				dr["Password"] = entity.Password;
				dr["Nama Lengkap"] = entity.NamaLengkap;
				dr["Alamat User"] = entity.AlamatUser;
				dr["No Telpon"] = entity.NoTelpon;
				dr["No HP"] = entity.NoHp;
				dr["Email"] = entity.Email;
				dr["Photo"] = entity.Photo;
				dr["NIP"] = entity.Nip;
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
			
			foreach (User entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				entity.AcceptChanges();
			}
		}
			
		/// <summary>
		/// Inserts a AlneVan.Entities.User object into the database by calling an Insert Stored Procedure
		/// </summary>
		/// <remarks>
		///		Using the Execute Method of the EnterpriseLibrary Data Access Application Block
		///		Insert a row into the database using [dbo].[User_Insert] stored procedure.
		///		After the row is inserted, the primary key (if there is any) of the <see cref="AlneVan.Entities.User"/> object is updated.
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, User entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.User_Insert", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@Username", DbType.AnsiString, entity.Username);
			database.AddInParameter(dbCommand, "@AdminType", DbType.AnsiString, entity.AdminType);
			database.AddInParameter(dbCommand, "@Password", DbType.AnsiString, entity.Password);
			database.AddInParameter(dbCommand, "@NamaLengkap", DbType.AnsiString, entity.NamaLengkap);
			database.AddInParameter(dbCommand, "@AlamatUser", DbType.AnsiString, entity.AlamatUser);
			database.AddInParameter(dbCommand, "@NoTelpon", DbType.AnsiString, entity.NoTelpon);
			database.AddInParameter(dbCommand, "@NoHp", DbType.AnsiString, entity.NoHp);
			database.AddInParameter(dbCommand, "@Email", DbType.AnsiString, entity.Email);
			database.AddInParameter(dbCommand, "@Photo", DbType.Binary, entity.Photo);
			database.AddInParameter(dbCommand, "@Nip", DbType.AnsiString, entity.Nip);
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
			entity.OriginalUsername = entity.Username;

			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
			return System.Convert.ToBoolean(results);
		}		
		
		/// <summary>
		/// Updates an existing row in the AlneVan.Entities.User object using a stored procedure.
		/// </summary>
		/// <remarks>
		///	Update a row into the database using [dbo].[User_Update] stored procedure.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, User entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.User_Update", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@Username", DbType.AnsiString, entity.Username);
			database.AddInParameter(dbCommand, "@OriginalUsername", DbType.AnsiString, entity.OriginalUsername);
			database.AddInParameter(dbCommand, "@AdminType", DbType.AnsiString, entity.AdminType);
			database.AddInParameter(dbCommand, "@Password", DbType.AnsiString, entity.Password);
			database.AddInParameter(dbCommand, "@NamaLengkap", DbType.AnsiString, entity.NamaLengkap);
			database.AddInParameter(dbCommand, "@AlamatUser", DbType.AnsiString, entity.AlamatUser);
			database.AddInParameter(dbCommand, "@NoTelpon", DbType.AnsiString, entity.NoTelpon);
			database.AddInParameter(dbCommand, "@NoHp", DbType.AnsiString, entity.NoHp);
			database.AddInParameter(dbCommand, "@Email", DbType.AnsiString, entity.Email);
			database.AddInParameter(dbCommand, "@Photo", DbType.Binary, entity.Photo);
			database.AddInParameter(dbCommand, "@Nip", DbType.AnsiString, entity.Nip);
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
			entity.OriginalUsername = entity.Username;

			entity.AcceptChanges();			
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
            return System.Convert.ToBoolean(results);
		}
		
		#endregion Custom Methods	
	}
}
