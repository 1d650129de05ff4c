#region Using Directives

using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlneVan.Data.Bases;
using AlneVan.Entities;
#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the base class for any <see cref="TbPenjualanDetilCabangProviderBase"/> implementation.
	/// It exposes SQL Specific types as parameters instead of plain ADO.NET/SQL types.
	///</summary>
	public abstract class SqlTbPenjualanDetilCabangProviderBase : AlneVan.Data.Bases.TbPenjualanDetilCabangProviderBase
	{
	
		#region Private Members
		
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="SqlTbPenjualanDetilCabangProviderBase"/> class.
		/// </summary>
		public SqlTbPenjualanDetilCabangProviderBase() : base() {}
		
		/// <summary>
		///		Constructs this instance, specifying whether or not to use stored procedures,
		///		the connection string to use with this provider and the provider invariant name
		///		for this provider.
		/// </summary>
		/// <param name="connectionString">
		///		A string value indicating the connection string to use with this provider.
		/// </param>
		/// <param name="useStoredProcedure">
		///		A bool value indicating whether or not to use stored procedures for database interaction.
		/// </param>
		/// <param name="providerInvariantName">
		///		A string value indicating the provider invariant name to use.
		/// </param>
		public SqlTbPenjualanDetilCabangProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion

		#region Properties
		/// <summary>
		/// 	Gets or sets the ConnectionString
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// 	Gets or sets the UseStoredProcedure
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the providerInvariantName supporting this type.
		/// </summary>
		/// <value>The providerInvariantName.</value>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		#endregion
	
		#region Delete Methods

		///<summary>
		/// Deletes a row from the <see cref="TbPenjualanDetilCabang"/> class, using the primary key as a lookup. 
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>			
		///<param name="_idDetil">. Primary Key.</param>
		///<remarks>Deletes based on primary key(s).</remarks>
		///<returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idDetil)
		{
			// A new SqlDatabase is built per call from the current connection string, so changing
			// ConnectionString takes effect on the next call.
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanDetilCabang_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, _idDetil);
			
			// OnDataRequesting fires before execution and OnDataRequested only after success; an
			// exception skips the second event.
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
			
			// Tracking is stopped by key rebuilt from the id alone, so a cached instance is
			// dropped even when the delete affected no row.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityTrackingKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbPenjualanDetilCabang), _idDetil);
				EntityManager.StopTracking(entityTrackingKey);
			}
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means nothing matched the key and returns false.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
		
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Find, Get and GetPaged Methods

		///<summary>
		///	Gets rows from the datasource based on the WHERE clause.
		///</summary>
		///<param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		///<param name="whereClause">Specifies the condition for the rows returned by a query (Formatted as you would format the parameter in a SQL "WHERE" clause).</param>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="count">out:Number of all items.</param>
		///<returns>A <see cref="TList&lt;TbPenjualanDetilCabang&gt;"/> class.</returns>
		public override TList<TbPenjualanDetilCabang> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// Any semicolon returns an empty list before touching the database, and count stays
			// -1, so callers cannot tell this from a search that matched nothing.
			if (whereClause == null)
				whereClause = String.Empty;
			if (whereClause.IndexOf(";")>-1) return new TList<TbPenjualanDetilCabang>();
			
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.TBPenjualanDetilCabang_Find", _useStoredProcedure);
			bool searchUsingOR = false;
			// A single " OR " anywhere switches the whole search to OR mode; mixed AND/OR
			// conditions cannot be expressed, since every part becomes one flat parameter.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// All nine filter parameters start as DBNull so that a column not named in the where
			// clause is passed as null rather than being left unset.
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Idbarang", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Hpp", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaJual", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pajak", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Subtotal", DbType.Decimal, System.DBNull.Value);
			
			// Splitting on " AND " and " OR " is case-sensitive and happens before lowercasing, so
			// a lowercase "and" stays inside one part and that part then fails to match any
			// column. Parentheses, LIKE, and operators other than '=' are not recognised either;
			// such a part either throws below or gets its text bound as the value.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string[] parts = whereClause.ToLower().Split('|');
			foreach (string part in parts)
			{
				if (part.Trim().StartsWith("idtrx ") || part.Trim().StartsWith("idtrx="))
				{
				// The offset after "idtrx" is 5, its own length; each branch removes exactly its
				// column name's length, so renaming a column means changing both the prefix test
				// and this count. Values are lowercased before they get here, and only surrounding
				// spaces, a leading '=' and single quotes are stripped, so "IdTrx = 'ABC'" binds
				// "abc".
				database.SetParameterValue(commandWrapper, "@IdTrx", part.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				continue;
				}
				if (part.Trim().StartsWith("iddetil ") || part.Trim().StartsWith("iddetil="))
				{
				database.SetParameterValue(commandWrapper, "@IdDetil", part.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
				continue;
				}
				if (part.Trim().StartsWith("idbarang ") || part.Trim().StartsWith("idbarang="))
				{
				database.SetParameterValue(commandWrapper, "@Idbarang", part.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
				continue;
				}
				if (part.Trim().StartsWith("hpp ") || part.Trim().StartsWith("hpp="))
				{
				database.SetParameterValue(commandWrapper, "@Hpp", part.Trim().Remove(0, 3).Trim().TrimStart('=').Trim().Trim('\''));
				continue;
				}
				if (part.Trim().StartsWith("hargajual ") || part.Trim().StartsWith("hargajual="))
				{
				database.SetParameterValue(commandWrapper, "@HargaJual", part.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));
				continue;
				}
				if (part.Trim().StartsWith("jumlah ") || part.Trim().StartsWith("jumlah="))
				{
				database.SetParameterValue(commandWrapper, "@Jumlah", part.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
				continue;
				}
				if (part.Trim().StartsWith("diskon ") || part.Trim().StartsWith("diskon="))
				{
				database.SetParameterValue(commandWrapper, "@Diskon", part.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
				continue;
				}
				if (part.Trim().StartsWith("pajak ") || part.Trim().StartsWith("pajak="))
				{
				database.SetParameterValue(commandWrapper, "@Pajak", part.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				continue;
				}
				if (part.Trim().StartsWith("subtotal ") || part.Trim().StartsWith("subtotal="))
				{
				database.SetParameterValue(commandWrapper, "@Subtotal", part.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
				continue;
				}
				// Every part must name one of the nine columns listed above; anything else throws,
				// except an empty part, which is skipped, so an empty whereClause matches all rows.
				if (part.Trim().Length > 0) throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + part);
			}
		
			IDataReader reader = null;
			
			TList<TbPenjualanDetilCabang> rows = new TList<TbPenjualanDetilCabang>();			
		
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows)); 
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Paging is done client-side by Fill with start and pageLength over the full
				// result; the total, if any, comes from a second result set, and count stays -1
				// when there is none.
				TbPenjualanDetilCabangProviderBaseCore.Fill(reader, rows, start, pageLength);
				// The reader is closed in finally on every path, including exceptions thrown while
				// filling.
				if (reader.NextResult())
				{
					if (reader.Read())
						count = reader.GetInt32(0);
				}
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows)); 	
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
				
				commandWrapper = null;
			}
						
			return rows;
		}
		
		///<summary>
		///	Gets rows from the datasource using the dynamic parameter collections.
		///</summary>
		///<param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		///<param name="parameters">A collection of <see cref="IFilterParameter"/> objects used for searching.</param>
		///<param name="orderBy">An expression that specifies the properties that are to be ordered and the corresponding sort order.</param> 
    ///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="count">out:Number of all items.</param>		
		///<returns>A <see cref="TList&lt;TbPenjualanDetilCabang&gt;"/> class.</returns>
		public override TList<TbPenjualanDetilCabang> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
		    SqlFilterParameterCollection dbParameters = null;
			if (parameters == null)
				dbParameters = new SqlFilterParameterCollection();
			else
				dbParameters = parameters.GetParameters();
				// A null parameter collection becomes an empty one, giving an unfiltered search.
				Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanDetilCabang_Find_Dynamic", typeof(TbPenjualanDetilCabangColumn), dbParameters, orderBy, start, pageLength);
			for( int i = 0; i < dbParameters.Count; i++ )
			{
				SqlFilterParameter dbParameter = dbParameters[i];
				database.AddInParameter(commandWrapper, dbParameter.Name, dbParameter.DbType, dbParameter.GetValue());
			}
			TList<TbPenjualanDetilCabang> rows = new TList<TbPenjualanDetilCabang>();
			IDataReader reader = null;
				
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows)); 
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// The dynamic command already receives start and pageLength, so every row returned
				// is kept here; paging again with start would skip rows twice.
				TbPenjualanDetilCabangProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
                // count falls back to the number of rows read when no second result set carries a
                // total.
                count = rows.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}	
			}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		} 
		
		///<summary>
		///	Gets All rows from the datasource.
		///</summary>
		///<param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="count">out:Number of all items.</param>
		///<returns>A <see cref="TList&lt;TbPenjualanDetilCabang&gt;"/> class.</returns>
		public override TList<TbPenjualanDetilCabang> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanDetilCabang_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			
			TList<TbPenjualanDetilCabang> rows = new TList<TbPenjualanDetilCabang>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows)); 
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				TbPenjualanDetilCabangProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
						count = reader.GetInt32(0);
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows)); 	
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
				commandWrapper = null;
				
			}
			return rows;
		}
		
		///<summary>
		///	Gets a page of rows from the datasource.
		///</summary>
		///<param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		///<param name="whereClause">Specifies the condition for the rows returned by a query (Formatted as you would format the parameter in a SQL "WHERE" clause).</param>
		///<param name="orderBy">An expression that specifies the properties that are to be ordered and the corresponding sort order.</param>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="count">out:Number of all items.</param>
		///<returns>A <see cref="TList&lt;TbPenjualanDetilCabang&gt;"/> class.</returns>
		public override TList<TbPenjualanDetilCabang> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanDetilCabang_GetPaged", _useStoredProcedure);
			if(commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// For text commands the page-index token gets a random 8-hex-character suffix, so
				// each call uses its own name for it in the SQL text.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}

			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<TbPenjualanDetilCabang> rows = new TList<TbPenjualanDetilCabang>();
			try
			{				
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows)); 
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Paging is handed to the server through @PageIndex and @PageSize, so every row
				// returned is kept.
				TbPenjualanDetilCabangProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
                // count is the rows read unless a second result set supplies the total.
                count = rows.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
						count = reader.GetInt32(0);
				}
					
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows)); 
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
				commandWrapper = null;
			}
			return rows;					
		}

		#endregion
		#region GetByXXX Methods
		///<summary>
		///	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		///<param name="_idDetil">your primary key</param>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="count">out:Number of all items.</param>
		///<returns>A <see cref="TbPenjualanDetilCabang"/> class.</returns>
		public override TbPenjualanDetilCabang GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanDetilCabang_GetByIdDetil", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, _idDetil);
			
			IDataReader reader = null;
			TList<TbPenjualanDetilCabang> rows = new TList<TbPenjualanDetilCabang>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDetil", rows)); 
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				TbPenjualanDetilCabangProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
						count = reader.GetInt32(0);
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDetil", rows)); 	
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
				commandWrapper = null;
			}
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
				// More than one row for one IdDetil breaks the key's uniqueness and is reported as
				// an error rather than picking one; no row gives null.
				throw new DataException("Cannot find the unique instance of the class.");
			}				
		}

		#endregion
		
		#region BulkInsert

		/// <summary>
		/// Inserts multiple rows into the DataSource.
		/// <remarks>After inserting the rows, the collection resets itself with
		/// the updated information from the database.</remarks>
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">*A list of <c>TbPenjualanDetilCabangEntity</c> objects to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbPenjualanDetilCabang> entities)
		{
			SqlBulkCopy bulkData = null;
			// Inside an open transaction the bulk copy reuses its connection and transaction so
			// the rows commit or roll back with the rest of the work; otherwise it opens its own
			// connection and commits on its own.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which a bulk copy skips by default.
				bulkData = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction );
			}
			else
			{			
				bulkData = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints );				
			}
			
			// increase timeout
			bulkData.BulkCopyTimeout = 360;
			// The DataTable columns and mappings below must match the table's column names;
			// IDDetil is the only one that rejects nulls, as the key.
			bulkData.DestinationTableName = "TBPenjualanDetilCabang";
			DataTable data = new DataTable();
			DataColumn column;
			column = data.Columns.Add("IDTrx", typeof(System.String));
			column.AllowDBNull = true;
			column = data.Columns.Add("IDDetil", typeof(System.String));
			column.AllowDBNull = false;
			column = data.Columns.Add("IDBARANG", typeof(System.String));
			column.AllowDBNull = true;
			column = data.Columns.Add("HPP", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = data.Columns.Add("HargaJual", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = data.Columns.Add("Jumlah", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = data.Columns.Add("Diskon", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = data.Columns.Add("Pajak", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = data.Columns.Add("Subtotal", typeof(System.Decimal));
			column.AllowDBNull = true;
			bulkData.ColumnMappings.Add("IDTrx", "IDTrx");
			bulkData.ColumnMappings.Add("IDDetil", "IDDetil");
			bulkData.ColumnMappings.Add("IDBARANG", "IDBARANG");
			bulkData.ColumnMappings.Add("HPP", "HPP");
			bulkData.ColumnMappings.Add("HargaJual", "HargaJual");
			bulkData.ColumnMappings.Add("Jumlah", "Jumlah");
			bulkData.ColumnMappings.Add("Diskon", "Diskon");
			bulkData.ColumnMappings.Add("Pajak", "Pajak");
			bulkData.ColumnMappings.Add("Subtotal", "Subtotal");
			
			// Add rows
			foreach (TbPenjualanDetilCabang entity in entities)
			{		
				// Only entities in the Added state are copied; others in the list are ignored both
				// here and when accepting changes below.
				if (entity.EntityState != EntityState.Added)
					continue;
				DataRow row = data.NewRow();
				
				// Alias the row object
				TbPenjualanDetilCabangBase entityBase = entity as TbPenjualanDetilCabangBase;
				
				// Build the row
				row["IDTrx"] = entityBase.IdTrx;
				row["IDDetil"] = entityBase.IdDetil;
				row["IDBARANG"] = entityBase.Idbarang;
				// Nullable numbers become DBNull explicitly, since a DataRow cannot hold a C#
				// null.
				row["HPP"] = (entityBase.Hpp == null) ? System.DBNull.Value : (object)entityBase.Hpp;
				row["HargaJual"] = (entityBase.HargaJual == null) ? System.DBNull.Value : (object)entityBase.HargaJual;
				row["Jumlah"] = (entityBase.Jumlah == null) ? System.DBNull.Value : (object)entityBase.Jumlah;
				row["Diskon"] = (entityBase.Diskon == null) ? System.DBNull.Value : (object)entityBase.Diskon;
				row["Pajak"] = (entityBase.Pajak == null) ? System.DBNull.Value : (object)entityBase.Pajak;
				row["Subtotal"] = (entityBase.Subtotal == null) ? System.DBNull.Value : (object)entityBase.Subtotal;
				data.Rows.Add(row);								
			}
			
			
			// All qualifying rows go in one WriteToServer call; if it throws, no entity has been
			// accepted yet and all keep their Added state.
			try
			{
				bulkData.WriteToServer(data);
			}
			finally
			{
				bulkData.Close();
			}
			
			foreach (TbPenjualanDetilCabang entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				// Accepting changes only after the write succeeds marks the inserted entities as
				// unchanged.
				entity.AcceptChanges();
			}
			
			
			
		}

		#endregion BulkInsert
		#region Insert Methods
		
		///<summary>
		///	Inserts a AlneVan.Entities.TbPenjualanDetilCabang object using a SqlCommand object.
		///</summary>
		///<param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">Instance of TbPenjualanDetilCabang to Insert</param>
		///<returns>Returns true if opertion is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TbPenjualanDetilCabang entity)
		{
			Database database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanDetilCabang_Insert", _useStoredProcedure);


			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, entity.IdDetil);
			database.AddInParameter(commandWrapper, "@Idbarang", DbType.AnsiString, entity.Idbarang);
			database.AddInParameter(commandWrapper, "@Hpp", DbType.Decimal, ((entity.Hpp.HasValue) ? ((object) (entity.Hpp)) : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@HargaJual", DbType.Decimal, ((entity.HargaJual.HasValue) ? ((object) (entity.HargaJual)) : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, ((entity.Jumlah.HasValue) ? ((object) (entity.Jumlah)) : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, ((entity.Diskon.HasValue) ? ((object) (entity.Diskon)) : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Pajak", DbType.Decimal, ((entity.Pajak.HasValue) ? ((object) (entity.Pajak)) : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Subtotal", DbType.Decimal, ((entity.Subtotal.HasValue) ? ((object) (entity.Subtotal)) : System.DBNull.Value));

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
			
			
			// After insert the stored key becomes the original key, so a later update finds the
			// row by the id it now has.
			entity.OriginalIdDetil = entity.IdDetil;
			// Changes are accepted even if no row was affected; the return value is the only sign
			// of that.
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
		
			return Convert.ToBoolean(results);
		}
		#endregion
		#region Update Methods
		
		///<summary>
		///	Updates a record in the database. 
		///</summary>
		///<param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">Instance of TbPenjualanDetilCabang to Update</param>
		///<returns>Returns true if operation is successful or false if the record is not found by primary key</returns>
		///<remarks>Updates based on primary key(s).</remarks>
		public override bool Update(TransactionManager transactionManager, TbPenjualanDetilCabang entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanDetilCabang_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, entity.IdDetil);
			// Both the new and the original key are sent so the key itself can be changed: the row
			// is found by OriginalIdDetil and its id set to IdDetil.
			database.AddInParameter(commandWrapper, "@OriginalIdDetil", DbType.AnsiString, entity.OriginalIdDetil);
			database.AddInParameter(commandWrapper, "@Idbarang", DbType.AnsiString, entity.Idbarang);
			database.AddInParameter(commandWrapper, "@Hpp", DbType.Decimal, ((entity.Hpp.HasValue) ? ((object) (entity.Hpp)) : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@HargaJual", DbType.Decimal, ((entity.HargaJual.HasValue) ? ((object) (entity.HargaJual)) : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, ((entity.Jumlah.HasValue) ? ((object) (entity.Jumlah)) : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, ((entity.Diskon.HasValue) ? ((object) (entity.Diskon)) : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Pajak", DbType.Decimal, ((entity.Pajak.HasValue) ? ((object) (entity.Pajak)) : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Subtotal", DbType.Decimal, ((entity.Subtotal.HasValue) ? ((object) (entity.Subtotal)) : System.DBNull.Value));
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
			
			
			
			
			// Tracking is stopped with the entity's current key before OriginalIdDetil is reset,
			// so the cached copy under that key is dropped.
			if (DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);
			// The new key becomes the original for the next update; this must follow the database
			// call, since the command used the old value.
			entity.OriginalIdDetil = entity.IdDetil;
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Zero affected rows, meaning no row with the original key, gives false, yet the
			// entity has still accepted its changes.
			return Convert.ToBoolean(results);
		}
		#endregion
	}
}
