using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.Configuration;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.SqlClient
{	
	///<summary>
	/// This class is the base class for any <see cref="TbakSettingJurnalProviderBase"/> implementation.
	/// It exposes all functionality implemented in the base.
	/// Use this class if you want to force the use of the concrete SqlProvider throught your code.
	///</summary> 
	public abstract class SqlTbakSettingJurnalProviderBase : TbakSettingJurnalProviderBase
	{	
		#region Private Members

		// Private members used for Connection Pooling
		private string _connectionString;
		// Optional Configuration Settings
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="SqlTbakSettingJurnalProviderBase"/> instance.
		/// </summary>
		public SqlTbakSettingJurnalProviderBase(){}
		
		/// <summary>
		/// Creates a new <see cref="SqlTbakSettingJurnalProviderBase"/> instance.
		/// </summary>
		public SqlTbakSettingJurnalProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the connectionString.
		/// </summary>
		/// <value>The connectionString.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets the useStoredProcedure property.
		/// </summary>
		/// <value>The use stored procedure property.</value>
		/// <remarks>
		/// When this property is set to false, Inline SQL code will be used within the methods instead of the Stored Procedures.
		/// This option is best used in a shared environment when the database administrator does not allow stored procedures 
		/// in the database, or to hide the complexity of the multi-table SQL statements that otherwise would be stored in the stored procedures.
		/// </remarks>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the providerInvariantName property.
		/// </summary>
		/// <value>The provider invariant name property.</value>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		#endregion
	
		#region Delete Methods
	
		///<summary>
		/// Deletes a row from the TBAK_SettingJurnal table.
		///</summary>
		///<param name="_idSetting"></param>
		///<remarks>
		///	Deletes a row from the TBAK_SettingJurnal table.
		///</remarks>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idSetting)
		{
			// A new SqlDatabase is built on each call from the stored connection string; pooling
			// is left to ADO.NET.
			Database database = new SqlDatabase(_connectionString);			
			
			DbCommand dbCommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_SettingJurnal_Delete", _useStoredProcedure);
			database.AddInParameter(dbCommandWrapper, "@IdSetting", DbType.AnsiString, _idSetting);
 
			OnDataRequesting(new CommandEventArgs(dbCommandWrapper, "Delete"));			
			
			int results = 0;
			// A null transactionManager runs the command on its own connection; otherwise it runs
			// inside the caller's transaction.
			if ( transactionManager != null )	// We are in transaction
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommandWrapper);
			}
			// Tracking is stopped even when no row was deleted, so a stale cached entity cannot
			// outlive the delete call.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbakSettingJurnal), _idSetting);
				EntityManager.StopTracking(entityKey);
			}
			OnDataRequested(new CommandEventArgs(dbCommandWrapper, "Delete"));
			
			// When no row matched the key, the method returns false; it does not throw.
			if (results == 0)
			{
			    return false;
			}
			dbCommandWrapper = null;
		
			return Convert.ToBoolean(results);
		}
		#endregion Delete Methods
		
		#region Custom Find Methods
		
		///<summary>
		/// Gets a <see cref="TList&lt;TbakSettingJurnal&gt;"/> with a where clause.
		///</summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query.</param>
		///	<param name="start">Specifies the starting row index.</param>
		///	<param name="pageLength">Specifies the number of rows to return.</param>
		///	<param name="count">Gets the total number of rows.</param>
		/// <remarks>
	    ///     The <c>Find</c> method is used to query the records using custom query.
	    ///     Indexed columns in a query can speed up the execution time of a <c>SELECT</c>, <c>UPDATE</c>, <c>MERGE</c>, or <c>DELETE</c> statement.
	    /// 	Parameters must be provided in pairs. For example, if you specify two columns in the <c>ORDER</c> BY clause, 
	    /// 	then you must include two parameters in the <c>startRowIndex</c> and <c>maximumRows</c> parameters.
	    /// </remarks>
		/// <returns><see cref="TList&lt;TbakSettingJurnal&gt;"/> class.</returns>
		public override TList<TbakSettingJurnal> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A where clause containing a semicolon yields an empty list without querying, and
			// count stays -1, so callers cannot tell this case apart from an unknown total.
			if (whereClause == null)
				whereClause = String.Empty;
			if (whereClause.IndexOf(";") > -1) return new TList<TbakSettingJurnal>();
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_SettingJurnal_Find", _useStoredProcedure);
			#region build SP parameters
			// set the @SearchUsingOR parameter
			bool searchUsingOR = false;
			// The search uses OR mode only when " OR " appears after position zero, and a single
			// OR anywhere switches every condition to OR matching.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			database.AddInParameter(dbCommand, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// All four filters start as DBNull, and a column that is not named in the where clause
			// stays unfiltered.
			database.AddInParameter(dbCommand, "@IdSetting", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(dbCommand, "@Jenis", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(dbCommand, "@CoAdebet", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(dbCommand, "@CoaKredit", DbType.AnsiString, System.DBNull.Value);
				// Splitting on " AND " and " OR " with single spaces means a clause like
				// "jenis='x' AND(coadebet='y')" is not split. Lower-casing happens after the
				// split, so lowercase "and"/"or" are not treated as separators, and the values
				// passed to the parameters are lowercased.
				string[] whereArray = whereClause.Replace(" AND ", "|").Replace(" OR ", "|").ToLower().Split("|".ToCharArray());
				char[] delimiterChars = {'='};
				char[] quoteChar = {'\''};
	
				foreach (string currentWhere in whereArray)
				{
					// Each accepted part must start with a known column name followed by a space
					// or '='. Any other text throws ArgumentException before the database is
					// touched; an empty part from a leading or trailing AND is skipped.
					if (currentWhere.Trim().StartsWith("idsetting ") || currentWhere.Trim().StartsWith("idsetting="))
					{
						// The Remove count must equal the column name length: "idsetting" and
						// "coakredit" are 9, "coadebet" is 8 and "jenis" is 5. A renamed column
						// needs its count changed here, or the leftover characters end up in the
						// value.
						database.SetParameterValue(dbCommand, "@IdSetting", currentWhere.Trim().Remove(0, 9).Trim().TrimStart(delimiterChars).Trim().Trim(quoteChar));
					}
					else if (currentWhere.Trim().StartsWith("jenis ") || currentWhere.Trim().StartsWith("jenis="))
					{
						database.SetParameterValue(dbCommand, "@Jenis", currentWhere.Trim().Remove(0, 5).Trim().TrimStart(delimiterChars).Trim().Trim(quoteChar));
					}
					else if (currentWhere.Trim().StartsWith("coadebet ") || currentWhere.Trim().StartsWith("coadebet="))
					{
						database.SetParameterValue(dbCommand, "@CoAdebet", currentWhere.Trim().Remove(0, 8).Trim().TrimStart(delimiterChars).Trim().Trim(quoteChar));
					}
					else if (currentWhere.Trim().StartsWith("coakredit ") || currentWhere.Trim().StartsWith("coakredit="))
					{
						database.SetParameterValue(dbCommand, "@CoaKredit", currentWhere.Trim().Remove(0, 9).Trim().TrimStart(delimiterChars).Trim().Trim(quoteChar));
					}
					else if (currentWhere.Trim().Length > 0)
						throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + currentWhere);
				}
			#endregion
			IDataReader reader = null;
			TList<TbakSettingJurnal> rows = new TList<TbakSettingJurnal>();
			
			try
			{
				// The Requesting and Requested events surround the execution. Handlers receive the
				// command and the row list, which is filled between the two events.
				OnDataRequesting(new CommandEventArgs(dbCommand, "Find", rows));
				
				if ( transactionManager != null )	// We are in transaction
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				// Fill applies start and pageLength to the rows the reader returns, so paging here
				// happens on the client after the procedure has streamed its results.
				TbakSettingJurnalProviderBaseCore.Fill(reader, rows, start, pageLength);
				// An optional second result set holds the total row count; without it, count keeps
				// the -1 it was given at the start.
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(dbCommand, "Find", rows));
			}
			finally
			{
				// The reader is closed even when Fill or the count read throws, which frees the
				// connection it holds.
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			return rows;
		}
		
		///<summary>
		/// Gets a <see cref="TList&lt;TbakSettingJurnal&gt;"/> with a where clause.
		///</summary>
		/// <param name="parameters">The Parameters to use in the query.</param>
		/// <param name="orderBy">A comma seprated list of fields to order the returned data.</param>
		///	<param name="start">Specifies the starting row index.</param>
		///	<param name="pageLength">Specifies the number of rows to return.</param>
		///	<param name="count">Gets the total number of rows.</param>
		/// <remarks>
		/// <para>
	    ///     The <c>Find</c> method is used to query the records using custom filters.
	    ///     Indexed columns in a where clause can speed up the execution time of a <c>SELECT</c>, <c>UPDATE</c>, <c>MERGE</c>, or <c>DELETE</c> statement.
	    /// 	Parameters must be provided in pairs. For example, if you specify two columns in the <c>ORDER</c> BY clause, 
	    /// 	then you must include two parameters in the <c>startRowIndex</c> and <c>maximumRows</c> parameters.
	    /// </para>
		/// <para>
		/// 	For example, using this overload method, the following code produces an equivalent Where clause:
		/// </para>		
		/// <para>
		/// 	<c>
		/// 		FilterParameter param1 = new FilterParameter("Category", "Cars", SqlFilterOperator.Like);
		/// 		FilterParameter param2 = new FilterParameter("Price", 100, SqlFilterOperator.LessThan);
		/// 		parameters.Add(param1);
		/// 		parameters.Add(param2);
		/// 	</c>
		/// </para>
		/// <para>
		///		Where Clause => WHERE Category like 'Cars' AND Price &lt; 100
		/// </para>
		/// </remarks>
		/// <returns><see cref="TList&lt;TbakSettingJurnal&gt;"/> class.</returns>
		public override TList<TbakSettingJurnal> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength,  out int count)
		{
			SqlFilterParameterCollection sqlParams = null;
			// A null filter collection is treated as having no filters.
			if (parameters == null) sqlParams = new SqlFilterParameterCollection();
			else sqlParams = parameters.GetParameters();
			
			Database database = new SqlDatabase(_connectionString);
			// This overload builds its command from the filter collection and the paging
			// arguments, so the reader is expected to return only the requested page.
			DbCommand dbCommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_SettingJurnal_Find_Dynamic", typeof(TbakSettingJurnalColumn), sqlParams, orderBy, start, pageLength);
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				database.AddInParameter(dbCommandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<TbakSettingJurnal> rows = new TList<TbakSettingJurnal>();
			IDataReader reader = null;
		
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommandWrapper, "Find", rows));
				
				if ( transactionManager != null )	// We are in transaction
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommandWrapper);
				}
				// Start and pageLength are therefore not applied again here; all returned rows are
				// kept.
				TbakSettingJurnalProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				// This is a fallback total used when the command returns no second result set.
				count = rows.Count;	// in this override, total count == rows.Count
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(dbCommandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region GetAll Methods
		
		/// <summary>
		///	Retrieves all rows from the database.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
			/// <returns>
		///		A <see cref="TList"/> of <see cref="TbakSettingJurnal"/> class objects is returned.
		///		Note that if no records are returned, you will get a count of [0] in the
		/// 	TList returned. This is not the same as NULL.
		///	</returns>
		public override TList<TbakSettingJurnal> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			// Create Instance of the Database class.
			Database database = new SqlDatabase(_connectionString);
			
			// Create command object with stored procedure name.
			DbCommand dbCommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_SettingJurnal_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbakSettingJurnal> rows = new TList<TbakSettingJurnal>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommandWrapper, "GetAll", rows));
				
				if ( transactionManager != null )	// We are in transaction
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommandWrapper);
				}
				// Paging is applied on the client; the list procedure takes no paging parameters.
				TbakSettingJurnalProviderBaseCore.Fill(reader, rows, start, pageLength);
				// get the count
				count = -1;	// unknown
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(dbCommandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommandWrapper = null;
			}
			
			return rows;
		}	
		#endregion GetAll
		
		#region GetPaged Methods
		
		/// <summary>
		/// Gets rows from the datasource using a PageIndex and PageSize.
		/// </summary>
		/// <param name="start">The index of the page.</param>
		/// <param name="pageLength">The page length (number of rows to return).</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a list of <see cref="TbakSettingJurnal"/> objects.</returns>
		public override TList<TbakSettingJurnal> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{				
			// Create Instance of the Database class.
			Database database = new SqlDatabase(_connectionString);
			
			// Create command object with stored procedure name.
			DbCommand dbCommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_SettingJurnal_GetPaged", _useStoredProcedure);
			
			// For inline SQL, append a GUID to the PageIndex name to support multiple operations in
			// the same transaction - see PAGE_INDEX
			if (dbCommandWrapper.CommandType == CommandType.Text && dbCommandWrapper.CommandText != null)
			{
				// With inline SQL, the page-index name gets eight hex characters from a new GUID
				// appended. This keeps two paged queries on the same connection or transaction
				// from clashing over one name.
				dbCommandWrapper.CommandText = dbCommandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));		
			}
			
			// Add the parameters for the SP.
			database.AddInParameter(dbCommandWrapper, "@WhereClause", DbType.String, whereClause); 
			database.AddInParameter(dbCommandWrapper, "@OrderBy", DbType.String, orderBy);
			// For this call, start is a page index rather than a row offset, unlike GetAll and
			// Find.
			database.AddInParameter(dbCommandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(dbCommandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbakSettingJurnal> rows = new TList<TbakSettingJurnal>();
				
			try 
			{
				OnDataRequesting(new CommandEventArgs(dbCommandWrapper, "GetPaged", rows));
				
				if ( transactionManager != null )	// We are in transaction
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommandWrapper);
				}
				// The procedure has already paged the rows, so the reader is drained in full here.
				TbakSettingJurnalProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count; // get total count				
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(dbCommandWrapper, "GetPaged", rows));
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommandWrapper = null;
			}
			
			return rows;
		}	
		#endregion GetPaged
		
		#region GetByIdSetting
		
		///<summary>
		///	Gets a row from the TBAK_SettingJurnal table using the specified index.
		///</summary>
		///<param name="_idSetting"></param>
		/// <param name="start">Specifies the starting row index.</param>
		///	<param name="pageLength">Specifies the number of rows to return.</param>
		///	<param name="count">Gets the total number of rows.</param>
		///<returns>An instance of the <see cref="TbakSettingJurnal"/> class.</returns>
		public override TbakSettingJurnal GetByIdSetting(TransactionManager transactionManager, string _idSetting, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);			
			
			DbCommand dbCommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_SettingJurnal_GetByIdSetting", _useStoredProcedure);
			database.AddInParameter(dbCommandWrapper, "@IdSetting", DbType.AnsiString, _idSetting);
 
			IDataReader reader = null;
			TList<TbakSettingJurnal> rows = new TList<TbakSettingJurnal>();
			
			try 
			{
				OnDataRequesting(new CommandEventArgs(dbCommandWrapper, "GetByIdSetting", rows));
				
				if ( transactionManager != null )	// We are in transaction
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommandWrapper);
				}
				TbakSettingJurnalProviderBaseCore.Fill(reader, rows, start, pageLength);
				// get the count
				count = -1; // unknown
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(dbCommandWrapper, "GetByIdSetting", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommandWrapper = null;
			}
			// A primary-key lookup returns null when there is no row and throws DataException when
			// there is more than one. Note that start and pageLength can hide rows before this
			// check.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			else
				// more than 1 row in Unique Index
				throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion GetByIdSetting
		
		#region BulkInsert
		/// <summary>
		/// Bulk insert all newly added IList items into datasource.
		/// </summary>
		/// <param name="entities">Entity to insert</param>
		/// <remarks>
		///		Provider specific implementations for high performance insertion.
		/// </remarks>
		/// <seealso cref="AlneVan.Entities.TList"/>
		/// <seealso cref="AlneVan.Entities.TbakSettingJurnal"/>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbakSettingJurnal> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			
			//Check if in transaction
			if ( transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction sqlTransaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				
				// CheckConstraints makes the server enforce table constraints during the copy;
				// without it the copy may skip them.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(sqlConnection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// 360 is in seconds, which gives large loads six minutes before SqlBulkCopy times out.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBAK_SettingJurnal";
			
			
			DataTable dataTable = new DataTable();
			// The column names must match TBAK_SettingJurnal, because the mappings below pair
			// source and destination by name. IDSetting is the only column that is not nullable.
			DataColumn dataColumnIdSetting = dataTable.Columns.Add("IDSetting", typeof(System.String));
			dataColumnIdSetting.AllowDBNull = false;
			DataColumn dataColumnJenis = dataTable.Columns.Add("Jenis", typeof(System.String));
			dataColumnJenis.AllowDBNull = true;
			DataColumn dataColumnCoAdebet = dataTable.Columns.Add("CoADebet", typeof(System.String));
			dataColumnCoAdebet.AllowDBNull = true;
			DataColumn dataColumnCoaKredit = dataTable.Columns.Add("CoaKredit", typeof(System.String));
			dataColumnCoaKredit.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("IDSetting", "IDSetting");
			bulkCopy.ColumnMappings.Add("Jenis", "Jenis");
			bulkCopy.ColumnMappings.Add("CoADebet", "CoADebet");
			bulkCopy.ColumnMappings.Add("CoaKredit", "CoaKredit");
			
			foreach (TbakSettingJurnal entity in entities)
			{
				// Only entities in the Added state are copied; entities that were changed or
				// deleted are ignored by this method.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dataRow = dataTable.NewRow();
					dataRow["IDSetting"] = entity.IdSetting;
					dataRow["Jenis"] = entity.Jenis;
					dataRow["CoADebet"] = entity.CoAdebet;
					dataRow["CoaKredit"] = entity.CoaKredit;
					dataTable.Rows.Add(dataRow);
				}
			}
			
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			
			// AcceptChanges runs only after WriteToServer returns. If the copy throws, the
			// entities stay Added and can be retried.
			foreach (TbakSettingJurnal entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
					entity.AcceptChanges();
			}
		}
		#endregion

		#region DeepLoad Methods

		#endregion

		#region DeepSave Methods

		#endregion
		
		#region Insert Methods
		
		///<summary>
		/// Inserts a TbakSettingJurnal object.
		///</summary>
		///<remarks>
		///	Isnerts a row into the TBAK_SettingJurnal table.
		///</remarks>
		/// <param name="entity">The TbakSettingJurnal object to insert.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, TbakSettingJurnal entity)
		{
			Database database = new SqlDatabase(_connectionString);			
			DbCommand dbCommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_SettingJurnal_Insert", _useStoredProcedure);
			
			database.AddInParameter(dbCommandWrapper, "@IdSetting", DbType.AnsiString, entity.IdSetting);
			database.AddInParameter(dbCommandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(dbCommandWrapper, "@CoAdebet", DbType.AnsiString, entity.CoAdebet);
			database.AddInParameter(dbCommandWrapper, "@CoaKredit", DbType.AnsiString, entity.CoaKredit);
			
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(dbCommandWrapper, "Insert", entity));
			if ( transactionManager != null )	// We are in transaction
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommandWrapper);
			}
			// After a successful insert, the current key becomes the original key, so that a later
			// Update can find the row by OriginalIdSetting.
			entity.OriginalIdSetting = entity.IdSetting;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(dbCommandWrapper, "Insert", entity));
			// This is true when the command reports at least one affected row. A procedure that
			// runs with NOCOUNT ON reports -1, which still converts to true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		
		#region Update Methods
		
		///<summary>
		/// Updates an existing row in the TBAK_SettingJurnal table. 
		///</summary> 
		///<param name="entity">The TbakSettingJurnal object to update.</param>
		///<remarks>
		///	Updates a row into the TBAK_SettingJurnal table.
		///</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, TbakSettingJurnal entity)
		{
			Database database = new SqlDatabase(_connectionString);			
			DbCommand dbCommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_SettingJurnal_Update", _useStoredProcedure);
			database.AddInParameter(dbCommandWrapper, "@IdSetting", DbType.AnsiString, entity.IdSetting);
			// Passing the old key lets Update change IdSetting itself; the row is located by
			// OriginalIdSetting.
			database.AddInParameter(dbCommandWrapper, "@OriginalIdSetting", DbType.AnsiString, entity.OriginalIdSetting);
			database.AddInParameter(dbCommandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(dbCommandWrapper, "@CoAdebet", DbType.AnsiString, entity.CoAdebet);
			database.AddInParameter(dbCommandWrapper, "@CoaKredit", DbType.AnsiString, entity.CoaKredit);
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(dbCommandWrapper, "Update", entity));
			
			if ( transactionManager != null )	// We are in transaction
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommandWrapper);
			}
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The tracked instance is dropped because its tracking key may have been built
				// from the old IdSetting.
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}
			// This is copied after the command runs, so a failed update throws before the original
			// key is overwritten.
			entity.OriginalIdSetting = entity.IdSetting;
			// Accept the changes
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(dbCommandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
	}
}
