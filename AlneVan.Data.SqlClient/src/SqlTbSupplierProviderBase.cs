using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
using AlneVan.Data.SqlClient;

namespace AlneVan.Data.SqlClient
{	
	///<summary>
	/// This class is the Sql Server implementation of the _selfNamespace Project.
	///</summary>
	public abstract class SqlTbSupplierProviderBase : AlneVan.Data.Bases.TbSupplierProviderBase
	{
		private string _connectionString = null;
		private bool _useStoredProcedure = false;
		private string _providerInvariantName = null;

		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbSupplierProviderBase"/> class.
		/// </summary>
		public SqlTbSupplierProviderBase()
		{

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbSupplierProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		public SqlTbSupplierProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;	
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		
		#endregion Constructors
		
		#region Properties
			
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to use stored procedure.
		/// </summary>
		/// <value><c>true</c> if use stored procedure; otherwise, <c>false</c>.</value>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}
		
		/// <summary>
		/// Gets or sets the Provider Invariant Name for connection strings in config file.
		/// </summary>
		/// <value>The Provider Invariant Name.</value>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}
		
		#endregion Properties

		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="_idsupplier">. Primary Key.</param> 
		/// <remarks>Deletes based on the primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, System.String _idsupplier)
		{
			
			Database database = new SqlDatabase(_connectionString);
			
			// The flag decides whether the command runs the named stored procedure or its inline
			// SQL.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSupplier_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idsupplier", DbType.AnsiString, _idsupplier);
			
			// The requesting event fires before the command runs, so handlers can still inspect
			// it.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			// With a transaction manager the delete runs on its connection and transaction;
			// without one it runs on its own.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper);
			}
			
			// remove the object from the local in-memory cache
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string keyFromPks = EntityLocator.ConstructKeyFromPkItems(typeof(TbSupplier), _idsupplier);
				EntityManager.StopTracking(keyFromPks);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// A result of zero means no row was affected, so an absent key returns false instead
			// of throwing.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			// Any nonzero row count converts to true.
			return Convert.ToBoolean(results);
		}

		#endregion Delete Methods
		
		#region Fill Methods

		/// <summary>
		/// Fill a TList&lt;TbSupplier&gt; From a dynamic where clause.
		/// This method does not fetch any large object values.
		/// </summary>
		/// <remarks>
		/// STORED PROCEDURE: EXEC dbo.TBSupplier_Find 'Idsupplier=1', null,0,100
		/// </remarks>
		/// <returns>TList&lt;TbSupplier&gt;.</returns>
		public override TList<TbSupplier> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// validate the where clause is nearly safe
			count = -1;
			// Any semicolon returns an empty list without querying, and count stays -1; a null or
			// empty whereClause matches all rows.
			if (whereClause == null)
				whereClause = String.Empty;
			if (whereClause.IndexOf(";") > -1)
				return new TList<TbSupplier>();		
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSupplier_Find", _useStoredProcedure);
			
			bool searchWithOR = false;
			// The test is "> 0" rather than "> -1", so an " OR " at index zero does not switch the
			// search to OR; one OR anywhere else makes every condition an OR match.
			if (whereClause.IndexOf(" OR ") > 0)
				searchWithOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchWithOR);	
			
