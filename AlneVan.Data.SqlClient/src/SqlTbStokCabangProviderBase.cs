#region Using directives

using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

#endregion

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the fully Sql compliant implementation of the 'SqlTbStokCabangProviderBase' abstract class.
	/// </summary>
	public abstract class SqlTbStokCabangProviderBase : TbStokCabangProviderBase
	{		
		#region Private Members
		
		private string _connectionString = null;
		private bool _useStoredProcedure = false;
		private string _providerInvariantName = null;

		#endregion
	
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="SqlTbStokCabangProviderBase"/> instance.
		/// </summary>
		public SqlTbStokCabangProviderBase()
		{
		}
		
		
		 /// <summary>
		/// Creates a new <see cref="SqlTbStokCabangProviderBase"/> instance.
		/// </summary>
		public SqlTbStokCabangProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}

		#endregion Constructors
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the ConnectionString for the SqlDatabase.
		/// </summary>
		/// <value>The ConnectionString.</value>
		public string ConnectionString
		{
			get {return this._connectionString;}
			set {this._connectionString = value;}
		}
		
		/// <summary>
		/// A boolean value indicating whether the Stored Procedure should be used for retrieving or modifying data.
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return this._useStoredProcedure; }
			set { this._useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets the ProviderInvariantName.
		/// </summary>
		/// <value>The ProviderInvariantName.</value>
		public string ProviderInvariantName
		{
			get {return this._providerInvariantName;}
			set	{this._providerInvariantName = value;}
		}
		
		#endregion
		

		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodeBarang">. Primary Key.</param>
		/// <param name="_cabang">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, string _kodeBarang, string _cabang)
		{

			// A new SqlDatabase is built from the stored connection string on every call; a
			// non-null transactionManager makes the command run on its connection and transaction
			// instead.
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBStokCabang_Delete", this._useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, _kodeBarang);
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString, _cabang);
			// OnDataRequesting and OnDataRequested bracket each command so listeners see it before
			// and after execution.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager,  commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The tracked entity is released even when no row was deleted, so a later load for the
			// same key does not return the cached instance.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbStokCabang),_kodeBarang, _cabang);
				EntityManager.StopTracking(entityKey);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means the key was not found and the method returns false.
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
		/// Returns a typed collection of 'TbStokCabang' objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A 'patch' of a SQL WHERE statement.<br></br>Example: "WHERE LastName LIKE 'Sm%' OR FirstName = 'Homer'"</param>
		/// <param name="pageIndex">Start index.</param>
		/// <param name="pageSize">Non persistent pagesize (ala .NET 2.0).</param>
		/// <returns> A typed collection of 'TbStokCabang' objects.</returns>
		public override TList<TbStokCabang> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A semicolon anywhere in the filter returns an empty list instead of querying, so a
			// filter value that itself contains ';' can never match; count stays -1 in that case.
			if(whereClause == null)
				whereClause = String.Empty;
			if(whereClause.IndexOf(";") > -1) return new TList<TbStokCabang>();
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBStokCabang_Find", this._useStoredProcedure);
			
			bool searchUsingOR = false;
			// Only an upper-case " OR " with surrounding spaces switches the procedure to OR
			// matching; a lower-case "or" is not recognised and the clause falls through to the
			// parser below as a single item.
			if(whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Stok", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString, DBNull.Value);

			// Both connectives become '|' so the clause splits into column=value items; this
			// happens before lower-casing, so operators must be upper-case, and a value containing
			// " AND " or " OR " is split as well.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lower-casing the whole clause also lower-cases the values passed to the parameters,
			// e.g. "KodeBarang = 'AB1'" sends "ab1".
			string[] items = whereClause.ToLower().Split('|');
			char[] splitToken = "=".ToCharArray();
			char[] charQuote = "'".ToCharArray();
			
			foreach(string item in items)
			{
				// Each item must start with a known column name followed by a space or '=';
				// any other non-blank item, including a leading "WHERE", raises ArgumentException.
				if(item.Trim().StartsWith("kodebarang ")||  item.Trim().StartsWith("kodebarang=")) 
				{
					// Remove(0,10) drops the ten characters of "kodebarang", then the '=' and
					// quotes are trimmed, so "kodebarang = 'x1'" yields "x1"; other operators such
					// as LIKE are left in the value.
					database.SetParameterValue(commandWrapper, "@KodeBarang",item.Trim().Remove(0,10).Trim().TrimStart(splitToken).Trim().Trim(charQuote));
				}
				else if(item.Trim().StartsWith("stok ")||  item.Trim().StartsWith("stok=")) 
				{
					// Remove(0,4) drops "stok"; the remaining text is passed as the value of a
					// Decimal parameter.
					database.SetParameterValue(commandWrapper, "@Stok",item.Trim().Remove(0,4).Trim().TrimStart(splitToken).Trim().Trim(charQuote));
				}
				else if(item.Trim().StartsWith("cabang ")||  item.Trim().StartsWith("cabang=")) 
				{
					// Remove(0,6) drops "cabang" before the '=' and quotes are trimmed.
					database.SetParameterValue(commandWrapper, "@Cabang",item.Trim().Remove(0,6).Trim().TrimStart(splitToken).Trim().Trim(charQuote));
				}
				else if(item.Trim().Length > 0)
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + item);
			}
			IDataReader reader = null;
				
			TList<TbStokCabang> tmp = new TList<TbStokCabang>();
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
				// Paging is applied while filling from the reader, so start and pageLength count
				// rows in the full result rather than being sent to the procedure.
				Fill(reader, tmp, start, pageLength);

				// The count is taken from an optional second result set; when it is absent, count
				// stays -1.
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
					
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
					
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// Returns a typed collection of 'TbStokCabang' objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">The column and sort direction, if any.<br></br>Example: OrderBy.LastName | OrderBy.DESC</param>
		/// <param name="pageIndex">Start index.</param>
		/// <param name="pageSize">Non persistent pagesize (ala .NET 2.0).</param>
		/// <returns> A typed collection of 'TbStokCabang' objects.</returns>
		public override TList<TbStokCabang> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = null;
			if(parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
			Database database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBStokCabang_Find_Dynamic", typeof(TbStokCabangColumn), sqlParams, orderBy, start , pageLength);
			
			for(int i = 0; i < sqlParams.Count; i ++)
			{
				SqlFilterParameter param = sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			TList<TbStokCabang> tmp = new TList<TbStokCabang>();
			IDataReader reader = null;
				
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
				// The dynamic command already pages on the server, so every row the reader returns
				// is kept.
				Fill(reader, tmp, 0, int.MaxValue);
				// Falls back to the number of rows on this page when no second result set supplies
				// a total.
				count = tmp.Count;

				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
					
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
						
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
					
				commandWrapper = null;
			}
			return tmp;
		}

		#endregion Find Methods
	
		#region Get Methods

		/// <summary>
		/// Gets all rows from the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of TbStokCabang objects.</returns>
		public override TList<TbStokCabang> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
		
			Database database = new SqlDatabase(_connectionString);		
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBStokCabang_Get_List", this._useStoredProcedure);
			
			IDataReader reader = null;
	
			TList<TbStokCabang> tmp = new TList<TbStokCabang>();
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
				count = -1;

				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
					
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
						
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
					
				commandWrapper = null;
			}

			return tmp;
		}
		
		/// <summary>
		/// Gets a page of rows from the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A 'patch' of a SQL WHERE statement.<br></br>Example: "WHERE LastName LIKE 'Sm%' OR FirstName = 'Homer'"</param>
		/// <param name="orderBy">The column and sort direction, if any.<br></br>Example: OrderBy.LastName | OrderBy.DESC</param>
		/// <param name="pageIndex">Row number at which to start reading.</param>
		/// <param name="pageSize">Number of rows to return.</param>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <returns>Returns a typed collection of TbStokCabang objects.</returns>
		public override TList<TbStokCabang> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{

			Database database = new SqlDatabase(_connectionString);			
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBStokCabang_GetPaged", this._useStoredProcedure);
			
			// With dynamic text rather than a stored procedure, the page-index name gets an
			// eight-character random suffix so several generated statements do not declare the
			// same name.
			if(commandWrapper.CommandType == System.Data.CommandType.Text && commandWrapper.CommandText != null)
			{//if were not using stored production than we need to randomize parameter names
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0,8));
			}

			// whereClause and orderBy are handed to the command as text, so they must be valid SQL
			// fragments for it.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
				
			IDataReader reader = null;
			
			TList<TbStokCabang> tmp = new TList<TbStokCabang>();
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
				// The server returns only the requested page, so all returned rows are kept.
				Fill(reader, tmp, 0, int.MaxValue);
				// Used as the total when no second result set supplies a count.
				count = tmp.Count;
				
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
					
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
						
			}		
			catch(Exception)
			{
				throw;
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
					
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// Gets a row from the database using the supplied key.
		/// <br></br>Returns null if the row is not found.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodeBarang">. Primary Key.</param>
		/// <param name="_cabang">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading. This parameter returns resulted </param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of TbStokCabang objects.</returns>
		public override TbStokCabang GetByKodeBarangCabang(TransactionManager transactionManager, string _kodeBarang, string _cabang, int start, int pageLength, out int count)
		{
		
			Database database = new SqlDatabase(_connectionString);		
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBStokCabang_GetByKodeBarangCabang", this._useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, _kodeBarang);
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString, _cabang);
			
			IDataReader reader = null;
	
			TList<TbStokCabang> tmp = new TList<TbStokCabang>();
			try
			{			
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByKodeBarangCabang", tmp));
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

				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}

				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByKodeBarangCabang", tmp));
						
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
					
				commandWrapper = null;
			}
			
			// Exactly one row is the found entity, none gives null, and more than one breaks the
			// composite-key rule and throws DataException.
			if(tmp.Count == 1)
			{
				return tmp[0];
			}
			else if(tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion Get Methods
		#region BulkInsert Method
		
		/// <summary>
		/// Bulk inserts collection entities to database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">TList{TbStokCabang}</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbStokCabang> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// Inside an open transaction the bulk copy shares its connection and transaction, so
			// the load commits or rolls back with the other work; otherwise it opens its own
			// connection.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce table constraints during the load,
				// which bulk copy would otherwise skip.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout of 360 seconds, longer than the default, to allow for large loads.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBStokCabang"; 
			// The DataTable columns mirror TBStokCabang; KodeBarang and Cabang are the key and may
			// not be null, Stok may.
			DataTable dataTable = new DataTable();
			
			DataColumn column;
			column = dataTable.Columns.Add("KodeBarang", typeof(System.String));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("Stok", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("Cabang", typeof(System.String));
			column.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("KodeBarang", "KodeBarang");
			bulkCopy.ColumnMappings.Add("Stok", "Stok");
			bulkCopy.ColumnMappings.Add("Cabang", "Cabang");
			foreach(TbStokCabang entity in entities)
			{
				// Only entities in the Added state are copied; modified or unchanged ones are
				// ignored and keep their state.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				DataRow row = dataTable.NewRow();
				row["KodeBarang"] = entity.KodeBarang;
				// A Stok without a value is written as DBNull.
				row["Stok"] = entity.Stok.HasValue ? (object)entity.Stok : System.DBNull.Value;
				row["Cabang"] = entity.Cabang;
				dataTable.Rows.Add(row);
			}

			// WriteToServer runs before any AcceptChanges, so if it throws, every entity stays
			// Added and can be retried.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// This second pass picks out the same Added entities that were copied and marks them
			// unchanged.
			foreach(TbStokCabang entity in entities)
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
		/// Inserts a TbStokCabang object into database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="TbStokCabang"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TbStokCabang entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBStokCabang_Insert", this._useStoredProcedure);

			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, entity.KodeBarang);
			database.AddInParameter(commandWrapper, "@Stok", DbType.Decimal, entity.Stok.HasValue ? (object)entity.Stok : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString, entity.Cabang);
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
			// The inserted key values become the originals, which Update later uses to locate the
			// row, including when the key itself is changed.
			entity.OriginalKodeBarang = entity.KodeBarang;
			entity.OriginalCabang = entity.Cabang;
			

			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// A nonzero affected-row count gives true; zero gives false.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
   
		/// <summary>
		/// Updates an existing row in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="TbStokCabang"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, TbStokCabang entity)
		{
			Database database = new SqlDatabase(_connectionString);			
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBStokCabang_Update", this._useStoredProcedure);

			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, entity.KodeBarang);
			// The original key values identify the row to update, so KodeBarang and Cabang can
			// themselves be changed.
			database.AddInParameter(commandWrapper, "@OriginalKodeBarang", DbType.AnsiString, entity.OriginalKodeBarang);
			database.AddInParameter(commandWrapper, "@Stok", DbType.Decimal, entity.Stok.HasValue ? (object)entity.Stok : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString, entity.Cabang);
			database.AddInParameter(commandWrapper, "@OriginalCabang", DbType.AnsiString, entity.OriginalCabang);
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
			// The tracked copy is released because the key may have changed, which changes the
			// tracking key.
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			// After the update the current key becomes the original for the next update.
			entity.OriginalKodeBarang = entity.KodeBarang;
			entity.OriginalCabang = entity.Cabang;
			

			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			return System.Convert.ToBoolean(results);
		}
		
		#endregion Update Methods
	}
}
