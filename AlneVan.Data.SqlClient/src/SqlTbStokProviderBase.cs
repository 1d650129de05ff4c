#region Using Directives

using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

#endregion

namespace AlneVan.Data.SqlClient
{	
	///<summary>
	/// This class is the base class for any <see cref="TbStokProviderBase"/> implementation.
	/// It exposes methods that manipulate the underlying data store via stored procedures.
	///</summary>
	public abstract class SqlTbStokProviderBase : TbStokProviderBase
	{
		#region SqlServer DAL API Access 
		/// <summary>
		///		Stores the connection string.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		///		Represents if we should use Stored Procedures via CommandType.StoredProcedure property.
		/// </summary>
		private bool _useStoredProcedure;

		/// <summary>
		///		Represents the invariant provider name within a .config file.
		/// </summary>
		private string _providerInvariantName;

		/// <summary>
		///		Initializes a new instance of the <see cref="SqlTbStokProviderBase"/> class.
		/// </summary>
		public SqlTbStokProviderBase()
		{
		}
		
		/// <summary>
		///		Initializes a new instance of the <see cref="SqlTbStokProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">
		///		Use the Stored Procedures instead of inline dynamic SQL. 
		///		This is the preferable choice.
		///		Passing "<c>false</c>" in this parameter will cause the Data Provider 
		///		to execute inline SQL statements rather than Stored Procedures.
		///</param>
		/// <param name="providerInvariantName">The provider invariant name which is used when a DbProviderFactory is leveraged.</param>
		public SqlTbStokProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			this._connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
		
		/// <summary>
		/// 	Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		/// <summary>
		/// 	Gets or sets a value indicating if Stored Procedures should be used.
		/// </summary>
		/// <value><c>true</c> if stored procedures should be used; otherwise, <c>false</c>.</value>
		/// <remarks>
		///		This would be set to <c>false</c> rarely.
		///		Passing "<c>false</c>" in this parameter 
		///		to execute inline SQL rather than Stored Procedures.
		/// </remarks>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}
		
		/// <summary>
		/// 	Gets or sets the invariant provider name.
		/// </summary>
		/// <value>The invariant provider name.</value>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}
		
		#endregion
		
		#region TbStokBase Methods

		/// <summary>
		/// 	This method wrap the 'TBStok_Delete' stored procedure.
		/// </summary>
		/// <param name="_kodeBarang"> A <see cref="System.String"/> instance. </param>
		/// <remarks>
		/// 	
		///<para>
		///</para>
		///</remarks>
		public override bool Delete(TransactionManager transactionManager, System.String _kodeBarang)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBStok_Delete",_useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@KodeBarang", System.Data.DbType.AnsiString, _kodeBarang);
		