			// if the developer passed in an empty whereClause, match all records by setting @searchTerm to the default value of NULL
			database.AddInParameter(commandWrapper, "@Idsupplier", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Namasupplier", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Alamat", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Notlp", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Fax", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bank", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nomerrekening", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Atasnama", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Email", DbType.AnsiString, DBNull.Value);
			
			
			// Each " AND " or " OR " becomes a split point, so the clause is read as a flat list
			// of column=value pairs; brackets and operators other than '=' are not read as such
			// and end up inside the value.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lower-casing the clause before matching makes the column names case-insensitive, and
			// it also lower-cases every value passed to the procedure.
			string[] items = whereClause.ToLower().Split('|');		
			foreach (string condition in items)
			{
				if (condition.Trim().StartsWith("idsupplier ") || condition.Trim().StartsWith("idsupplier="))
				{
					// Remove(0, 10) drops the ten-character "idsupplier" prefix, then the '=' and
					// quotes are stripped; for "idsupplier = 'S01'" the parameter becomes "s01",
					// lower-cased because the whole clause was lowered before the split.
					database.SetParameterValue(commandWrapper, "@Idsupplier", condition.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (condition.Trim().StartsWith("namasupplier ") || condition.Trim().StartsWith("namasupplier="))
				{
					database.SetParameterValue(commandWrapper, "@Namasupplier", condition.Trim().Remove(0, 12).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (condition.Trim().StartsWith("alamat ") || condition.Trim().StartsWith("alamat="))
				{
					database.SetParameterValue(commandWrapper, "@Alamat", condition.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (condition.Trim().StartsWith("notlp ") || condition.Trim().StartsWith("notlp="))
				{
					database.SetParameterValue(commandWrapper, "@Notlp", condition.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (condition.Trim().StartsWith("fax ") || condition.Trim().StartsWith("fax="))
				{
					database.SetParameterValue(commandWrapper, "@Fax", condition.Trim().Remove(0, 3).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (condition.Trim().StartsWith("bank ") || condition.Trim().StartsWith("bank="))
				{
					database.SetParameterValue(commandWrapper, "@Bank", condition.Trim().Remove(0, 4).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (condition.Trim().StartsWith("nomerrekening ") || condition.Trim().StartsWith("nomerrekening="))
				{
					database.SetParameterValue(commandWrapper, "@Nomerrekening", condition.Trim().Remove(0, 13).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (condition.Trim().StartsWith("atasnama ") || condition.Trim().StartsWith("atasnama="))
				{
					database.SetParameterValue(commandWrapper, "@Atasnama", condition.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (condition.Trim().StartsWith("email ") || condition.Trim().StartsWith("email="))
				{
					database.SetParameterValue(commandWrapper, "@Email", condition.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (condition.Trim().Length > 0) throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + condition);
			}
			
			IDataReader reader = null;
			TList<TbSupplier> rows = new TList<TbSupplier>();
			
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
				
				// fill all the rows
				Fill(reader, rows, start, pageLength);
				
				
				// get data from next result set

				if (reader.NextResult())
				{
					if (reader.Read())
					{
						// The total comes from the first column of the second result set; with no
						// second set, count stays -1.
						count = reader.GetInt32(0);
					}
				}
					
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
		
			return rows;
		}
		
		
		///<summary>
		/// Builds a filter to execute <see cref="TList&lt;TbSupplier&gt;.Find(SqlFilterParameter[])"/>
		///</summary>
		/// <returns>Returns a TList&lt;TbSupplier&gt;.</returns>
		public override TList<TbSupplier> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection myParams = null;
			
			// Null parameters mean no filter, so every row matches.
			if(parameters == null)
				myParams = new SqlFilterParameterCollection();
			else
				myParams = parameters.GetParameters();
			
			Database database = new SqlDatabase(_connectionString);
			// Paging and ordering are handed to the command builder here, so the rows are read
			// below from index zero with no limit.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSupplier_Find_Dynamic", typeof(TbSupplierColumn), myParams, orderBy, start, pageLength);
			for (int i = 0;i < myParams.Count; i++)
			{
				SqlFilterParameter param = myParams[i];
				// Each filter value is bound as a command parameter named by the filter.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue() );
			}

			IDataReader reader = null;
			TList<TbSupplier> rows = new TList<TbSupplier>();
			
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

				// fill dataset with this result set
				Fill(reader, rows, 0, int.MaxValue);
				// The row count is the fallback total when the command returns no second result
				// set.
				count = rows.Count;
				
				// get data from next result set
				if (reader.NextResult())
				{
					if (reader.Read())
					{
				   		count = reader.GetInt32(0);
					}
				}
				
															
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
					// close database result set
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;

		}

		#endregion
		
		 #region GetAll Methods

		///<summary>
		/// Gets All rows from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="Microsoft.Practices.EnterpriseLibrary.Data.Transaction.TransactionManager"/> object.</param> 
		/// <param name="start">row number within the resultset to start retrieving data.</param> 
		/// <param name="pageLength">number of rows to retrieve.</param> 
		/// <param name="count">out parameter to get total records for query</param> 
		/// <remarks>Operation Succeeds even if no records were Found.</remarks>
		/// <returns>Returns a typed collection of TbSupplier objects.</returns> 
		public override TList<TbSupplier> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{   
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSupplier_Get_List", _useStoredProcedure);
			
			
			IDataReader reader = null;
			TList<TbSupplier> rows = new TList<TbSupplier>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader =  Utility.ExecuteReader(database, commandWrapper);
				}
				
				// fill the collection
				Fill(reader, rows, start, pageLength);
				// count is -1 when the list procedure returns no second result set with the total.
				count = -1;
				
				// get data from next result set
				if (reader.NextResult())
				{
					if (reader.Read())
					{
				   		count = reader.GetInt32(0);
					}
				}
					
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
			
		}
		
		#endregion
		
		#region GetPaged Methods

		#region GetPagedCore
		
		///<summary>
		/// Fill a TList&lt;TbSupplier&gt; From a dynamic where clause and 
		/// returns a DataSet containing the resultset. This function is 
		/// useful if you want to return a strongly typed collection but you
		/// also need access to the DataSet.
		/// This method does not fetch any large object values.
		///</summary>
		/// <param name="whereClause">
		/// For the insane, any valid SQL is legal here which allows for OR, IN, LIKE, and other statements
		/// Keep in mind that using OR, IN, and LIKE statements prevents the Data Abstraction Layer from 
		/// adding additional clauses and increases the chance you'll get a user generated SQLInjection attack.
		/// Execution speed will also suffer when doing any of these operations.
		/// You are advised to use predicates over LIKE, IN, and OR clauses.
		/// Both LIKE and IN clauses have potential to cause severe performance issues on large datasets when used incorrectly.
		/// </param>
		/// <param name="orderBy">Order By clause.</param>
		/// <param name="start">Operation Succeeds even if no records were Found.</param>
		/// <param name="pageLength">Used as the effective row size for paging.</param>
		/// <param name="count">returns the total number of records.</param>
		/// <remarks>
		/// STORED PROCEDURE: EXEC dbo.TBSupplier_GetPaged @WhereClause, @OrderBy, @PageIndex, @PageSize
		/// </remarks>
		/// <returns><see cref="TList&lt;TbSupplier&gt;"/> class.</returns>
		public override TList<TbSupplier> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSupplier_GetPaged", _useStoredProcedure);
			
			 // Only inline text commands carry the PAGE_INDEX tag; giving it a random
			 // eight-character suffix keeps the name distinct on each call.
			 if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// the PAGE_INDEX tag need to be replaced with same value as PAGE_INDEX to get the 'GetPagedTsql' working
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0,8));				
			}
			
			// The where clause is passed to the procedure as text, so its meaning depends on how
			// the procedure uses it.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// Here start is sent as a page index, not a row offset, so start 2 with pageLength 10
			// asks the procedure for the third page.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			// create the datareader object
			IDataReader reader = null;
			TList<TbSupplier> rows = new TList<TbSupplier>();
			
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
									
				// fill dataset with this result set
				Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				
				// get data from next result set
				if (reader.NextResult())
				{
					if (reader.Read())
					{
				   		count = reader.GetInt32(0);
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
				// close database result set
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
	
			// return the strongly typed collection
			return rows;
		}

		#endregion
		
		#endregion

		#region GetByIdsupplier

		///<summary>
		/// Gets a record from the DataSource based on the primary key(s).
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="_idsupplier">. Primary Key.</param>
		/// <param name="start">row number within the resultset to start retrieving data.</param> 
		/// <param name="pageLength">number of rows to retrieve.</param> 
		/// <param name="count">out parameter to get total records for query</param> 
		/// <remarks>Operation Succeeds even if no records were Found.</remarks>
		/// <returns>Returns a typed collection of TbSupplier objects.</returns> 
		public override TbSupplier GetByIdsupplier(TransactionManager transactionManager, System.String _idsupplier, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSupplier_GetByIdsupplier", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idsupplier", System.Data.DbType.AnsiString, _idsupplier);
			
			// create the datareader object
			IDataReader reader = null;
			TList<TbSupplier> rows = new TList<TbSupplier>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdsupplier", rows));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);			
				}				
								
				// fill dataset with this result set
				Fill(reader, rows, start, pageLength);
				// count stays -1 unless the procedure returns a second result set with the total.
				count = -1;
				
				// get data from next result set
				if (reader.NextResult())
				{
					if (reader.Read())
					{
				   		count = reader.GetInt32(0);
					}
				}
					
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdsupplier", rows));
			}
			finally
			{
				// close database result set
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			// A key lookup returns the single row, null when none is found, and throws if the key
			// matches more than one row.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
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

		///<summary>
		/// Bulk inserts a collection of TbSupplier objects into the DataSource.
		///</summary>
		/// <param name="transactionManager">A TransactionManager object.</param> 
		/// <param name="entities">A collection of TbSupplier objects.</param> 
		/// <remarks>Optimized for Sql Server.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbSupplier> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// A closed transaction manager is treated as absent, so the copy opens its own
			// connection and is not part of any transaction.
			if (transactionManager == null || !transactionManager.IsOpen)
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			else
			{
				// notice Connection and Transaction of type Object. So you have to cast it to the proper type.
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;

				// CheckConstraints makes the server check table constraints during the copy.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			// The timeout is in seconds, giving six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBSupplier";
			DataTable myDataTable = new DataTable();

			// also for table without any identity column, ALTER TABLE CHECK CONSTRAINT needed on destination table.
			DataColumn autoIDColumn = myDataTable.Columns.Add("IDSUPPLIER", typeof(System.String));
			autoIDColumn.AllowDBNull = false;
			DataColumn myDataColumn;
    
			myDataColumn = myDataTable.Columns.Add("NAMASUPPLIER", typeof(System.String));
			myDataColumn.AllowDBNull = true;
			myDataColumn = myDataTable.Columns.Add("ALAMAT", typeof(System.String));
			myDataColumn.AllowDBNull = true;
			myDataColumn = myDataTable.Columns.Add("NOTLP", typeof(System.String));
			myDataColumn.AllowDBNull = true;
			myDataColumn = myDataTable.Columns.Add("FAX", typeof(System.String));
			myDataColumn.AllowDBNull = true;
			myDataColumn = myDataTable.Columns.Add("BANK", typeof(System.String));
			myDataColumn.AllowDBNull = true;
			myDataColumn = myDataTable.Columns.Add("NOMERREKENING", typeof(System.String));
			myDataColumn.AllowDBNull = true;
			myDataColumn = myDataTable.Columns.Add("ATASNAMA", typeof(System.String));
			myDataColumn.AllowDBNull = true;
			myDataColumn = myDataTable.Columns.Add("EMAIL", typeof(System.String));
			myDataColumn.AllowDBNull = true;
		
			// Each source column is mapped by name to the same destination column, so column order
			// in the table does not matter.
			bulkCopy.ColumnMappings.Add("IDSUPPLIER", "IDSUPPLIER");
			bulkCopy.ColumnMappings.Add("NAMASUPPLIER", "NAMASUPPLIER");
			bulkCopy.ColumnMappings.Add("ALAMAT", "ALAMAT");
			bulkCopy.ColumnMappings.Add("NOTLP", "NOTLP");
			bulkCopy.ColumnMappings.Add("FAX", "FAX");
			bulkCopy.ColumnMappings.Add("BANK", "BANK");
			bulkCopy.ColumnMappings.Add("NOMERREKENING", "NOMERREKENING");
			bulkCopy.ColumnMappings.Add("ATASNAMA", "ATASNAMA");
			bulkCopy.ColumnMappings.Add("EMAIL", "EMAIL");


			foreach(TbSupplier entity in entities)
			{
				// Only entities in the Added state are copied; modified, deleted or unchanged ones
				// are skipped here and need Update or Delete.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				DataRow row = myDataTable.NewRow();
				row["IDSUPPLIER"] = entity.Idsupplier;
				row["NAMASUPPLIER"] = entity.Namasupplier;
				row["ALAMAT"] = entity.Alamat;
				row["NOTLP"] = entity.Notlp;
				row["FAX"] = entity.Fax;
				row["BANK"] = entity.Bank;
				row["NOMERREKENING"] = entity.Nomerrekening;
				row["ATASNAMA"] = entity.Atasnama;
				row["EMAIL"] = entity.Email;
				myDataTable.Rows.Add(row);
			}
			// All new rows go to the server in one write; if it throws, no entity has had
			// AcceptChanges called yet.
			try
			{
				bulkCopy.WriteToServer(myDataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// This second pass runs only after a successful write, so entities are marked
			// unchanged only once the copy has taken place.
			foreach(TbSupplier entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				entity.AcceptChanges();
			}
		}
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a AlneVan.Entities.TbSupplier object into the database by calling 
		/// the Stored Procedure that inserts an <see cref="AlneVan.Entities.TbSupplier"/> object into the database
		/// </summary>
		/// <param name="transactionManager">A <see cref="Microsoft.Practices.EnterpriseLibrary.Data.Transaction.TransactionManager"/> object.</param> 
		/// <param name="entity">The AlneVan.Entities.TbSupplier object to insert</param> 
		/// <remarks>
		/// After inserting into the database, the <see cref="EntityBase.AcceptChanges"/> method is called
		/// on the entity object to make it current with what is saved in the database.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, AlneVan.Entities.TbSupplier entity)
		{
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSupplier_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idsupplier", DbType.AnsiString, entity.Idsupplier);
			database.AddInParameter(commandWrapper, "@Namasupplier", DbType.AnsiString, entity.Namasupplier);
			database.AddInParameter(commandWrapper, "@Alamat", DbType.AnsiString, entity.Alamat);
			database.AddInParameter(commandWrapper, "@Notlp", DbType.AnsiString, entity.Notlp);
			database.AddInParameter(commandWrapper, "@Fax", DbType.AnsiString, entity.Fax);
			database.AddInParameter(commandWrapper, "@Bank", DbType.AnsiString, entity.Bank);
			database.AddInParameter(commandWrapper, "@Nomerrekening", DbType.AnsiString, entity.Nomerrekening);
			database.AddInParameter(commandWrapper, "@Atasnama", DbType.AnsiString, entity.Atasnama);
			database.AddInParameter(commandWrapper, "@Email", DbType.AnsiString, entity.Email);
			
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
			
			// The current key becomes the original key, so a later Update finds the row by the key
			// it was saved with.
			entity.OriginalIdsupplier = entity.Idsupplier;
			// AcceptChanges runs whatever the row count was, so the entity is marked saved even
			// when no row was inserted.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The return value is true when any row was affected, false when none was.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods

		/// <summary>
		/// Updates the specified entity.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="TbSupplier"/> object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, AlneVan.Entities.TbSupplier entity)
		{
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSupplier_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Idsupplier", DbType.AnsiString, entity.Idsupplier);
			// The original key lets the procedure find the row even when Idsupplier itself has
			// changed.
			database.AddInParameter(commandWrapper, "@OriginalIdsupplier", DbType.AnsiString, entity.OriginalIdsupplier);
			database.AddInParameter(commandWrapper, "@Namasupplier", DbType.AnsiString, entity.Namasupplier);
			database.AddInParameter(commandWrapper, "@Alamat", DbType.AnsiString, entity.Alamat);
			database.AddInParameter(commandWrapper, "@Notlp", DbType.AnsiString, entity.Notlp);
			database.AddInParameter(commandWrapper, "@Fax", DbType.AnsiString, entity.Fax);
			database.AddInParameter(commandWrapper, "@Bank", DbType.AnsiString, entity.Bank);
			database.AddInParameter(commandWrapper, "@Nomerrekening", DbType.AnsiString, entity.Nomerrekening);
			database.AddInParameter(commandWrapper, "@Atasnama", DbType.AnsiString, entity.Atasnama);
			database.AddInParameter(commandWrapper, "@Email", DbType.AnsiString, entity.Email);
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			if (transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The tracker entry is dropped under the old tracking key before the key is reset
			// below.
			if (DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// Once saved, the new key becomes the original key for any later update.
			entity.OriginalIdsupplier = entity.Idsupplier;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			// False means the update touched no row, yet the entity has already been marked
			// unchanged.
			return Convert.ToBoolean(results);
		}

		#endregion	
	}
}
