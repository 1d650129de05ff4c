#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
#endregion

namespace AlneVan.Data.SqlClient
{
	#region SqlTbKategoriProviderBase Class
	/// <summary>
	/// This class is the base class for any <see cref="TbKategoriProviderBase"/> implementation.
	/// It exposes properties to access the connection string used and to determine
	/// wheter to use a stored procedure or a text based SQL command.
	/// </summary>
	public abstract class SqlTbKategoriProviderBase : TbKategoriProviderBase
	{
		#region Private Variables
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion
			
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbKategoriProviderBase"/> class.
		/// </summary>
		public SqlTbKategoriProviderBase()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbKategoriProviderBase"/> class.
		/// </summary>
		public SqlTbKategoriProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Properties
		///<summary>			
		/// Gets or sets the 'ConnectionString' value.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets the 'UseStoredProcedure' value.
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the 'ProviderInvariantName' value.
		/// </summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}

		#endregion
		
		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_kategori"></param>
		public override bool Delete(TransactionManager transactionManager, string _kategori)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKategori_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, _kategori);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbKategori), _kategori);
				EntityManager.StopTracking(entityKey);
			}
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));			

			if ( results == 0 )
			{
				return false;
			}
			else
			{
			commandWrapper = null;
			return Convert.ToBoolean(results);
			}
		}
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Returns all rows from the DataSource that match the criteria - Kategori.
		/// </summary>
		/// <remarks>
		/// Operators must be capitalized (OR, AND) and there
		/// should be a space between the operators and arguments.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="System.String"/> instance that contains the parameters (without 'where')</param>
		/// <param name="start">A <see cref="System.Int32"/> instance that gets the start row index.</param>
		/// <param name="pageLength">A <see cref="System.Int32"/> instance that gets the end row index.</param>
		/// <param name="count">out. The number of rows that match this query.</param>
		/// <returns>Returns a typed collection of TbKategoriVersionedItem objects./</returns>
		public override TList<TbKategori> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			//make sure they're not trying to sneak in a second SQL statement
	        count = -1;
            if ( whereClause == null)
                whereClause = String.Empty;
            if ( whereClause.IndexOf(";") > -1)
                return new TList<TbKategori>();
                            
            Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKategori_Find", _useStoredProcedure);
            bool _searchUsingOr = false;
			
            //can't pass the 'OR' or 'AND' as a parameter so we use a bool 
            if (whereClause.IndexOf(" OR ") > 0) 
                _searchUsingOr = true;
                
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, _searchUsingOr);
			
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, DBNull.Value);
            
            string[] whereClauses = whereClause.Replace(" AND ", "|").Replace(" OR ", "|").ToLower().Split('|');

            char[] equalsDelim = new char[] {'='};
            char[] quotesDelim = new char[] {'\''};
            
			foreach (string currentWhereClause in whereClauses)
			{
                 if (currentWhereClause.Trim().StartsWith("kategori ") || currentWhereClause.Trim().StartsWith("kategori="))
                 {
                    database.SetParameterValue(commandWrapper, "@Kategori", currentWhereClause.Trim().Remove(0, 8).Trim().TrimStart(equalsDelim).Trim().Trim(quotesDelim));
                 }
                  else if (currentWhereClause.Trim().Length > 0)
                    throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + currentWhereClause);
            }

             IDataReader reader = null;
            TList<TbKategori> tmp = new TList<TbKategori>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));

				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmp, start, pageLength);
    			
				if (reader.NextResult())
				{
					if (reader.Read())
						count = reader.GetInt32(0);
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find",tmp));

			}
			finally
			{
				if (reader != null)
				reader.Close();
				commandWrapper = null;
			}

			return tmp;
		}
		
		/// <summary>
		/// Returns all rows from the DataSource that match the criteria - Kategori.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="parameters">A <see cref="IFilterParameterCollection"/>  object that represents the respective columns and values to use within a WHERE clause when filtering results.</param>
        /// <param name="orderBy">Specifies the sort criteria for the rows in the remaining rowset 
        /// and compute row aggregates.</param>
		/// <param name="start">A <see cref="System.Int32"/> instance that gets the start row index.</param>
		/// <param name="pageLength">A <see cref="System.Int32"/> instance that gets the end row index.</param>
		/// <param name="count">out. The number of rows that match this query.</param>
		/// <returns>Returns a typed collection of TbKategoriVersionedItem objects.</returns>
		public override TList<TbKategori> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = null;
            
            if (parameters == null)
                sqlParams = new SqlFilterParameterCollection();
            else
                sqlParams = parameters.GetParameters();
		
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKategori_Find_Dynamic", typeof(TbKategoriColumn), sqlParams, orderBy, start, pageLength);
			for( int i = 0; i < sqlParams.Count; i++ )
			{
				SqlFilterParameter sqlParam = sqlParams[i];
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
			TList<TbKategori> tmp = new TList<TbKategori>();
			IDataReader reader = null;
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));

				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmp, 0, int.MaxValue);
				count = tmp.Count;
    			
				if (reader.NextResult())
				{
					if (reader.Read())
						count = reader.GetInt32(0);
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find",tmp));

			}
			finally
			{
				if (reader != null)
				reader.Close();
				commandWrapper = null;
			}

			return tmp;
		}
		#endregion
		
		#region Get Methods
		
	
		/// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="start">
		/// <para>An <see cref="System.Int32"/> instance that gets the start row index.</para>
		///</param>
		///<param name="pageLength">
		/// <para>An <see cref="System.Int32"/> instance that gets the end row index.</para>
		///</param>
		///<param name="count">
		/// <para>out. The number of rows that match this query.</para>
		///</param>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		/// <returns>Returns a typed collection of TbKategoriVersionedItem objects./</returns>
		public override TList<TbKategori> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKategori_Get_List", _useStoredProcedure);
				
			IDataReader reader = null;
			TList<TbKategori> tmp = new TList<TbKategori>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, tmp, start, pageLength);

				// get row count
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
						count = reader.GetInt32(0);
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
								
			}
			finally
			{
				if (reader != null)
				reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="System.String"/> instance that contains the WHERE clause (without 'where').</param>
		/// <param name="orderBy">An expression determining the sort and ordering of the returned rows.</param>
		/// <param name="start">
		/// <para>An <see cref="System.Int32"/> instance that gets the row to start from.</para>
		///</param>
		///<param name="pageLength">
		/// <para>An <see cref="System.Int32"/> instance that gets the end row index.</para>
		///</param>
		/// <param name="count">
		/// <para>out. The number of rows that match this query.</para>
		///</param>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		/// <returns>Returns a typed collection of TbKategoriVersionedItem objects.</returns>
		public override TList<TbKategori> GetPaged(TransactionManager transactionManager,  string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKategori_GetPaged", _useStoredProcedure);
			
			 //HACK to reset GUID so CommandWrapper will fetch reader procedure again if needed
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(
				SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0,8));
			}
				
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
				
			IDataReader reader = null;
			TList<TbKategori> tmp = new TList<TbKategori>();
			try
			{
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			Fill(reader, tmp, 0, int.MaxValue);

			// get row count
			count = tmp.Count;
			if (reader.NextResult())
			{
				if (reader.Read())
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
				if (reader != null)
				reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		///</summary>
		///<remarks>This method is generated from a stored procedure.</remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_kategori"></param>
		///<param name="start">
		/// <para>An <see cref="System.Int32"/> instance that gets the start row index.</para>
		///</param>
		///<param name="pageLength">
		/// <para>An <see cref="System.Int32"/> instance that gets the end row index.</para>
		///</param>
		///<param name="count">
		/// <para>out. The number of rows that match this query.</para>
		///</param>
		/// <returns>Returns an instance of the <see cref="TbKategori"/> class.</returns>
		public override TbKategori GetByKategori(TransactionManager transactionManager, string _kategori, int start, int pageLength, out int count)
		{
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKategori_GetByKategori", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, _kategori);
			
			IDataReader reader = null;
			TList<TbKategori> tmp = new TList<TbKategori>();
			try
			{
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByKategori", tmp));
			
			if( transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			Fill(reader, tmp, start, pageLength);
			count = -1;
			if(reader.NextResult())
			{
				if(reader.Read())
					count = reader.GetInt32(0);
			}
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByKategori", tmp));

			}
			finally
			{
			if( reader != null )
				reader.Close();
			commandWrapper = null;
			}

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
		#endregion
		
		
		#region BulkInsert
		/// <summary>
		/// Efficiently bulk inserts a TList&lt;TbKategori&gt; into the database in one operation.
		/// </summary>
		/// <param name="entities">The TList&lt;TbKategoriVersionedItem&gt; entity you wish to persist.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbKategori> entities)
		{
            SqlBulkCopy bulkCopy = null;

			// use the open transaction's connection when there is one
			if (transactionManager != null && transactionManager.IsOpen)
			{
			    SqlConnection connection  = transactionManager.TransactionObject.Connection as SqlConnection;
			    SqlTransaction transaction  = transactionManager.TransactionObject as SqlTransaction;
                bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
            else
            {
                bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
            }
                

			bulkCopy.BulkCopyTimeout = 360;
    		
			// Specify the name of the destination table on the server.
			bulkCopy.DestinationTableName = "TBKategori";

			// This datatable will hold our values to bulk load into the database
			DataTable dataTableValues = new DataTable();
						
			// add all columns for all non-internal properties to the table
                        dataTableValues.Columns.Add("Kategori", typeof(string)).AllowDBNull = false;
			
            // Specify the column mappings (note that these are case sensitive).
			bulkCopy.ColumnMappings.Add("Kategori", "Kategori");
           
			// iterate our entities and create a row in our datatable for each added one.
			foreach (TbKategori entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
                
				DataRow row = dataTableValues.NewRow();
				// append the columns
                
                row["Kategori"] = entity.Kategori;
				dataTableValues.Rows.Add(row);
			}
			
			// Write from the source to the destination.
			try
			{
				bulkCopy.WriteToServer(dataTableValues);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// call AcceptChanges on each entity so future calls to Save() will not
			// try to re-insert the entity.
			foreach (TbKategori entity in entities)
				if (entity.EntityState == EntityState.Added)
                    entity.AcceptChanges();			
		}
		#endregion

		#region Insert Methods

		/// <summary>
		/// Inserts a AlneVan.Entities.TbKategori object using a Sql database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">AlneVan.Entities.TbKategori object to insert.</param>
		/// <returns>True if operation is successful else False.</returns>
		/// <remarks>This method will be used by inheriting classes.</remarks>
		public override bool Insert(TransactionManager transactionManager, TbKategori entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKategori_Insert", _useStoredProcedure);
		
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, entity.Kategori);
			int results = 0;
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			entity.OriginalKategori = entity.Kategori;
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return (Convert.ToBoolean(results));
		}
		#endregion
		
		#region Update Methods
	
		/// <summary>
		/// Updates a AlneVan.Entities.TbKategori object using a Sql database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">AlneVan.Entities.TbKategori object to update.</param>
		/// <returns>True if operation is successful else False.</returns>
		/// <remarks>This method will be used by inheriting classes.</remarks>
		public override bool Update(TransactionManager transactionManager, TbKategori entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKategori_Update", _useStoredProcedure);
		
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, entity.Kategori);
			database.AddInParameter(commandWrapper, "@OriginalKategori", DbType.AnsiString, entity.OriginalKategori);
			int results = 0;
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
				
			entity.OriginalKategori = entity.Kategori;
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return (Convert.ToBoolean(results));
		}		
	 
		#endregion
		
		
	}
	#endregion
}
