#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using AlneVan;
using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the base class for any <see cref="TbPembelianDetilCabangProviderBase"/> implementation.
	/// It exposes methods that can be used to access and modify data within a SQL Server database.
	///</summary>
	public abstract class SqlTbPembelianDetilCabangProviderBase : TbPembelianDetilCabangProviderBase
	{
		#region Declarations
		
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		
		#endregion
		
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of this class.
		///</summary>		
		public SqlTbPembelianDetilCabangProviderBase() : base(){}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbPembelianDetilCabangProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connectionString.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTbPembelianDetilCabangProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) : base()
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}

		#endregion
		
		#region Properties
		
		/// <summary>
		///	A valid <see cref="AlneVan.Data.SqlClient"/> connection string. 
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}

		/// <summary>
		///	If true, repository methods will use stored procedures, otherwise text queries are used.
		/// </summary>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}

		/// <summary>
		///	The invariant name of the data provider. 
		/// </summary>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idDetil">. Primary Key.</param>
		/// <remarks>Deletes based on a primary key(s).</remarks>
		/// <remarks>This version does not enforce Transaction support.</remarks>
		public override bool Delete(TransactionManager transactionManager, string _idDetil)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The same procedure name is passed whether stored procedures are on or off. The flag
			// decides how the command wrapper is built.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelianDetilCabang_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdDetil",  DbType.AnsiString, _idDetil);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			// A non-null TransactionManager runs the delete on the caller's connection and
			// transaction. Otherwise the SqlDatabase manages its own connection.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Tracking is dropped even when no row was deleted, so a stale cached entity is never
			// handed out after a delete attempt.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbPembelianDetilCabang), _idDetil);
				EntityManager.StopTracking(entityKey);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows (the key was not found) returns false. Any non-zero count
			// converts to true, so 1 gives true.
			if (results == 0)
			{
				return false;
			}

			commandWrapper = null;

			return System.Convert.ToBoolean(results);
		}
		
		#endregion

		#region Find Methods

		/// <summary>
		/// Returns a collection of <see cref="TbPembelianDetilCabang"/> class.
		/// </summary>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// </remarks>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Do not include the WHERE keyword)</param>
		/// <remarks>This version does not enforce Transaction support.</remarks>
		/// <param name="start">The first row to retrieve - specifies the lower boundary</param>
		/// <param name="pageLength">The number of rows to  retrieve - specifies the upper boundary</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList{TbPembelianDetilCabang}"/> class.</returns>
		/// <exception cref="System.ArgumentException">Thrown when a part of the where clause cannot be used.</exception>
		public override TList<TbPembelianDetilCabang> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{		
			// -1 means "total unknown". It is what the caller gets when the procedure returns no
			// second result set with a count.
			count = -1;
			// Any where clause containing a semicolon returns an empty list instead of being
			// parsed, and count stays -1.
			if (whereClause == null)
				whereClause = String.Empty;
			if (whereClause.IndexOf(";") > -1) return new TList<TbPembelianDetilCabang>();
			SqlDatabase database = new SqlDatabase(_connectionString);	
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelianDetilCabang_Find", _useStoredProcedure);
		
			
		// One " OR " anywhere switches the whole search to OR. Mixed clauses such as "a AND b OR
		// c" are treated as all-OR, and the procedure receives no grouping.
		bool searchUsingOR = false;
			
			// The test is "> 0", so an " OR " at index 0 does not count. Only upper-case OR is
			// recognised, matching the remark that operators must be capitalised.
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
		
		
			// Every filter parameter starts as DBNull, so a column not named in the clause is left
			// unfiltered by the procedure.
			database.AddInParameter(commandWrapper, "@SearchUsingOR", System.Data.DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Hpp", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pajak", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Subtotal", DbType.Decimal, DBNull.Value);
			
			// Splitting happens before ToLower, so only upper-case " AND " and " OR " separate
			// terms. A lower-case "and" stays inside one term and usually ends in the
			// ArgumentException below.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			// Lower-casing also lowers the values. For example "KodeBarang = 'AB1'" sends "ab1" to
			// @KodeBarang.
			string[] arraySplit = whereClause.ToLower().Split('|');
			
			foreach (string split in arraySplit)
			{
				// The checks need the column name followed by a space or "=", so "idtrxx=1" does
				// not match "idtrx". If a column is named twice, the later term overwrites the
				// earlier value.
				if (split.Trim().StartsWith("idtrx ") || split.Trim().StartsWith("idtrx="))
				{
					// Remove(0, 5) strips the 5-character "idtrx". The surrounding spaces, the
					// leading '=' and the quotes are then trimmed. For example "idtrx = 'T01'"
					// becomes "t01". Each branch below removes the length of its own column name.
					database.SetParameterValue(commandWrapper, "@IdTrx", split.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (split.Trim().StartsWith("iddetil ") || split.Trim().StartsWith("iddetil="))
				{
					database.SetParameterValue(commandWrapper, "@IdDetil", split.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (split.Trim().StartsWith("kodebarang ") || split.Trim().StartsWith("kodebarang="))
				{
					database.SetParameterValue(commandWrapper, "@KodeBarang", split.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (split.Trim().StartsWith("harga ") || split.Trim().StartsWith("harga="))
				{
					// Numeric columns receive the trimmed text, not a decimal. Converting it to
					// the Decimal parameter is left to ADO.NET at execution time.
					database.SetParameterValue(commandWrapper, "@Harga", split.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (split.Trim().StartsWith("hpp ") || split.Trim().StartsWith("hpp="))
				{
					database.SetParameterValue(commandWrapper, "@Hpp", split.Trim().Remove(0, 3).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (split.Trim().StartsWith("jumlah ") || split.Trim().StartsWith("jumlah="))
				{
					database.SetParameterValue(commandWrapper, "@Jumlah", split.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (split.Trim().StartsWith("diskon ") || split.Trim().StartsWith("diskon="))
				{
					database.SetParameterValue(commandWrapper, "@Diskon", split.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (split.Trim().StartsWith("pajak ") || split.Trim().StartsWith("pajak="))
				{
					database.SetParameterValue(commandWrapper, "@Pajak", split.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (split.Trim().StartsWith("subtotal ") || split.Trim().StartsWith("subtotal="))
				{
					database.SetParameterValue(commandWrapper, "@Subtotal", split.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				// Any term that is not "column = value" for a known column, such as LIKE or "<",
				// aborts the whole Find before the database is called.
				if (split.Trim().Length > 0) throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + split);
			}

			IDataReader reader = null;
			
			TList<TbPembelianDetilCabang> rows = new TList<TbPembelianDetilCabang>();
			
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
				// Paging is done client-side here. Fill receives start and pageLength and skips or
				// limits the rows read from the full result.
				TbPembelianDetilCabangProviderBaseCore.Fill(reader, rows, start, pageLength);
				// get the count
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
				// The reader is closed even when Fill or the count read throws, so the connection
				// held by the reader is released.
				if (reader != null) reader.Close();
		
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Returns a collection of <see cref="TbPembelianDetilCabang"/> class.
		/// </summary>
		/// <remarks>This version does not enforce Transaction support.</remarks>
		/// <param name="parameters">Parameters to filter by.</param>
		/// <param name="orderBy">The order by clause (Do not include the Order By keywords)</param>		
		/// <param name="start">The first row to retrieve - specifies the lower boundary</param>
		/// <param name="pageLength">The number of rows to  retrieve - specifies the upper boundary</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList{TbPembelianDetilCabang}"/> class.</returns>
		public override TList<TbPembelianDetilCabang> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{

			SqlFilterParameterCollection sqlParams = null;
			
			// A null collection means no filter. An empty SqlFilterParameterCollection is used so
			// the loop below simply adds nothing.
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Here the command builder receives orderBy, start and pageLength, so paging is
			// applied in the generated SQL. That is why Fill below reads every returned row.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelianDetilCabang_Find_Dynamic", typeof(TbPembelianDetilCabangColumn), sqlParams, orderBy, start , pageLength);
			
			for (int parameterIndex = 0; parameterIndex < sqlParams.Count; parameterIndex++)
			{
				// Parameters are added in collection order, with the names the builder used in the
				// generated SQL. Renaming one on either side breaks the binding.
				database.AddInParameter(commandWrapper, sqlParams[parameterIndex].Name, sqlParams[parameterIndex].DbType, sqlParams[parameterIndex].GetValue());
			}
			
			TList<TbPembelianDetilCabang> rows = new TList<TbPembelianDetilCabang>();
			IDataReader reader = null;
			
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

				TbPembelianDetilCabangProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				// The number of rows read is the fallback total. It is overwritten only if a count
				// result set follows.
				count = rows.Count;
			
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
				if (reader != null) reader.Close();
		
				commandWrapper = null;
			}
			
			return rows;
		}
			
		#endregion Find Methods
		
		#region Get By Index Methods
		
		/// <summary>
		/// Returns a collection of <see cref="TbPembelianDetilCabang"/> class.
		/// </summary>
		/// <remarks>This version does not enforce Transaction support.</remarks>
		/// <param name="start">The first row to retrieve - specifies the lower boundary</param>
		/// <param name="pageLength">The number of rows to  retrieve - specifies the upper boundary</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList{TbPembelianDetilCabang}"/> class.</returns>
		public override TList<TbPembelianDetilCabang> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			   // Create an instance of the database instance.
				SqlDatabase database = new SqlDatabase(_connectionString);
			   
				// Create an instance of the stored procedure command wrapper.
			   DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelianDetilCabang_Get_List", _useStoredProcedure);
			   IDataReader reader = null;

				TList<TbPembelianDetilCabang> rows = new TList<TbPembelianDetilCabang>();
				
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

					TbPembelianDetilCabangProviderBaseCore.Fill(reader, rows, start, pageLength);
					count = -1;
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
			
		/// <summary>
		/// Returns an <see cref="TbPembelianDetilCabang"/> object using a SELECT and WHERE statements built from specified parameters.
		/// </summary>
		/// <remarks>This version does not enforce Transaction support.</remarks>
		/// <param name="whereClause">The where clause.</param>
		/// <param name="orderBy">The order by clause (Do not include the Order By keywords)</param>
		/// <param name="start">The first row to retrieve - specifies the lower boundary</param>
		/// <param name="pageLength">The number of rows to retrieve - specifies the upper boundary</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList{TbPembelianDetilCabang}"/> class.</returns>
		public override TList<TbPembelianDetilCabang> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			   // Create an instance of the database instance.
			   SqlDatabase database = new SqlDatabase(_connectionString);
				
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelianDetilCabang_GetPaged", _useStoredProcedure);
				// For text commands, the page-index token in the SQL is given a unique 8-hex-digit
				// suffix from a new GUID on each call. Every execution then uses its own name for
				// that token.
				if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
				{
					commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
				}
				// whereClause and orderBy are passed as Unicode strings to the procedure as they
				// are. No parsing or semicolon check is applied here, unlike Find.
				database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
				database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
				database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
				database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
		
				IDataReader reader = null;
				
				TList<TbPembelianDetilCabang> rows = new TList<TbPembelianDetilCabang>();
				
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

					// The server already returns only the requested page, so every row it sends is
					// kept.
					TbPembelianDetilCabangProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
					count = rows.Count;
					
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
					if (reader != null) reader.Close();
					commandWrapper = null;
				}
    			
				return rows;
		}
				
		/// <summary>
		/// Returns a <see cref="TbPembelianDetilCabang"/> object using a SELECT and WHERE statements based on the table's index.
		/// </summary>
		/// <remarks>This version does not enforce Transaction support.</remarks>
		/// <param name="_idDetil">Member of unique index.</param>
		/// <param name="start">The first row to retrieve - specifies the lower boundary</param>
		/// <param name="pageLength">The number of rows to  retrieve - specifies the upper boundary</param>
		/// <param name="count">out parameter to count total records for query</param>
		/// <returns>A <see cref="TList{TbPembelianDetilCabang}"/> class.</returns>

		/// <remarks>This method is based on the index associated with this name.</remarks>
		public override TbPembelianDetilCabang GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength, out int count)
		{
			   // Create an instance of the database instance.
			   SqlDatabase database = new SqlDatabase(_connectionString);
   
			   DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelianDetilCabang_GetByIdDetil", _useStoredProcedure);
			   
				database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, _idDetil);
				IDataReader reader = null;
				
				TList<TbPembelianDetilCabang> rows = new TList<TbPembelianDetilCabang>();
				
				try 
				{
					OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDetil", rows));
					
					if (transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}

					// Because GetByIdDetil also pages through Fill, a start past 0 can leave the
					// list empty and make the method return null, even for an existing key.
					TbPembelianDetilCabangProviderBaseCore.Fill(reader, rows, start, pageLength);
					count = -1;
					if (reader.NextResult())
					{
						if (reader.Read())
						{
							count = reader.GetInt32(0);
						}
					}
				 
					OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDetil", rows));
				}
				finally
				{
					if (reader != null) reader.Close();
					commandWrapper = null;
				}
				// IdDetil is expected to be unique. One row returns the entity, none returns null,
				// and more than one throws DataException.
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
		#endregion Get By Index Methods
		
		#region BulkInsert
		/// <summary>
		/// Bulk inserts all added records in DataSource with a single call.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">A list of entities.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbPembelianDetilCabang> entities)
		{
			SqlBulkCopy bulkCopy;
			// check to see if there is a current sql transaction
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tx = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign-key constraints
				// during the copy.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tx);
			}
			else
			{
				// make the connection
				bulkCopy = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// time out after 6 minutes
			bulkCopy.BulkCopyTimeout = 360;
			
			// The DataTable column names below must match the mappings, and the mappings must
			// match the table's column names. Otherwise WriteToServer fails.
			bulkCopy.DestinationTableName = "TBPembelianDetilCabang";
			
			DataTable dt = new DataTable();
			
			DataColumn col;
			col = dt.Columns.Add("IDTrx", typeof(System.String));
			col.AllowDBNull = true;

			col = dt.Columns.Add("IDDetil", typeof(System.String));
			// IDDetil is the only column that refuses nulls. Adding a row with a null IDDetil
			// throws before anything is sent.
			col.AllowDBNull = false;

			col = dt.Columns.Add("KodeBarang", typeof(System.String));
			col.AllowDBNull = true;

			col = dt.Columns.Add("Harga", typeof(System.Decimal));
			col.AllowDBNull = true;

			col = dt.Columns.Add("HPP", typeof(System.Decimal));
			col.AllowDBNull = true;

			col = dt.Columns.Add("Jumlah", typeof(System.Decimal));
			col.AllowDBNull = true;

			col = dt.Columns.Add("Diskon", typeof(System.Decimal));
			col.AllowDBNull = true;

			col = dt.Columns.Add("Pajak", typeof(System.Decimal));
			col.AllowDBNull = true;

			col = dt.Columns.Add("Subtotal", typeof(System.Decimal));
			col.AllowDBNull = true;

			
			bulkCopy.ColumnMappings.Add("IDTrx", "IDTrx");
			bulkCopy.ColumnMappings.Add("IDDetil", "IDDetil");
			bulkCopy.ColumnMappings.Add("KodeBarang", "KodeBarang");
			bulkCopy.ColumnMappings.Add("Harga", "Harga");
			bulkCopy.ColumnMappings.Add("HPP", "HPP");
			bulkCopy.ColumnMappings.Add("Jumlah", "Jumlah");
			bulkCopy.ColumnMappings.Add("Diskon", "Diskon");
			bulkCopy.ColumnMappings.Add("Pajak", "Pajak");
			bulkCopy.ColumnMappings.Add("Subtotal", "Subtotal");
			
			foreach (TbPembelianDetilCabang entity in entities)
			{
				// Only entities in the Added state are copied. Modified, deleted or unchanged ones
				// are skipped and are not updated here.
				if (entity.EntityState != EntityState.Added) continue;
				DataRow dr = dt.NewRow();
				
				dr["IDTrx"] = entity.IdTrx;
				dr["IDDetil"] = entity.IdDetil;
				dr["KodeBarang"] = entity.KodeBarang;
				// Null decimals are written as DBNull, since a DataRow cannot hold a null Nullable
				// value as a database null.
				dr["Harga"] = entity.Harga.HasValue ? ((object) entity.Harga) : DBNull.Value;
				dr["HPP"] = entity.Hpp.HasValue ? ((object) entity.Hpp) : DBNull.Value;
				dr["Jumlah"] = entity.Jumlah.HasValue ? ((object) entity.Jumlah) : DBNull.Value;
				dr["Diskon"] = entity.Diskon.HasValue ? ((object) entity.Diskon) : DBNull.Value;
				dr["Pajak"] = entity.Pajak.HasValue ? ((object) entity.Pajak) : DBNull.Value;
				dr["Subtotal"] = entity.Subtotal.HasValue ? ((object) entity.Subtotal) : DBNull.Value;
				
				dt.Rows.Add(dr);
			}
			
			// Every row is sent in a single call. If this throws, the loop below does not run, so
			// the entities stay Added and can be retried.
			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (TbPembelianDetilCabang entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;
				// Only entities that were Added are reset, which is the same set that was written
				// above.
				entity.AcceptChanges();

			}
			
		}
		
		#endregion
		
		#region Insert Methods
		/// <summary>
		/// Inserts a TbPembelianDetilCabang object using a INSERT INTO statement.
		/// </summary>
		/// <remarks>This version does not enforce Transaction support.</remarks>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="TbPembelianDetilCabang"/> object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TbPembelianDetilCabang entity)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
						
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelianDetilCabang_Insert", _useStoredProcedure);
			
			
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, entity.IdDetil);
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, entity.KodeBarang);
			// Null decimals become DBNull so the column is stored as NULL rather than failing
			// parameter conversion.
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, entity.Harga != null ? ((object) entity.Harga) : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Hpp", DbType.Decimal, entity.Hpp != null ? ((object) entity.Hpp) : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, entity.Jumlah != null ? ((object) entity.Jumlah) : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, entity.Diskon != null ? ((object) entity.Diskon) : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pajak", DbType.Decimal, entity.Pajak != null ? ((object) entity.Pajak) : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Subtotal", DbType.Decimal, entity.Subtotal != null ? ((object) entity.Subtotal) : DBNull.Value);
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

			// The loaded key is recorded here, so a later Update can find this row even if IdDetil
			// is changed in the meantime.
			entity.OriginalIdDetil = entity.IdDetil;
			// Changes are accepted whatever the affected-row count. A zero result still marks the
			// entity unchanged, so callers must check the returned bool.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return System.Convert.ToBoolean(results);
		}

		#endregion
		
		#region Update Methods

		/// <summary>
		/// Updates the specified entity.
		/// </summary>
		/// <remarks>This version does not enforce Transaction support.</remarks>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The entity.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>Update based on a primary key(s).</remarks>
		public override bool Update(TransactionManager transactionManager, TbPembelianDetilCabang entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPembelianDetilCabang_Update", _useStoredProcedure);
			
			
			
			
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, entity.IdDetil);
			// The key as last loaded or saved identifies the row to update. This lets IdDetil
			// itself be changed by the update.
			database.AddInParameter(commandWrapper, "@OriginalIdDetil", DbType.AnsiString, entity.OriginalIdDetil);
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, entity.KodeBarang);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, entity.Harga != null ? ((object) entity.Harga) : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Hpp", DbType.Decimal, entity.Hpp != null ? ((object) entity.Hpp) : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, entity.Jumlah != null ? ((object) entity.Jumlah) : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, entity.Diskon != null ? ((object) entity.Diskon) : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pajak", DbType.Decimal, entity.Pajak != null ? ((object) entity.Pajak) : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Subtotal", DbType.Decimal, entity.Subtotal != null ? ((object) entity.Subtotal) : DBNull.Value);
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

			
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The entity is removed from tracking under its key before that key is reset
				// below, so the cache never keeps an entry under an outdated key.
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}
			
			// After the update, the new IdDetil becomes the original key used by the next update.
			entity.OriginalIdDetil = entity.IdDetil;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return System.Convert.ToBoolean(results);
		}

		#endregion
	}
}
