#region Using directives

using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlneVan.Entities;
using AlneVan.Data.Bases;

#endregion

namespace AlneVan.Data.SqlClient
{	
	///<summary>
	/// This class is the base class for any <see cref="TbPiutangProviderBase"/> implementation.
	/// </summary>
	public abstract class SqlTbPiutangProviderBase : TbPiutangProviderBase
	{	
		#region Private variables
		
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		
		#endregion
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbPiutangProviderBase"/> class.
		/// </summary>
		public SqlTbPiutangProviderBase()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbPiutangProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to true [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTbPiutangProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}

		/// <summary>
		/// Gets or sets the name of the connection string.
		/// </summary>
		/// <value>The name of the connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets the UseStoredProcedure property.
		/// </summary>
		/// <value>The use stored procedure.</value>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the provider invariant name which is used by the DbProviderFactories class.
		/// </summary>
		/// <value>Name of the provider invariant.</value>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName;}
			set { _providerInvariantName = value; }
		}


		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtrx">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// 	Deletes a row from the DataSource.
		/// </remarks>
		/// <remarks>
		/// Note: If the operation must be transacted (passes a non-null transaction parameter) the calling method is responsible for invoking the TransactionManager.Commit or TransactionManager.Rollback methods for transacted operations. 
		/// In addition, the calling method is also responsible for calling the TransactionManager.Dispose method.
		/// Failure to do so may have undesired results.
		///	</remarks>
		public override bool Delete(TransactionManager transactionManager, string _idtrx)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPiutang_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idtrx", DbType.AnsiString, _idtrx);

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
			
			
			// The deleted key is dropped from the entity tracker only when tracking is enabled;
			// this happens even if no row was deleted.
			if (DataRepository.Provider.EnableEntityTracking)
			{
			string _entityTrackingKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbPiutang), _idtrx);
			EntityManager.StopTracking(_entityTrackingKey);
			
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means the key was not found and false is returned.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Any nonzero affected-row count converts to true.
			return Convert.ToBoolean(results);
			
		}
		
		#endregion Delete Methods
		
			#region Find Methods

		/// <summary>
		/// Gets a TList&lt;TbPiutang&gt; collection from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query ( Name='John Doe', Name='Fred' AND Customer=5 ).</param>
		/// <param name="start">An <see cref="System.Int32"/> integer value that repesents the row index to start retrieving data from. Only used when value greater than 0.</param>
		/// <param name="pageLength">An <see cref="System.Int32"/> integer value that repesents the number of row to be retrieved. Only used when value greater than 0.</param>
		/// <param name="count">An <see cref="System.Int32"/> integer value that will recieve the number of rows affected..</param>
		/// <returns>A collection of <see cref="TbPiutang"/> objects.</returns>
		public override TList<TbPiutang> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A where clause containing a semicolon yields an empty list with count left at -1 and
			// no command built or run.
			if (whereClause == null)
				whereClause = String.Empty;
			if (whereClause.IndexOf(";") > -1)
				return new TList<TbPiutang>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPiutang_Find", _useStoredProcedure);
			
			bool searchUsingOR = false;
			// The OR test needs " OR " with surrounding spaces at an index above 0; mixing AND and
			// OR still sends one flag for the whole clause.
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
		
			database.AddInParameter(commandWrapper, "@Idtrx", DbType.AnsiString, DBNull.Value);

			database.AddInParameter(commandWrapper, "@IdCustomer", DbType.AnsiString, DBNull.Value);

			database.AddInParameter(commandWrapper, "@Tgl", DbType.DateTime, DBNull.Value);

			database.AddInParameter(commandWrapper, "@TglJatuhTempo", DbType.DateTime, DBNull.Value);

			database.AddInParameter(commandWrapper, "@D", DbType.Decimal, DBNull.Value);

			database.AddInParameter(commandWrapper, "@K", DbType.Decimal, DBNull.Value);

			database.AddInParameter(commandWrapper, "@Input", DbType.AnsiString, DBNull.Value);

			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, DBNull.Value);

			// The clause is split on " AND " and " OR " only, so each part must be a single
			// column=value pair; a value that itself contains " and " or " or " is cut apart here.
			// Matching below is case-insensitive because the whole clause is lowered, and the
			// lowered text is what gets sent as the parameter value.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string[] parameterValues = whereClause.ToLower().Split('|');
			char[] splitChar = {'='};
			char[] trimChar = {'\''};
			foreach (string parameterValue in parameterValues)
			{
								
				// Each prefix is checked with a trailing space or "=" so that "idtrx" does not
				// also catch a longer column name; Remove drops exactly the column name's length,
				// e.g. 5 for "idtrx", before the "=" and quotes are trimmed. A name and its count
				// must change together.
				if (parameterValue.Trim().StartsWith("idtrx ") || parameterValue.Trim().StartsWith("idtrx="))
				{
					database.SetParameterValue(commandWrapper, "@Idtrx", parameterValue.Trim().Remove(0,5).Trim().TrimStart(splitChar).Trim().Trim(trimChar));
					continue;
				}		
				
				if (parameterValue.Trim().StartsWith("idcustomer ") || parameterValue.Trim().StartsWith("idcustomer="))
				{
					database.SetParameterValue(commandWrapper, "@IdCustomer", parameterValue.Trim().Remove(0,10).Trim().TrimStart(splitChar).Trim().Trim(trimChar));
					continue;
				}		
				
				if (parameterValue.Trim().StartsWith("tgl ") || parameterValue.Trim().StartsWith("tgl="))
				{
					database.SetParameterValue(commandWrapper, "@Tgl", parameterValue.Trim().Remove(0,3).Trim().TrimStart(splitChar).Trim().Trim(trimChar));
					continue;
				}		
				
				if (parameterValue.Trim().StartsWith("tgljatuhtempo ") || parameterValue.Trim().StartsWith("tgljatuhtempo="))
				{
					database.SetParameterValue(commandWrapper, "@TglJatuhTempo", parameterValue.Trim().Remove(0,13).Trim().TrimStart(splitChar).Trim().Trim(trimChar));
					continue;
				}		
				
				// "d" and "k" are one-letter columns, so the space or "=" after them is what keeps
				// other names starting with d or k from landing here.
				if (parameterValue.Trim().StartsWith("d ") || parameterValue.Trim().StartsWith("d="))
				{
					database.SetParameterValue(commandWrapper, "@D", parameterValue.Trim().Remove(0,1).Trim().TrimStart(splitChar).Trim().Trim(trimChar));
					continue;
				}		
				
				if (parameterValue.Trim().StartsWith("k ") || parameterValue.Trim().StartsWith("k="))
				{
					database.SetParameterValue(commandWrapper, "@K", parameterValue.Trim().Remove(0,1).Trim().TrimStart(splitChar).Trim().Trim(trimChar));
					continue;
				}		
				
				if (parameterValue.Trim().StartsWith("input ") || parameterValue.Trim().StartsWith("input="))
				{
					database.SetParameterValue(commandWrapper, "@Input", parameterValue.Trim().Remove(0,5).Trim().TrimStart(splitChar).Trim().Trim(trimChar));
					continue;
				}		
				
				if (parameterValue.Trim().StartsWith("keterangan ") || parameterValue.Trim().StartsWith("keterangan="))
				{
					database.SetParameterValue(commandWrapper, "@Keterangan", parameterValue.Trim().Remove(0,10).Trim().TrimStart(splitChar).Trim().Trim(trimChar));
					continue;
				}		
				// Any part naming a column not listed above aborts the call before the database is
				// reached.
				if (parameterValue.Trim().Length > 0) throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + parameterValue);
			}
			
			IDataReader reader = null;
			TList<TbPiutang> tmp = new TList<TbPiutang>();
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
				// Paging here is applied while filling from the reader, using start and pageLength
				// on the rows returned.
				Fill(reader, tmp, start, pageLength);
				
				// move to next result set to get count
				if (reader.NextResult())
					if (reader.Read())
						count = reader.GetInt32(0);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
			/// <summary>
		/// Gets a TList&lt;TbPiutang&gt; collection from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A ParameterCollection (may be null) to be used to return rows. Can be used for procedures that rely on parameters. This parameter can be used to filter rows.</param>
		/// <param name="orderBy">A OrderBy parameter (can be null) to specify the sort criteria and order of rows in the collection.</param>
		/// <param name="start">An integer value that repesents the row index to start retrieving data from. Only used when value greater than 0.</param>
		/// <param name="pageLength">An integer value that repesents the number of row to be retrieved. Only used when value greater than 0.</param>
		/// <param name="count">An <see cref="System.Int32"/> integer value that will recieve the number of rows affected..</param>
		/// <returns>A collection of <see cref="TbPiutang"/> objects.</returns>
		public override TList<TbPiutang> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = null;
				
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPiutang_Find_Dynamic", typeof(TbPiutangColumn), sqlParams, orderBy, start , pageLength);
		
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter parameter = sqlParams[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
		
			TList<TbPiutang> tmp = new TList<TbPiutang>();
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
				// Paging for this overload is passed into the command builder, so every returned
				// row is kept here.
				Fill(reader, tmp, 0, int.MaxValue);
				// Count falls back to the rows read when no count result set follows.
				count = tmp.Count;
				
				// move to next result set to get count
				if (reader.NextResult())
					if (reader.Read())
						count = reader.GetInt32(0);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion Find Methods
		
		#region Get By Index Functions
		
		#region GetAll
		
		/// <summary>
		/// Retrieve all <see cref="TbPiutang"/> rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="TList&lt;TbPiutang&gt;"/> class.</returns>
		public override TList<TbPiutang> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPiutang_Get_List", _useStoredProcedure);

			IDataReader reader = null;
			TList<TbPiutang> tmp = new TList<TbPiutang>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				// execute the stored procedure
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);				
				}
				Fill(reader, tmp, start, pageLength);
				count = -1;
				if (reader.NextResult())
					if (reader.Read())
						count = reader.GetInt32(0);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion GetAll
		
		#region GetPaged

		/// <summary>
		/// Retrieves a page of <see cref="TbPiutang"/> objects using paging.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The SQL where clause. Should not include WHERE.</param>
		/// <param name="orderBy">The SQL order by clause. Should not include ORDER BY.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in DataSource.</param>
		/// <returns>A <see cref="TList&lt;TbPiutang&gt;"/> object containing the data.</returns>
		/// <remarks>Requires SQL 2005 or above</remarks>
		public override TList<TbPiutang> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPiutang_GetPaged", _useStoredProcedure);
			
			// Only for text commands is the paging token suffixed with eight hex digits of a new
			// GUID, giving each generated query its own name for that token.
			if (commandWrapper.CommandType == CommandType.Text && null != commandWrapper.CommandText)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0,8));
			}
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			IDataReader reader = null;
			TList<TbPiutang> tmp = new TList<TbPiutang>();
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);	
				}
				// The GetPaged command pages on the server, so all returned rows are taken.
				Fill(reader, tmp, 0, int.MaxValue);
				// Count defaults to the page's row count and is replaced by the server total if a
				// second result set holds one.
				count = tmp.Count;
				if (reader.NextResult())
					if (reader.Read())
						count = reader.GetInt32(0);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
			}
			catch (Exception)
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
		
		#region GetByIdtrx
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Idtrx index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idtrx">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbPiutang"/> class.</returns>
		public override AlneVan.Entities.TbPiutang GetByIdtrx(TransactionManager transactionManager, string _idtrx, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPiutang_GetByIdtrx", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idtrx", DbType.AnsiString, _idtrx);
			
			IDataReader reader = null;
			TList<TbPiutang> tmp = new TList<TbPiutang>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdtrx", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);				
				}
				Fill(reader, tmp, start, pageLength);
				count = -1;
				if (reader.NextResult())
					if (reader.Read())
						count = reader.GetInt32(0);
			
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdtrx", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The key must identify at most one row: none gives null, more than one throws.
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
		
		
		#endregion Get By Index Functions
		
		#region Insert Methods
	
		/// <summary>
		/// Performs the bulk insert of the collection into the DataSource.
		/// If a row fails <see cref="AlneVan.Entities.TbPiutang"/> processing continues.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A collection of type <see cref="AlneVan.Entities.TbPiutang"/>.</param>
		/// <exception cref="DataAccessException">
		///		If the operation must be transacted (passes a non-null transaction parameter) the calling method is responsible for invoking the TransactionManager.Commit or TransactionManager.Rollback methods for transacted operations. In addition, the calling method is also responsible for calling the TransactionManager.Dispose method. Failure to do so may have undesired results.
		///	</exception>
		public override void BulkInsert(TransactionManager transactionManager, TList<AlneVan.Entities.TbPiutang> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// When an open transaction is supplied, the bulk copy joins its connection and
			// transaction so the rows commit or roll back with it; otherwise it opens its own
			// connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				
				bulkCopy = new SqlBulkCopy(con,
							SqlBulkCopyOptions.CheckConstraints,
							trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout is in seconds, here six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			// DataTable column names must match the mappings below and the destination table's
			// columns.
			bulkCopy.DestinationTableName = "TBPiutang";
			DataTable dataTable = new DataTable();
			
			DataColumn IdtrxDataColumn = dataTable.Columns.Add("IDTRX", typeof(string));
			IdtrxDataColumn.AllowDBNull = false;
			DataColumn IdCustomerDataColumn = dataTable.Columns.Add("IDCustomer", typeof(string));
			IdCustomerDataColumn.AllowDBNull = true;
			DataColumn TglDataColumn = dataTable.Columns.Add("TGL", typeof(DateTime));
			TglDataColumn.AllowDBNull = true;
			DataColumn TglJatuhTempoDataColumn = dataTable.Columns.Add("TGLJatuhTempo", typeof(DateTime));
			TglJatuhTempoDataColumn.AllowDBNull = true;
			DataColumn DDataColumn = dataTable.Columns.Add("D", typeof(decimal));
			DDataColumn.AllowDBNull = true;
			DataColumn KDataColumn = dataTable.Columns.Add("K", typeof(decimal));
			KDataColumn.AllowDBNull = true;
			DataColumn InputDataColumn = dataTable.Columns.Add("Input", typeof(string));
			InputDataColumn.AllowDBNull = true;
			DataColumn KeteranganDataColumn = dataTable.Columns.Add("Keterangan", typeof(string));
			KeteranganDataColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IDTRX", "IDTRX");
			bulkCopy.ColumnMappings.Add("IDCustomer", "IDCustomer");
			bulkCopy.ColumnMappings.Add("TGL", "TGL");
			bulkCopy.ColumnMappings.Add("TGLJatuhTempo", "TGLJatuhTempo");
			bulkCopy.ColumnMappings.Add("D", "D");
			bulkCopy.ColumnMappings.Add("K", "K");
			bulkCopy.ColumnMappings.Add("Input", "Input");
			bulkCopy.ColumnMappings.Add("Keterangan", "Keterangan");
			foreach (TbPiutang entity in entities)
			{
				// Only entities in the Added state are copied; others are ignored both here and
				// when accepting changes.
				if (entity.EntityState != EntityState.Added) continue;
			
				DataRow dataRow = dataTable.NewRow();
				
				dataRow["IDTRX"] = entity.Idtrx;
				dataRow["IDCustomer"] = entity.IdCustomer;
				// Nullable values without a value are written as DBNull so the column stays NULL.
				dataRow["TGL"] = entity.Tgl.HasValue ? (object) entity.Tgl : DBNull.Value; 
				dataRow["TGLJatuhTempo"] = entity.TglJatuhTempo.HasValue ? (object) entity.TglJatuhTempo : DBNull.Value; 
				dataRow["D"] = entity.D.HasValue ? (object) entity.D : DBNull.Value; 
				dataRow["K"] = entity.K.HasValue ? (object) entity.K : DBNull.Value; 
				dataRow["Input"] = entity.Input;
				dataRow["Keterangan"] = entity.Keterangan;
				dataTable.Rows.Add(dataRow);
			}
			
			// One call writes every collected row; a failure throws before any entity has its
			// changes accepted.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (TbPiutang entity in entities)	
			{
				if (entity.EntityState != EntityState.Added) continue;
				// Marks copied entities as unchanged so they are not inserted again.
				entity.AcceptChanges();
			}
		}

		/// <summary>
		/// 	Inserts a AlneVan.Entities.TbPiutang object into the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">The <see cref="AlneVan.Entities.TbPiutang">AlneVan.Entities.TbPiutang object</see> object to create.</param>
		/// <returns>The <see cref="AlneVan.Entities.TbPiutang">AlneVan.Entities.TbPiutang</see>.</returns>
		/// <exception cref="DataAccessException">
		///		If the operation must be transacted (passes a non-null transaction parameter) the calling method is responsible for invoking the TransactionManager.Commit or TransactionManager.Rollback methods for transacted operations. In addition, the calling method is also responsible for calling the TransactionManager.Dispose method. Failure to do so may have undesired results.
		///	</exception>
		public override bool Insert(TransactionManager transactionManager, AlneVan.Entities.TbPiutang entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPiutang_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idtrx", DbType.AnsiString, entity.Idtrx);
			database.AddInParameter(commandWrapper, "@IdCustomer", DbType.AnsiString, entity.IdCustomer);
			database.AddInParameter(commandWrapper, "@Tgl", DbType.DateTime, entity.Tgl.HasValue ? (object) entity.Tgl : DBNull.Value);
			database.AddInParameter(commandWrapper, "@TglJatuhTempo", DbType.DateTime, entity.TglJatuhTempo.HasValue ? (object) entity.TglJatuhTempo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@D", DbType.Decimal, entity.D.HasValue ? (object) entity.D : DBNull.Value);
			database.AddInParameter(commandWrapper, "@K", DbType.Decimal, entity.K.HasValue ? (object) entity.K : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Input", DbType.AnsiString, entity.Input);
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
			
			// The current key becomes the original key so a later Update can locate the row by it.
			entity.OriginalIdtrx = entity.Idtrx;
			
			// Changes are accepted whatever the affected-row count was.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));	
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates data in the datasource based on the specified primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Object must implement the <see cref="AlneVan.Entities.TbPiutang"/> class.</param>
		/// <exception cref="DataAccessException">
		///		If the operation must be transacted (passes a non-null transaction parameter) the calling method is responsible for invoking the TransactionManager.Commit or TransactionManager.Rollback methods for transacted operations. In addition, the calling method is also responsible for calling the TransactionManager.Dispose method. Failure to do so may have undesired results.
		///	</exception>
		public override bool Update(TransactionManager transactionManager, AlneVan.Entities.TbPiutang entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPiutang_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idtrx", DbType.AnsiString, entity.Idtrx);
			// The original key locates the row, letting Update also change the key itself.
			database.AddInParameter(commandWrapper, "@OriginalIdtrx", DbType.AnsiString, entity.OriginalIdtrx);
			database.AddInParameter(commandWrapper, "@IdCustomer", DbType.AnsiString, entity.IdCustomer);
			database.AddInParameter(commandWrapper, "@Tgl", DbType.DateTime, entity.Tgl.HasValue ? (object) entity.Tgl : DBNull.Value);
			database.AddInParameter(commandWrapper, "@TglJatuhTempo", DbType.DateTime, entity.TglJatuhTempo.HasValue ? (object) entity.TglJatuhTempo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@D", DbType.Decimal, entity.D.HasValue ? (object) entity.D : DBNull.Value);
			database.AddInParameter(commandWrapper, "@K", DbType.Decimal, entity.K.HasValue ? (object) entity.K : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Input", DbType.AnsiString, entity.Input);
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
			
			// The old tracking entry is dropped, as the entity's key may have changed.
			if (DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);
			
			
			// After the update the stored key is the new one, so the next Update must match it.
			entity.OriginalIdtrx = entity.Idtrx;;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Nonzero affected rows gives true; zero means no row matched the original key.
			return Convert.ToBoolean(results);
		}
		
		#endregion Update Methods		
		
	}
}
