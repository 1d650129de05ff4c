#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml.XPath;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the base class for any <see cref="TbPoProviderBase"/> implementation.
	/// It exposes methods to manage TbPo,.
	///</summary>
	public abstract class SqlTbPoProviderBase : TbPoProviderBase
	{		
		#region Private Members
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion
		
		#region Properties
		/// <summary>
		/// The name of the connection string inside the config file
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// Indicate if you want to use stored procedure or inline sql.
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Return the provider invariant name
		/// </summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		#endregion
		
		#region Constructors		
		/// <summary>
		/// Default constructor
		/// </summary>
		public SqlTbPoProviderBase()
		{			
		}
		
		/// <summary>
		/// Constructor that set up the neccesary information to connect and interact with the database.
		/// </summary>
		/// <param name="connectionString">Database connection string</param>
		/// <param name="useStoredProcedure">Indicated if you want to connect the data using stored procedure or inline sql.</param>
		/// <param name="providerInvariantName">Database provider invariant name</param>
		public SqlTbPoProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
			
		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idTrx">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idTrx)
		{

			// Create instance of the database object through the EL
			Database database = new SqlDatabase(ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPo_Delete", _useStoredProcedure);
			

			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int rowsAffected = 0;
			
			if (transactionManager != null)
			{
				rowsAffected = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				rowsAffected = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			#region Tracking Code
						
			// Tracking is stopped for the deleted key even when no row was removed, so a cached
			// entity for that key is not handed out again.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey;
				entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbPo), _idTrx);
				EntityManager.StopTracking(entityKey);
			}
						
			#endregion
						
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// When no row matched, false is returned only after the tracking entry was dropped and
			// listeners were told, so the caller still sees both effects.
			if (rowsAffected == 0)
				return false;

			commandWrapper = null;
			return Convert.ToBoolean(rowsAffected);
		}

		#endregion
		
		#region Find Methods

		/// <summary>
		///  Gets rows from the DataSource that match the conditions of the where clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>		
		/// <param name="whereClause"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>		
		/// <param name="count">Out. The number of rows that the query should return.</param>
		/// <returns>Returns a typed collection of Entity objects.</returns>
		public override TList<TbPo> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// Any semicolon in the clause makes the method return an empty list with count left at
			// -1, without touching the database, instead of throwing.
			if (whereClause == null)
				whereClause = String.Empty;
			if (whereClause.IndexOf(";") > -1) return new TList<TbPo>();
			
			// Create instance of the database object through the EL
			Database database = new SqlDatabase(ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPo_Find", _useStoredProcedure);
			
			bool searchUsingOR = false;
			// The flag is set when the clause contains " OR " and is sent as @SearchUsingOR, so
			// one OR anywhere makes the procedure combine every supplied criterion with OR; AND
			// and OR cannot be mixed per term.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			
				
			//Parameters based on Search Criteria
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// Every criterion starts as DBNull so columns not named in the where clause are sent
			// as null rather than left out.
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSupplier", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@TglJatuhTempo", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, DBNull.Value);
			
			// Parse whereClause and set the parameter values		
			string[] arrWhere = whereClause.Replace(" AND ", "|").Replace(" OR ", "|").ToLower().Split('|');
			char[] charEqual = new char[1] {'='};
			char[] charQuote = new char[1] {'\''};
			

			foreach(string parameterNameValue in arrWhere)
			{
				if ((parameterNameValue.Trim().StartsWith("idtrx ") || parameterNameValue.Trim().StartsWith("idtrx=")))
				{
					// The number passed to Remove is the length of the column name, here 5 for
					// "idtrx"; changing a prefix means changing this count to match, or the value
					// keeps stray letters.
					database.SetParameterValue(commandWrapper, "@IdTrx", parameterNameValue.Trim().Remove(0,5).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if ((parameterNameValue.Trim().StartsWith("tgltrx ") || parameterNameValue.Trim().StartsWith("tgltrx=")))
				{
					database.SetParameterValue(commandWrapper, "@Tgltrx", parameterNameValue.Trim().Remove(0,6).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if ((parameterNameValue.Trim().StartsWith("idsupplier ") || parameterNameValue.Trim().StartsWith("idsupplier=")))
				{
					database.SetParameterValue(commandWrapper, "@IdSupplier", parameterNameValue.Trim().Remove(0,10).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if ((parameterNameValue.Trim().StartsWith("jenis ") || parameterNameValue.Trim().StartsWith("jenis=")))
				{
					database.SetParameterValue(commandWrapper, "@Jenis", parameterNameValue.Trim().Remove(0,5).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if ((parameterNameValue.Trim().StartsWith("tgljatuhtempo ") || parameterNameValue.Trim().StartsWith("tgljatuhtempo=")))
				{
					database.SetParameterValue(commandWrapper, "@TglJatuhTempo", parameterNameValue.Trim().Remove(0,13).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if ((parameterNameValue.Trim().StartsWith("diskon ") || parameterNameValue.Trim().StartsWith("diskon=")))
				{
					database.SetParameterValue(commandWrapper, "@Diskon", parameterNameValue.Trim().Remove(0,6).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if ((parameterNameValue.Trim().StartsWith("grandtotal ") || parameterNameValue.Trim().StartsWith("grandtotal=")))
				{
					database.SetParameterValue(commandWrapper, "@Grandtotal", parameterNameValue.Trim().Remove(0,10).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if ((parameterNameValue.Trim().StartsWith("username ") || parameterNameValue.Trim().StartsWith("username=")))
				{
					database.SetParameterValue(commandWrapper, "@Username", parameterNameValue.Trim().Remove(0,8).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if ((parameterNameValue.Trim().StartsWith("nip ") || parameterNameValue.Trim().StartsWith("nip=")))
				{
					database.SetParameterValue(commandWrapper, "@Nip", parameterNameValue.Trim().Remove(0,3).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (parameterNameValue.Trim().Length > 0) throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + parameterNameValue);
			}
				
			IDataReader reader = null;
			TList<TbPo> rows = new TList<TbPo>();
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
				
				// Paging happens on the client here: the full result set is read and Fill keeps
				// only the rows from start onward, up to pageLength.
				TbPoProviderBaseCore.Fill(reader, rows, start, pageLength);
				// An optional second result set carries the total row count; when the procedure
				// returns none, count stays at -1.
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);	// total count
					}
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null)	reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets the list based on a <see cref="IFilterParameterCollection"/> instance.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Contains the parameters to filter.</param>		
		/// <param name="orderBy">The sort criteria.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">The maximum number of rows to return.</param>
		/// <param name="count">Out. The number of rows that the query should return.</param>
		/// <returns>Returns a typed collection of Entity objects.</returns>
		public override AlneVan.Entities.TList<TbPo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
		
			SqlFilterParameterCollection sqlFilterParameters;
			if (parameters == null) sqlFilterParameters = new SqlFilterParameterCollection(); 
			else sqlFilterParameters = parameters.GetParameters();
			
			Database database = new SqlDatabase(ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPo_Find_Dynamic", typeof(TbPoColumn), sqlFilterParameters, orderBy, start , pageLength);
			
			
			for (int i = 0; i < sqlFilterParameters.Count; i++)
			{
				SqlFilterParameter parameter = sqlFilterParameters[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<TbPo> tmp = new TList<TbPo>();
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// The dynamic command already applies start and pageLength, so every returned row
				// is kept.
				TbPoProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				// The row count read is the fallback total when no second result set follows.
				count = tmp.Count;

				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);	// total count
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion
		
		#region Get Paged Methods

		/// <summary>
		/// Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>		
		/// <param name="count">Out. The number of rows that the query should return.</param>
		/// <returns>Returns a typed collection of Entity objects.</returns>
		public override TList<TbPo> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPo_Get_List", _useStoredProcedure);
						
			IDataReader reader = null;
			TList<TbPo> rows = new TList<TbPo>();
			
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
				
				TbPoProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				count = -1;		
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);	// total count
					}
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null)	reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The <see cref="SqlFilterParameter"/> supplied.</param>
		/// <param name="orderBy">Order by clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>		
		/// <param name="count">Out. The number of rows that the query should return.</param>
		/// <returns>Returns a typed collection of Entity objects.</returns>
		public override TList<TbPo> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPo_GetPaged", _useStoredProcedure);
			
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// A random eight-character suffix is appended to the page-index placeholder in
				// inline SQL, so that each call gets its own name for it.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
    
							
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// The value of start is sent as the page index, so its meaning depends on how the
			// procedure reads @PageIndex.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);		
			
			IDataReader reader = null;
			TList<TbPo> rows = new TList<TbPo>();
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
			
				// All returned rows are kept because paging is done by the command itself.
				TbPoProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);				
				// Without a second result set, count falls back to the number of rows on this page
				// rather than the overall total.
				count = rows.Count;
				
				// get the count
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);	// total count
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
				if (reader != null)	reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion 
		
		#region Custom Methods
				
		///<summary>
		/// Returns the rows from the datasource that match the specified arguments.
		/// </summary>
		/// <remarks>
		/// A unique instance of the Entity class will be returned by this method.		
		///</remarks>	
		/// <returns>Returns an instance of the Entity class.</returns>
		public override AlneVan.Entities.TbPo GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPo_GetByIdTrx", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);
			
			IDataReader reader = null;
			TList<TbPo> rows = new TList<TbPo>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTrx", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				TbPoProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;		
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);	// total count
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTrx", rows));
			}
			finally
			{
				if (reader != null)	reader.Close();
				commandWrapper = null;
			}
			
			// A key lookup is expected to yield at most one row; none gives null and more than one
			// throws, although start and pageLength can cut the rows read before this check.
			if (rows.Count == 1) return rows[0];
			else if (rows.Count == 0) return null;
			else throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region BulkInsert Method

        /// <summary>
        /// Inserts multiple rows into the DataSource.
        /// </summary>
        /// <remarks>Insert the collection of Entities in a SqlBulkCopy fashion.</remarks>
        /// <param name="entities">The collection of entity objects that you wish to persist.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbPo> entities)
		{
            // set up the bulk copy
            SqlBulkCopy bulkCopy = null;

            // A transaction manager that is not open is treated as absent, and the copy then runs
            // on its own connection outside any transaction.
            if (transactionManager != null && transactionManager.IsOpen)
            {
                SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes the server check table constraints during the bulk load.
                bulkCopy  = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, transaction);
            }
            else
            {                
                bulkCopy = new SqlBulkCopy(ConnectionString, SqlBulkCopyOptions.CheckConstraints);
            }

            // set the destination table name
            bulkCopy.BulkCopyTimeout = 360;
            // The destination table name is fixed here and must match the column mappings below.
            bulkCopy.DestinationTableName = "TBPo";

            // create a DataTable that matches the structure of the TbPo record
            System.Data.DataTable dataTable = new System.Data.DataTable();

            // create columns for each of the source table columns
            System.Data.DataColumn colIdTrx = dataTable.Columns.Add("IDTrx", typeof(String));
            // The key column refuses null in the staging table, so an entity without an id fails
            // on Rows.Add before anything is sent.
            colIdTrx.AllowDBNull = false;
            System.Data.DataColumn colTgltrx = dataTable.Columns.Add("TGLTRX", typeof(DateTime));
            colTgltrx.AllowDBNull = true;
            System.Data.DataColumn colIdSupplier = dataTable.Columns.Add("IDSupplier", typeof(String));
            colIdSupplier.AllowDBNull = true;
            System.Data.DataColumn colJenis = dataTable.Columns.Add("Jenis", typeof(String));
            colJenis.AllowDBNull = true;
            System.Data.DataColumn colTglJatuhTempo = dataTable.Columns.Add("TGLJatuhTempo", typeof(DateTime));
            colTglJatuhTempo.AllowDBNull = true;
            System.Data.DataColumn colDiskon = dataTable.Columns.Add("Diskon", typeof(Decimal));
            colDiskon.AllowDBNull = true;
            System.Data.DataColumn colGrandtotal = dataTable.Columns.Add("Grandtotal", typeof(Decimal));
            colGrandtotal.AllowDBNull = true;
            System.Data.DataColumn colUsername = dataTable.Columns.Add("Username", typeof(String));
            colUsername.AllowDBNull = true;
            System.Data.DataColumn colNip = dataTable.Columns.Add("NIP", typeof(String));
            colNip.AllowDBNull = true;

            // create the column mappings
            bulkCopy.ColumnMappings.Add("IDTrx", "IDTrx");
            bulkCopy.ColumnMappings.Add("TGLTRX", "TGLTRX");
            bulkCopy.ColumnMappings.Add("IDSupplier", "IDSupplier");
            bulkCopy.ColumnMappings.Add("Jenis", "Jenis");
            bulkCopy.ColumnMappings.Add("TGLJatuhTempo", "TGLJatuhTempo");
            bulkCopy.ColumnMappings.Add("Diskon", "Diskon");
            bulkCopy.ColumnMappings.Add("Grandtotal", "Grandtotal");
            bulkCopy.ColumnMappings.Add("Username", "Username");
            bulkCopy.ColumnMappings.Add("NIP", "NIP");

            //set each property
            foreach (TbPo entity in entities)
            {
                // Only entities in the Added state are copied; changed or deleted ones in the same
                // list are ignored here.
                if( entity.EntityState != EntityState.Added )
                {
                    continue;
                }
             
                System.Data.DataRow row = dataTable.NewRow();
							
                row["IDTrx"] = entity.IdTrx;
                // Nullable values become DBNull so the staging table stores a database null
                // instead of a boxed empty value.
                row["TGLTRX"] = entity.Tgltrx.HasValue ? (object) entity.Tgltrx : System.DBNull.Value;
                row["IDSupplier"] = entity.IdSupplier;
                row["Jenis"] = entity.Jenis;
                row["TGLJatuhTempo"] = entity.TglJatuhTempo.HasValue ? (object) entity.TglJatuhTempo : System.DBNull.Value;
                row["Diskon"] = entity.Diskon.HasValue ? (object) entity.Diskon : System.DBNull.Value;
                row["Grandtotal"] = entity.Grandtotal.HasValue ? (object) entity.Grandtotal : System.DBNull.Value;
                row["Username"] = entity.Username;
                row["NIP"] = entity.Nip;
                
                dataTable.Rows.Add(row);

            } //foreach

            // write the data in the "dataTable"
            try
            {
                bulkCopy.WriteToServer(dataTable);
            }
            finally
            {
                bulkCopy.Close();
            }
            
            // States are accepted only after WriteToServer returns, so a failed copy leaves every
            // entity still marked Added.
            foreach (TbPo entity in entities)
            {
                if( entity.EntityState != EntityState.Added )
                {
                    continue;
                }
                entity.AcceptChanges();
            }//foreach
		}
		#endregion
		
		#region Insert Methods
		
		///<summary>
		/// Inserts a AlneVan.Entities.TbPo object into the datasource using a <see cref="TransactionManager"/>.
		///</summary>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to include this transaction into.</param>
		/// <param name="entity">This is the entity object that contains the supplied values to save into the datasource.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, AlneVan.Entities.TbPo entity)
		{
			Database database = new SqlDatabase(ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPo_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, entity.Tgltrx.HasValue ? (object)entity.Tgltrx : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSupplier", DbType.AnsiString, entity.IdSupplier);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@TglJatuhTempo", DbType.DateTime, entity.TglJatuhTempo.HasValue ? (object)entity.TglJatuhTempo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, entity.Diskon.HasValue ? (object)entity.Diskon : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, entity.Grandtotal.HasValue ? (object)entity.Grandtotal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, entity.Username);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);
			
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

			// The stored key is reset to the new id so a later Update finds the row under this
			// key.
			entity.OriginalIdTrx = entity.IdTrx;
			// AcceptChanges comes after the command and before the Requested event, so listeners
			// see the entity in its saved state.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any nonzero affected-row count is reported as success, a zero count as failure.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		///<summary>
		/// Updates a AlneVan.Entities.TbPo object into the datasource using a <see cref="TransactionManager"/>.
		///</summary>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to include this transaction into.</param>
		/// <param name="entity">This is the entity object that contains the supplied values to save into the datasource.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, AlneVan.Entities.TbPo entity)
		{
			Database database = new SqlDatabase(ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPo_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			// The old key locates the row, which lets IdTrx itself be changed by an update.
			database.AddInParameter(commandWrapper, "@OriginalIdTrx", DbType.AnsiString, entity.OriginalIdTrx);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, entity.Tgltrx.HasValue ? (object)entity.Tgltrx : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSupplier", DbType.AnsiString, entity.IdSupplier);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@TglJatuhTempo", DbType.DateTime, entity.TglJatuhTempo.HasValue ? (object)entity.TglJatuhTempo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, entity.Diskon.HasValue ? (object)entity.Diskon : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, entity.Grandtotal.HasValue ? (object)entity.Grandtotal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, entity.Username);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);
			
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
			
			// The entity is dropped from tracking because its key may have changed; later loads
			// track it under the current key.
			if (DataRepository.Provider.EnableEntityTracking) 
			{
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}
						

			// After the update the current id becomes the original id, so the next update targets
			// the row as it is now stored.
			entity.OriginalIdTrx = entity.IdTrx;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Any nonzero affected-row count is reported as success, a zero count as failure.
			return Convert.ToBoolean(results);
		}
		#endregion
	}
	
	
} // end namespace
