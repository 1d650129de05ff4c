#region Using Directives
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
	/// This class is the SqlClient implementation of the StoredProcedureProviderBase base class.
	/// Encapsulates all the logic necessary to manage <see cref="T:AlneVan.Entities.TbReturPembelianDetilCabang"/> objects using the Microsoft Data Access Application Block for .NET.
	///</summary>
	public abstract class SqlTbReturPembelianDetilCabangProviderBase : TbReturPembelianDetilCabangProviderBase
	{
		#region Private variables and DAL Objects
		
			private string _connectionString;
			private bool _useStoredProcedure;
			private string _providerInvariantName;
		#endregion
		
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="SqlTbReturPembelianDetilCabangProviderBase"/> class.
		///</summary>
		public SqlTbReturPembelianDetilCabangProviderBase()
		{
		}	
		
		///<summary>
		/// Initializes a new instance of the <see cref="SqlTbReturPembelianDetilCabangProviderBase"/> class.
		///</summary>
		public SqlTbReturPembelianDetilCabangProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		
		#endregion
		
		#region Properties

		///<summary>
		/// Gets the name of the connection string.
		///</summary>
		public string ConnectionString
		{
			get{ return _connectionString; }
			set{ _connectionString = value; }
		}
		
		///<summary>
		/// Gets a value indicating whether to use stored procedures or SQL text commands.
		///</summary>
		public bool UseStoredProcedure
		{
			get{ return _useStoredProcedure; }
			set{ _useStoredProcedure = value; }
		}	
				
		///<summary>
		/// Gets the name of the database provider invariant.
		///</summary>
		public string ProviderInvariantName
		{
			get{ return _providerInvariantName; }
			set{ _providerInvariantName= value; }
		}
		
		#endregion
		
		#region Delete methods
		
		/// <summary>
		///		Deletes a <see cref="TbReturPembelianDetilCabang"/> object from the database using a ADO.NET transaction.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil">Key: IDDetil - Primary Key</param>
		public override bool Delete(TransactionManager transactionManager, string _idDetil)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianDetilCabang_Delete", this.UseStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString , _idDetil);
			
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
			
			// Tracking stops after the delete runs, even when no row was deleted, so a later load
			// creates a fresh instance.
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(EntityLocator.ConstructKeyFromPkItems(typeof(TbReturPembelianDetilCabang), _idDetil));
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means no such IdDetil. The method returns false only after the
			// tracking cleanup and the OnDataRequested event have both run.
			if (results == 0) return false;
			commandWrapper = null;

			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region SelectByFilter

		///<summary>
		/// Returns a <see cref="TList&lt;TbReturPembelianDetilCabang&gt;"/> class instance
		/// Encapsulates the data returned from the data source by calling a stored procedure 
		/// or a Dynamic SQL statement using Microsoft Data Access Application Block. 
		///</summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="string"/> instance that contains the WHERE clause (what to match for the fetch).</param>
		/// <param name="start">An <see cref="int"/> instance that contains the row number (in the complete result) to begin the rows fetch (zero for first row).</param>
		/// <param name="pageLength">An <see cref="int"/> instance that contains the number of rows to return (in the complete result).</param>
		/// <param name="count">An int instance that contains the total count it would be with no paging.</param>
		/// <returns>Returns a typed collection of TbReturPembelianDetilCabang objects.</returns>		
		public override TList<TbReturPembelianDetilCabang> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// The total count stays -1 when the procedure returns no second result set carrying
			// the total.
			count = -1;
			
			// If the WHERE clause contains a semicolon then we want to return an EmptyList
			if (whereClause == null )
				whereClause = String.Empty;
			if (whereClause.IndexOf(";") > -1 )
				return new TList<TbReturPembelianDetilCabang>();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianDetilCabang_Find", this.UseStoredProcedure);
			
			bool searchUsingOR = false;
			
			// The check is "> 0", so an " OR " right at position 0 does not switch to OR matching.
			if ( whereClause.IndexOf(" OR ") > 0 )
				searchUsingOR = true;	
			
			// Every search parameter starts as DBNull, and only the columns named in the clause
			// are given a value below. DBNull appears to mean "no filter on this column" for the
			// procedure.
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean , searchUsingOR);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, DBNull.Value); 
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, DBNull.Value); 
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, DBNull.Value); 
			database.AddInParameter(commandWrapper, "@HargaBeli", DbType.Decimal, DBNull.Value); 
			database.AddInParameter(commandWrapper, "@HargaRetur", DbType.Decimal, DBNull.Value); 
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, DBNull.Value); 
			database.AddInParameter(commandWrapper, "@Subtotal", DbType.Decimal, DBNull.Value); 

            // Every " AND " and " OR " becomes the same separator, so a clause cannot mix the two.
            // Whether the match is AND or OR is decided only by the @SearchUsingOR flag set above
            // from the first " OR " found. The pieces are lowercased before matching, so the
            // column prefixes below must stay in lowercase.
            whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
            string[] _tempWhereClause = whereClause.ToLower().Split('|');
            char[] _delim_1 = new char[] { '=' } ;
            char[] _delim_2 = new char[] { '\'' };

             foreach (string s in _tempWhereClause)
            {
            
            	
            if (s.Trim().StartsWith("idtrx ") || s.Trim().StartsWith("idtrx=")){
            	// The number passed to Remove is the length of the column prefix ("idtrx" is 5
            	// characters). It has to be changed together with the prefix, or the value will
            	// keep part of the name or lose its own first characters. The value is lowercased
            	// by the earlier ToLower, so "IdTrx = 'AB1'" sends "ab1".
            	database.SetParameterValue(commandWrapper, "@IdTrx", s.Trim().Remove(0, 5).Trim().TrimStart(_delim_1).Trim().Trim(_delim_2));
            }
            
            else if (s.Trim().StartsWith("iddetil ") || s.Trim().StartsWith("iddetil=")){
            	database.SetParameterValue(commandWrapper, "@IdDetil", s.Trim().Remove(0, 7).Trim().TrimStart(_delim_1).Trim().Trim(_delim_2));
            }
            
            else if (s.Trim().StartsWith("kodebarang ") || s.Trim().StartsWith("kodebarang=")){
            	database.SetParameterValue(commandWrapper, "@KodeBarang", s.Trim().Remove(0, 10).Trim().TrimStart(_delim_1).Trim().Trim(_delim_2));
            }
            
            else if (s.Trim().StartsWith("hargabeli ") || s.Trim().StartsWith("hargabeli=")){
            	database.SetParameterValue(commandWrapper, "@HargaBeli", s.Trim().Remove(0, 9).Trim().TrimStart(_delim_1).Trim().Trim(_delim_2));
            }
            
            else if (s.Trim().StartsWith("hargaretur ") || s.Trim().StartsWith("hargaretur=")){
            	database.SetParameterValue(commandWrapper, "@HargaRetur", s.Trim().Remove(0, 10).Trim().TrimStart(_delim_1).Trim().Trim(_delim_2));
            }
            
            else if (s.Trim().StartsWith("jumlah ") || s.Trim().StartsWith("jumlah=")){
            	database.SetParameterValue(commandWrapper, "@Jumlah", s.Trim().Remove(0, 6).Trim().TrimStart(_delim_1).Trim().Trim(_delim_2));
            }
            
            else if (s.Trim().StartsWith("subtotal ") || s.Trim().StartsWith("subtotal=")){
            	database.SetParameterValue(commandWrapper, "@Subtotal", s.Trim().Remove(0, 8).Trim().TrimStart(_delim_1).Trim().Trim(_delim_2));
            }
            
            else if (s.Trim().Length > 0) throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + s);
            }

            IDataReader reader = null;

            TList<TbReturPembelianDetilCabang> rows = new TList<TbReturPembelianDetilCabang>();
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

                // Paging is done on the client here: Fill skips `start` rows and keeps
                // `pageLength` rows from the full result.
                TbReturPembelianDetilCabangProviderBaseCore.Fill(reader, rows, start, pageLength);
                // The total row count comes from an optional second result set. The data reader
                // must be read to its end before NextResult can move on to it.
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
                if (reader != null)
                    reader.Close();
                commandWrapper = null;
            }
            return rows;
		}
		
		#endregion 
		
		#region Find methods
		
		///<summary>
		/// Returns a <see cref="TList&lt;TbReturPembelianDetilCabang&gt;"/> class instance
		/// Finds Rows in the database using a Dynamic SQL statement for the Query API.
		/// Encapsulates the data returned from the data source by calling a Dynamic SQL statement 
		/// using Microsoft Data Access Application Block. 
		///</summary>
		///<param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of IFilterParameter objects.</param>
		/// <param name="orderBy">A <see cref="string"/> instance that contains the ORDER BY clause (sorting).</param>
		/// <param name="start">An <see cref="int"/> instance that contains the row number (in the complete result) to begin the rows fetch (zero for first row).</param>
		/// <param name="pageLength">An <see cref="int"/> instance that contains the number of rows to return (in the complete result).</param>
		/// <param name="count">An int instance that contains the total count it would be with no paging.</param>
		/// <returns>Returns a typed collection of TbReturPembelianDetilCabang objects.</returns>
		public override TList<TbReturPembelianDetilCabang> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null filter collection is replaced by an empty one, so the loop below always has a
			// collection to walk.
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filters, ordering and paging are built into the command here. The loop below
			// only binds each filter's value under the name the filter carries.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianDetilCabang_Find_Dynamic", typeof(TbReturPembelianDetilCabangColumn), sqlParams, orderBy, start, pageLength);
			for (int i = 0; i<sqlParams.Count; i++)
			{
			SqlFilterParameter filter = sqlParams[i];
			database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			TList<TbReturPembelianDetilCabang> rows = new TList<TbReturPembelianDetilCabang>();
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

				// Paging has already been applied on the server, so every returned row is kept.
				// The row count is only a fallback total if no count result set follows.
				TbReturPembelianDetilCabangProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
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
				if (reader != null) reader.Close();
				commandWrapper = null;
            }
			return rows;
		}
		
		#endregion
		
		#region Custom Select methods

		#region TbReturPembelianDetilCabang_Get_List
		
		/// <summary>
		///		Gets all <see cref="TbReturPembelianDetilCabang"/> records from the database using a ADO.NET transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that specified the ADO.NET transaction.</param>
		/// <param name="start">An <see cref="int"/> instance that contains the row number (in the complete result) to begin the rows fetch (zero for first row).</param>
		/// <param name="pageLength">An <see cref="int"/> instance that contains the number of rows to return (in the complete result).</param>
		/// <param name="count">Out. The total row count.</param>
		/// <returns>Returns typed collection of <see cref="TbReturPembelianDetilCabang"/>.</returns>
		public override TList<TbReturPembelianDetilCabang> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianDetilCabang_Get_List", this.UseStoredProcedure);
			
			IDataReader reader = null;
			TList<TbReturPembelianDetilCabang> rows = new TList<TbReturPembelianDetilCabang>();
			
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
				
				TbReturPembelianDetilCabangProviderBaseCore.Fill(reader, rows, start, pageLength);
				// Reset before the optional count result set, so callers see -1 when the procedure
				// returns no total.
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion

		#region TbReturPembelianDetilCabang_GetPaged
		/// <summary>
		/// Gets a record from the database ordered by the primary key
		/// Encapsulates the data returned from the data source by calling a stored procedure 
		/// using Microsoft Data Access Application Block. 
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="string"/> instance that contains the WHERE clause (what to match for the fetch).</param>
		/// <param name="orderBy">A <see cref="string"/> instance that contains the ORDER BY clause (sorting).</param>
		/// <param name="start">An <see cref="int"/> instance that contains the row number (in the complete result) to begin the rows fetch (zero for first row).</param>
		/// <param name="pageLength">An <see cref="int"/> instance that contains the number of rows to return (in the complete result).</param>
		/// <param name="count">Out. The total row count.</param>
		/// <returns>Returns a typed collection of TbReturPembelianDetilCabang objects.</returns>
		/// <remarks>The default value is the startRowIndex is 0.</remarks>
		public override TList<TbReturPembelianDetilCabang> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);        
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianDetilCabang_GetPaged", this.UseStoredProcedure);
			
			// For text commands, each call gives the page-index placeholder a random 8-character
			// hex suffix. This is most likely so that names stay unique when text batches share a
			// session. Stored procedure calls are left unchanged.
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX+Guid.NewGuid().ToString("N").Substring(0,8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause); 
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy); 
			// `start` is passed as @PageIndex. Whether the procedure reads it as a page number or
			// a row offset is decided by the procedure itself.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start); 
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength); 
			
			IDataReader reader = null;
			TList<TbReturPembelianDetilCabang> rows = new TList<TbReturPembelianDetilCabang>();
			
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
				
				// The procedure returns one page only, so all returned rows are kept and `start`
				// is not applied a second time here.
				TbReturPembelianDetilCabangProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
		
				count = rows.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch(Exception)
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
		#endregion
		
		#region TbReturPembelianDetilCabang_GetByIdDetil
		
		/// <summary>
		///		Gets <see cref="TbReturPembelianDetilCabang"/> objects from the database using a ADO.NET transaction.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil">Key: IDDetil - Primary Key</param>
		/// <param name="start">An <see cref="int"/> instance that contains the row number (in the complete result) to begin the rows fetch (zero for first row).</param>
		/// <param name="pageLength">An <see cref="int"/> instance that contains the number of rows to return (in the complete result).</param>
		/// <param name="count">Out. The total row count.</param>
		public override TbReturPembelianDetilCabang GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString); 
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianDetilCabang_GetByIdDetil", this.UseStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, _idDetil);
			
			IDataReader reader = null;

			TList<TbReturPembelianDetilCabang> tmp = new TList<TbReturPembelianDetilCabang>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDetil", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// The paging arguments still apply. A `start` above 0 skips the single match and
				// gives null.
				TbReturPembelianDetilCabangProviderBaseCore.Fill(reader, tmp, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
			
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDetil", tmp));
			}			
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// A primary key lookup should return one row at most. No row gives null, and more than
			// one row throws instead of picking one at random.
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
		
		
		#endregion
		
		#region BulkInsert Method
		public override void BulkInsert(TransactionManager transactionManager, TList<TbReturPembelianDetilCabang> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// Inside an open transaction, the bulk copy must use that transaction's own connection
			// and transaction. Otherwise it would block on locks held by the transaction, or
			// commit outside it. Without an open transaction, it opens a separate connection from
			// the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server check the table's constraints during the copy,
				// so bad rows cause an error instead of being stored without checks.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
						
			// Timeout in seconds (360 s = 6 minutes) for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBReturPembelianDetilCabang";
			
			DataTable dataTable = new DataTable();
			
			DataColumn col;
			
			// Only IDDetil disallows null, which matches its role as primary key. A null IdDetil
			// fails when the row is added, before anything is sent to the server.
			col = dataTable.Columns.Add("IDTrx", typeof(string));
			col.AllowDBNull = true;
			col = dataTable.Columns.Add("IDDetil", typeof(string));
			col.AllowDBNull = false;
			col = dataTable.Columns.Add("KodeBarang", typeof(string));
			col.AllowDBNull = true;
			col = dataTable.Columns.Add("HargaBeli", typeof(decimal));
			col.AllowDBNull = true;
			col = dataTable.Columns.Add("HargaRetur", typeof(decimal));
			col.AllowDBNull = true;
			col = dataTable.Columns.Add("Jumlah", typeof(decimal));
			col.AllowDBNull = true;
			col = dataTable.Columns.Add("Subtotal", typeof(decimal));
			col.AllowDBNull = true;

			// Columns are mapped by name, so the order of the DataTable columns does not have to
			// match the table's column order.
			bulkCopy.ColumnMappings.Add("IDTrx", "IDTrx");
			bulkCopy.ColumnMappings.Add("IDDetil", "IDDetil");
			bulkCopy.ColumnMappings.Add("KodeBarang", "KodeBarang");
			bulkCopy.ColumnMappings.Add("HargaBeli", "HargaBeli");
			bulkCopy.ColumnMappings.Add("HargaRetur", "HargaRetur");
			bulkCopy.ColumnMappings.Add("Jumlah", "Jumlah");
			bulkCopy.ColumnMappings.Add("Subtotal", "Subtotal");
		
			foreach (TbReturPembelianDetilCabang entity in entities)
			{
				// Only entities in the Added state are copied. Modified and unchanged entities are
				// skipped, not updated.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				DataRow dr = dataTable.NewRow();
							
				dr["IDTrx"] = entity.IdTrx;
				dr["IDDetil"] = entity.IdDetil;
				dr["KodeBarang"] = entity.KodeBarang;
				// Nullable decimals without a value must be stored as DBNull, because a DataRow
				// does not accept a null Nullable.
				dr["HargaBeli"] = entity.HargaBeli.HasValue ? (object) entity.HargaBeli : DBNull.Value;
				dr["HargaRetur"] = entity.HargaRetur.HasValue ? (object) entity.HargaRetur : DBNull.Value;
				dr["Jumlah"] = entity.Jumlah.HasValue ? (object) entity.Jumlah : DBNull.Value;
				dr["Subtotal"] = entity.Subtotal.HasValue ? (object) entity.Subtotal : DBNull.Value;

				dataTable.Rows.Add(dr);
			}
		
			// All rows are sent at once. If the copy throws, the loop below never runs, and every
			// entity stays in the Added state.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// AcceptChanges is called only after the write succeeds, so entities are marked
			// unchanged only once the server holds them. The loop checks the same Added filter as
			// the first one, so exactly the copied entities are accepted.
			foreach (TbReturPembelianDetilCabang entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				
				entity.AcceptChanges();			}
		}
		
		#endregion
	
		#region Insert Methods				
		///<summary>
		/// Inserts a TbReturPembelianDetilCabang object into the database using a ADO.NET transaction.
		/// Encapsulates the data returned from the database by calling a stored procedure 
		/// using Microsoft Data Access Application Block.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbReturPembelianDetilCabang"/> instance.</param>
		public override bool Insert(TransactionManager transactionManager, TbReturPembelianDetilCabang entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianDetilCabang_Insert", this.UseStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, entity.IdDetil);
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, entity.KodeBarang);
			database.AddInParameter(commandWrapper, "@HargaBeli", DbType.Decimal, (entity.HargaBeli.HasValue ? (object) entity.HargaBeli : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@HargaRetur", DbType.Decimal, (entity.HargaRetur.HasValue ? (object) entity.HargaRetur : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, (entity.Jumlah.HasValue ? (object) entity.Jumlah : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Subtotal", DbType.Decimal, (entity.Subtotal.HasValue ? (object) entity.Subtotal : System.DBNull.Value));
			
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
			
			// OriginalIdDetil is updated from the current key so that a later Update can find the
			// row under the key it now has.
			entity.OriginalIdDetil = entity.IdDetil;
			// The entity is accepted whatever `results` shows, so a zero-row insert still leaves
			// it marked unchanged.
			entity.AcceptChanges();		
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any non-zero count of affected rows gives true, and zero gives false.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods

		///<summary>
		/// Updates a TbReturPembelianDetilCabang object into the database using a ADO.NET transaction.
		/// Encapsulates the data returned from the database by calling a stored procedure 
		/// using Microsoft Data Access Application Block.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbReturPembelianDetilCabang"/> instance.</param>
		public override bool Update(TransactionManager transactionManager, TbReturPembelianDetilCabang entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianDetilCabang_Update", this.UseStoredProcedure);
		    
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, entity.IdDetil);
			// Both the old and the new key are sent so the row can be found by OriginalIdDetil
			// even when IdDetil has been changed.
			database.AddInParameter(commandWrapper, "@OriginalIdDetil", DbType.AnsiString, entity.OriginalIdDetil);
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, entity.KodeBarang);
			database.AddInParameter(commandWrapper, "@HargaBeli", DbType.Decimal, (entity.HargaBeli.HasValue ? (object) entity.HargaBeli : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@HargaRetur", DbType.Decimal, (entity.HargaRetur.HasValue ? (object) entity.HargaRetur : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, (entity.Jumlah.HasValue ? (object) entity.Jumlah : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Subtotal", DbType.Decimal, (entity.Subtotal.HasValue ? (object) entity.Subtotal : System.DBNull.Value));
			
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
			
			// Tracking is stopped before the key is updated below, so the entry removed is the one
			// filed under the tracking key before the update.
			if (DataRepository.Provider.EnableEntityTracking) 
				EntityManager.StopTracking(entity.EntityTrackingKey);			
			
		 	// After the update the current key becomes the original key, so the next Update looks
		 	// up the row by its new IdDetil.
		 	entity.OriginalIdDetil = entity.IdDetil;
			entity.AcceptChanges();		
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
	}
} // end namespace