			base.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			// A supplied TransactionManager runs the command on its connection and transaction;
			// otherwise the database opens its own connection.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The cached entity for this key is dropped so later lookups don't return a deleted
			// row.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityCacheKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbStok), _kodeBarang);
				EntityManager.StopTracking(entityCacheKey);
			}
			base.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means nothing matched the key.
			if (results == 0)
			{
				return false;
			}
		
			commandWrapper = null;
			// Any nonzero row count, including a count above one, gives true.
			return System.Convert.ToBoolean(results);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="whereClause"> A <see cref="System.String"/> instance.</param>
		/// <param name="start"> An <see cref="System.Int64"/> instance.</param>
		/// <param name="pageLength"> An <see cref="System.Int64"/> instance.</param>
		/// <param name="count">output parameter for the number of rows returned by the query (for paging).</param>
		/// <returns> A <see cref="TList&lt;TbStok&gt;"/> instance. </returns>
		/// <remarks>
		/// 	
		///<para>
		/// 	The <see cref="SqlTbStokProviderBase.Find(TransactionManager,string,int,int,out int)"/> 
		/// 	method is currently limited to the following formats and conditions:
		/// 	<example>
		///		Allowable operators are: 
		///	 		=, &lt;, &gt;, &lt;=, &gt;=, &lt;&gt;, !=, LIKE, and IN (only on the primary key)
		/// 			
		/// 		Allowable conditions are:
		///			WHERE Col1 = 'foo'
		///			WHERE Col1 = 'foo' AND Col2 = 123
		///			WHERE Col1 = 'foo' AND Col2 = 123 OR Col3 = 15
		///			WHERE Col1 LIKE '%foo%'
		///			WHERE ColBool = 0
		///			WHERE ColBool = 1
		///			WHERE Col1 IN ('foo', 'bar')
		///			WHERE Col1 LIKE '%dfg%' AND ColBool = 1 OR ColInt >= 5
		///
		///		Allowable conditions are NOT:
		///			WHERE ColBool = false
		///		
		///	These conditions are not supported by the Find() method:
		///		ORDER BY Col1, Col2
		///
		///	Included with this version is a method that takes in any clauses:
		///		Find(IFilterParameterCollection parameters, string orderByClause, int start, int pageLength, out int count)
		///	This allows you to order, use HAVING and GROUP BY clauses that are used to query the database directly.
		///
		///	To build these queries, you should use the FilterParameterCollection.
		///	See Find(TransactionManager, IFilterParameterCollection, string, int, int, out int).
		///</para>
		///</remarks>
		///
		public override TList<TbStok> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			
			// Any semicolon anywhere, even inside a quoted value, makes Find return an empty list
			// without touching the database; count stays -1.
			if(whereClause == null )
				whereClause = String.Empty;
			if(whereClause.IndexOf(";") > -1 ) return new TList<TbStok>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBStok_Find", _useStoredProcedure);
			
			bool searchUsingOR = false;
			// Any " OR " makes the procedure combine all supplied conditions with OR, not only the
			// one it joined; IndexOf > 0 ignores an " OR " at position zero.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
		
			database.AddInParameter(commandWrapper, "@SearchUsingOR", System.Data.DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@KodeBarang", System.Data.DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Stok", System.Data.DbType.Decimal, System.DBNull.Value);
			
			// Only " AND " and " OR " with single spaces on both sides act as separators; other
			// spacing or line breaks leave the clause in one piece.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			// Lower-casing the whole clause before splitting means quoted item codes reach the
			// procedure in lower case.
			string[] arr = whereClause.ToLower().Split('|');
			foreach(string s in arr)
			{
				// Each piece must start with a known column name; anything else but a blank piece
				// fails below with ArgumentException.
				if( s.Trim().StartsWith("kodebarang ") || s.Trim().StartsWith("kodebarang=") )
				{
					// Removes the ten characters of "kodebarang", then the '=', spaces and single
					// quotes around the value. For "KodeBarang = 'ABC01'" this sets @KodeBarang to
					// "abc01".
					database.SetParameterValue(commandWrapper, "@KodeBarang", s.Trim().Remove(0,10).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
					continue;
				}

				// The same column repeated overwrites the earlier value, so only the last
				// condition for a column is sent.
				if( s.Trim().StartsWith("stok ") || s.Trim().StartsWith("stok=") )
				{
					// Removes the four characters of "stok" and passes the rest as a string, so
					// "Stok >= 5" gives ">= 5" and the operator never reaches the procedure.
					database.SetParameterValue(commandWrapper, "@Stok", s.Trim().Remove(0,4).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
					continue;
				}
				
				// Unknown columns stop the whole call here. Parts the split leaves behind such as
				// an empty piece are skipped.
				if(s.Trim().Length > 0) throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + s);
			}
			
            IDataReader reader = null;
            
            TList<TbStok> tmp = new TList<TbStok>();
            
			try
			{
				base.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
                
                // Paging happens on the client: Fill skips and takes rows by start and pageLength
                // from the full result set.
                AlneVan.Data.Bases.TbStokProviderBaseCore.Fill(reader, tmp, start, pageLength);
                
                // There are more result sets, we should capture this for record counts
				if (reader.NextResult())
				{				
					if (reader.Read())
					{
						// The count stays -1 unless the procedure returns a second result set
						// holding a row.
						count = reader.GetInt32(0);
					}
				}
				
				base.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the parameters.
		/// </summary>
		/// <param name="parameters"> A <see cref="IFilterParameterCollection"/> instance which contains the parameters used in the WHERE clause.</param>
		/// <param name="orderBy"> A string value supplying the order by clauses. Passing String.Empty or null will ignore this value. Main differences to the Find(WhereClause) are: Can be used to order by the column names separated by commas; Can contain the keyword 'ASC' or 'DESC'; Cannot end in a semi-colon.</param>
		/// <param name="start"> An <see cref="System.Int64"/> instance.</param>
		/// <param name="pageLength"> An <see cref="System.Int64"/> instance.</param>
		/// <param name="count">output parameter for the number of rows returned by the query (for paging).</param>
		/// <returns> A <see cref="TList&lt;TbStok&gt;"/> instance. </returns>
		/// <remarks>
		///<para>
		///	The <see cref="Find(TransactionManager,IFilterParameterCollection,string,int,int,out int)"/> method 
		///	is used to query the database with parameterized simple filter parameters.
		///	This method is the preferred method when you are using queries that limited to their Equals comparison column methods.
		///	To add extra parameters to query, you need to use the <see cref="SqlFilterParameterCollection"/> class.
		///	
		///	<example>
		///		string orderByClause = "Adress ASC, CompanyName DESC";
		///		using (TransactionManager tm = new TransactionManager(ConnectionString))
		///		{
		///
		///			TList&lt;Customers&gt; customers = DataRepository.CustomersProvider.Find(tm, whereClause, string.Empty, pageIndex, pageSize, out count);
		///		}
		///	</example>
		///	</para>
		/// </remarks>
		public override TList<TbStok> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = null;
						
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			

				// This overload builds the command from the filter collection, order and page
				// values, and ignores _useStoredProcedure.
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBStok_Find_Dynamic", typeof(TbStokColumn), sqlParams, orderBy, start, pageLength);

			// Each filter parameter is added to the command under its own name; two parameters
			// with the same name would collide.
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			count = -1;
            IDataReader reader = null;
            
            TList<TbStok> tmp = new TList<TbStok>();
            
			try
			{
				base.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
                
                // The command already received start and pageLength, so every returned row is read
                // and none is skipped here.
                AlneVan.Data.Bases.TbStokProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
                // Defaults to the rows read, then a second result set replaces it with the total
                // count.
                count = tmp.Count;
                
                // There are more result sets, we should capture this for record counts
				if (reader.NextResult())
				{				
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				base.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return tmp;

		}
		
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <param name="start"> An <see cref="System.Int64"/> instance.</param>
		/// <param name="pageLength"> An <see cref="System.Int64"/> instance.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns> A <see cref="TList&lt;TbStok&gt;"/> instance. </returns>
		/// <remarks>
		/// 	
		///</remarks>
		///
		public override TList<TbStok> GetAll(TransactionManager transactionManager, int start, int pageLength , out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBStok_Get_List", _useStoredProcedure);
			
			count = -1;
			IDataReader reader = null;

            TList<TbStok> tmp = new TList<TbStok>();

			try
			{
					base.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
                
                AlneVan.Data.Bases.TbStokProviderBaseCore.Fill(reader, tmp, start, pageLength);
                
                // There are more result sets, we should capture this for record counts
				if (reader.NextResult())
				{				
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
					base.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			return tmp;
  
		}

		/// <summary>
		/// 	Gets a page of rows from the datasource.
		/// </summary>
		/// <param name="whereClause"> The value for the <c>WHERE</c> clause.</param>
		/// <param name="orderBy"> The value of the <c>ORDER BY</c> clause.</param>
		/// <param name="pageIndex"> A <see cref="System.Int64"/> instance.</param>
		/// <param name="pageSize"> A <see cref="System.Int64"/> instance.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns> A <see cref="TList&lt;TbStok&gt;"/> instance. </returns>
		/// <remarks>
		/// The results are ordered by the value represented by <c>orderBy</c> and logically segmented by 
		/// the <c>pageIndex</c> and <c>pageSize</c> values.
		/// </remarks>
		public override TList<TbStok> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBStok_GetPaged", _useStoredProcedure);

			if (commandWrapper.CommandType == System.Data.CommandType.Text && commandWrapper.CommandText != null)
			{
				// For inline SQL, appending eight random hex characters to the page-index token
				// gives each command its own name for that token, so concurrent calls don't reuse
				// one name.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
			}

			database.AddInParameter(commandWrapper, "@WhereClause", System.Data.DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", System.Data.DbType.String, orderBy);
			// Despite the name, start is sent as the page index and pageLength as the page size;
			// paging is done by the server.
			database.AddInParameter(commandWrapper, "@PageIndex", System.Data.DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", System.Data.DbType.Int32, pageLength);
		
			IDataReader reader = null;
			TList<TbStok> tmp = new TList<TbStok>();
            
			try
			{
			    base.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
                
                // Takes all rows because paging already happened in the procedure.
                AlneVan.Data.Bases.TbStokProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
                count = tmp.Count;
                
                // There are more result sets, we should capture this for record counts
				if (reader.NextResult())
				{				
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
			    base.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
			}
			catch(Exception)
			{
				// Rethrowing keeps the stack trace; the finally block below still closes the
				// reader.
				throw;
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_kodeBarang">Primany Key.</param>
		public override TbStok GetByKodeBarang(TransactionManager transactionManager, System.String _kodeBarang, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBStok_GetByKodeBarang", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@KodeBarang", System.Data.DbType.AnsiString, _kodeBarang);
			count = -1;
			IDataReader reader = null;
            
            TList<TbStok> tmp = new TList<TbStok>();
            
			try
			{
					base.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByKodeBarang", tmp));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
                
                // Rows outside start and pageLength are skipped before the uniqueness check, so a
                // narrow page can hide duplicates or the match.
                AlneVan.Data.Bases.TbStokProviderBaseCore.Fill(reader, tmp, start, pageLength);
                
                // There are more result sets, we should capture this for record counts
				if (reader.NextResult())
				{				
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				
					base.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByKodeBarang", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			// More than one row for a primary-key lookup is an error, not a pick of the first row.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				// No row is reported as null, not as an exception.
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
		 
		#region BulkInsert
		public override void BulkInsert(TransactionManager transactionManager, TList<TbStok> entities)
		{
			SqlBulkCopy bulkCopy = null;

			// A closed TransactionManager is treated like none: the copy runs on a new connection
			// outside that transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTran = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, sqlTran);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			try
			{

			// Timeout in seconds, so the copy may run up to six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBStok";

			DataTable dataTable = new DataTable();
			DataColumn c;
			// Column names and types must match the TBStok table by the mappings below; a null
			// KodeBarang fails when the row is added.
			c = dataTable.Columns.Add("KodeBarang", typeof(System.String));
			c.AllowDBNull = false;

			c = dataTable.Columns.Add("Stok", typeof(System.Decimal));
			c.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("KodeBarang", "KodeBarang");
			bulkCopy.ColumnMappings.Add("Stok", "Stok");

			foreach(TbStok entity in entities)
			{
				// Only entities marked Added are copied; modified or deleted ones are skipped
				// without error.
				if(entity.EntityState != EntityState.Added)
					continue;
				DataRow row = dataTable.NewRow();
				row["KodeBarang"] = entity.KodeBarang;
				row["Stok"] = entity.Stok.HasValue ? (object)entity.Stok : System.DBNull.Value;
				dataTable.Rows.Add(row);
			}

			// If the write throws, the loop below never runs and the entities keep their Added
			// state.
			bulkCopy.WriteToServer(dataTable);

			foreach(TbStok entity in entities)
			{
				if(entity.EntityState != EntityState.Added)
					continue;
				// Marks each copied entity unchanged so a later save doesn't insert it again.
				entity.AcceptChanges();
			}
			//done with bulk operation, all finished.
			}
			finally
			{
				bulkCopy.Close();
			}
		}
		#endregion
		
		#region  Inherited Insert and Update Methods
		/// <summary>
		/// 	Inserts a row into the datasource using the instance of the <see cref="TbStok"/> class.
		/// </summary>
		/// <param name="entity">The <see cref="TbStok"/> object to insert.</param>
		/// <remarks>
		/// 	After inserting into the datasource, the <see cref="TbStok"/> object will be updated with any datasource generated defaults.
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, TbStok entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBStok_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@KodeBarang", System.Data.DbType.AnsiString, entity.KodeBarang);

			// A null Stok is stored as database NULL.
			database.AddInParameter(commandWrapper, "@Stok", System.Data.DbType.Decimal, entity.Stok.HasValue ? (object)entity.Stok : System.DBNull.Value);

			int results = 0;
			base.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The current key becomes the original key so a later Update can locate this row.
			entity.OriginalKodeBarang = entity.KodeBarang;
			// Runs even when no row was affected, so the entity is marked saved regardless of the
			// result.
			entity.AcceptChanges();
			
			base.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return System.Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// 	Update an existing row in the datasource with the values of the <see cref="TbStok"/> class.
		/// </summary>
		/// <param name="entity">The <see cref="TbStok"/> object to insert.</param>
		/// <remarks>
		/// 	After updating into the datasource, the <see cref="TbStok"/> object will be updated with any datasource generated defaults.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, TbStok entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBStok_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@KodeBarang", System.Data.DbType.AnsiString, entity.KodeBarang);

			// The row is found by its original key, so a changed KodeBarang renames the key of
			// that row.
			database.AddInParameter(commandWrapper, "@OriginalKodeBarang", System.Data.DbType.AnsiString, entity.OriginalKodeBarang);

			database.AddInParameter(commandWrapper, "@Stok", System.Data.DbType.Decimal, entity.Stok.HasValue ? (object)entity.Stok : System.DBNull.Value);

			int results = 0;
			
			base.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Tracking is stopped under the entity's key before the key is reset below.
			if (DataRepository.Provider.EnableEntityTracking)
			EntityManager.StopTracking(entity.EntityTrackingKey);

			// After the update the new key is the original for the next update.
			entity.OriginalKodeBarang = entity.KodeBarang;

			entity.AcceptChanges();

			base.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
						
			// True when at least one row changed; false means no row had the original key.
			return System.Convert.ToBoolean(results);
		}//end update method
		#endregion
		
	}//end class
}
