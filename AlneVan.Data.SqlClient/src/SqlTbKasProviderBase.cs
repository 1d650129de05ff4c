using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the base class for any <see cref="TbKasProviderBase"/> implementation.
	/// It exposes the methods to manage the items of TBKas_Delete, TBKas_Find, TBKas_Get_List, TBKas_GetPaged, TBKas_GetByNomer, TBKas_Insert, and TBKas_Update.	
	///</summary>
	public abstract class SqlTbKasProviderBase : TbKasProviderBase
	{
		#region Private Fields
		private string _connectionString = null; 
		private bool _useStoredProcedure = false;
		private String _providerInvariantName;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes an instance of the <see cref="SqlTbKasProviderBase"/> class.
		/// </summary>
		public SqlTbKasProviderBase()
		{
			
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbKasProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTbKasProviderBase
		(
			string connectionString,
			bool useStoredProcedure,
			string providerInvariantName
		)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString 
		{
			get {return this._connectionString; }
			set {this._connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to use stored procedure.
		/// </summary>
		/// <value><c>true</c> if [use stored procedure]; otherwise, <c>false</c>.</value>
		public bool UseStoredProcedure 
		{
			get {return this._useStoredProcedure; }
			set {this._useStoredProcedure = value; }
		}
		
	
		
		/// <summary>
		/// Gets or sets the name of the provider invariant.
		/// </summary>
		/// <value>The name of the provider invariant.</value>
		public String ProviderInvariantName
		{
			get {return this._providerInvariantName; }
			set {this._providerInvariantName = value; }
		}
		#endregion
		

		#region Delete Methods
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_nomer">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _nomer)
		{
			
			// A new SqlDatabase is built from the connection string on every call. When a
			// transactionManager is given, the command runs through it instead.
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKas_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Nomer", DbType.AnsiString, _nomer);
			
			// Listeners are told before the call. The matching "after" event is raised only if
			// execution does not throw.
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
			
			#region Custom Code for custom tracking manager
			// The entity stops being tracked after the delete even when no row was removed.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbKas), new object[]{ _nomer });
				EntityManager.StopTracking(entityKey);
			}
			#endregion
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means nothing matched the key, and false is returned.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Any nonzero count converts to true.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Find Methods
		/// <summary>
		/// Returns rows meeting the whereclause condition from the TBKas table.  
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="String"/> instance that contains the <b>WHERE</b> clause of the sql statement that will be executed.</param>
		/// <param name="start">Number of rows to skip before this call.</param>
		/// <param name="pageLength">Number of rows to return in this call.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// <br/><br/>
		/// String values must be included in single-quotes : "Name = 'O''Brien' AND State = 'NH'"
		/// <br/><br/>
		/// Column names with spaces must be delimited with brackets : "[Order Number] = 1234"
		/// <br/><br/>
		/// Columns referenced in multiple tables must be fully-qualified : "Orders.Total > OrderDetails.Total"
		/// <br/><br/>
		/// Bitwise operators should be transformed into the appropriate arithmetic operator : "Orders.Status = 3" is the equivalent of "Orders.Status & 3 = 3" 
		/// </remarks>
		/// <exception cref="ArgumentException">Unable to use this version of sql with the select list generator for the specified version of sql server.</exception>
		/// <returns>Returns a typed collection of <c>TbKasEntityList</c>.</returns>
		public override TList<TbKas> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// -1 means the total is unknown. It is replaced only if the command returns a second
			// result set.
			count = -1;
			// A clause containing a semicolon returns an empty list without running any command,
			// and count stays -1.
			if (whereClause == null)
				whereClause = String.Empty;
			if (whereClause.IndexOf(";") > -1) return new TList<TbKas>();

			Database database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKas_Find", _useStoredProcedure);
			
			bool searchUsingOR = false;
			// Any " OR " after the first character switches the whole search to OR. AND and OR
			// cannot be mixed, because every term is combined the same way.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);

			database.AddInParameter(commandWrapper, "@Nomer", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@NoFaktur", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Pemasukan", DbType.Decimal, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Pengeluaran", DbType.Decimal, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@NamaUser", DbType.AnsiString, System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString, System.DBNull.Value);
			
			// The clause is split on " AND " and " OR ", but only when they are capitalised and
			// have a space on each side. For example, "Nomer = 'K01' AND Cabang='A'" becomes
			// "nomer = 'k01'" and "cabang='a'". The whole clause, values included, is lowercased
			// before it is split.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string[] whereClauseSplit = whereClause.ToLower().Split('|');
			foreach (string param in whereClauseSplit)
			{
				// The column name must be followed by a space or '=' so that longer names with the
				// same prefix do not match. After the name is removed, a leading '=' and the
				// surrounding quotes are stripped: "nomer = 'k01'" gives "k01". Only '=' is
				// removed, so any other operator stays inside the value.
				if (param.Trim().StartsWith("nomer ") || param.Trim().StartsWith("nomer="))
				{
					// Nomer is 5 characters long, so Remove(0, 5) drops exactly the column name.
					database.SetParameterValue(commandWrapper, "@Nomer", param.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (param.Trim().StartsWith("nofaktur ") || param.Trim().StartsWith("nofaktur="))
				{
					database.SetParameterValue(commandWrapper, "@NoFaktur", param.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (param.Trim().StartsWith("tanggal ") || param.Trim().StartsWith("tanggal="))
				{
					// The date arrives as text in a DateTime parameter, so its conversion happens
					// only when the command runs.
					database.SetParameterValue(commandWrapper, "@Tanggal", param.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (param.Trim().StartsWith("jenis ") || param.Trim().StartsWith("jenis="))
				{
					database.SetParameterValue(commandWrapper, "@Jenis", param.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (param.Trim().StartsWith("kategori ") || param.Trim().StartsWith("kategori="))
				{
					database.SetParameterValue(commandWrapper, "@Kategori", param.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (param.Trim().StartsWith("pemasukan ") || param.Trim().StartsWith("pemasukan="))
				{
					// The amount arrives as text in a Decimal parameter, so its conversion happens
					// only when the command runs.
					database.SetParameterValue(commandWrapper, "@Pemasukan", param.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (param.Trim().StartsWith("pengeluaran ") || param.Trim().StartsWith("pengeluaran="))
				{
					// Pengeluaran is 11 characters long, so Remove(0, 11) drops exactly the column
					// name.
					database.SetParameterValue(commandWrapper, "@Pengeluaran", param.Trim().Remove(0, 11).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (param.Trim().StartsWith("keterangan ") || param.Trim().StartsWith("keterangan="))
				{
					database.SetParameterValue(commandWrapper, "@Keterangan", param.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (param.Trim().StartsWith("namauser ") || param.Trim().StartsWith("namauser="))
				{
					database.SetParameterValue(commandWrapper, "@NamaUser", param.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (param.Trim().StartsWith("cabang ") || param.Trim().StartsWith("cabang="))
				{
					database.SetParameterValue(commandWrapper, "@Cabang", param.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if (param.Trim().Length > 0)
				{
					// Any term that names no known column throws. An empty term, such as one left
					// by a trailing AND, is skipped.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + param);
				}
			}
			IDataReader reader = null;

			TList<TbKas> tmpCollection = new TList<TbKas>();			
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find",tmpCollection));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// fill the collection
				TbKasProviderBaseCore.Fill(reader, tmpCollection, start, pageLength);
			    
				// fill the total row count if reader has been filled and contains a result set after the data rows (optional)
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						// The first column of the second result set's first row holds the total
						// row count.
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find",tmpCollection));
			}
			finally
			{
				if (!(reader == null)) reader.Close();
				
				commandWrapper = null;
			}
			
			return tmpCollection;
		}
		#endregion
		
		#region FindPaged
		/// <summary>
		/// Returns a page of rows meeting the whereclause condition from the TBKas table.  
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance that contains the parameters to be used for filtering.</param>
		/// <param name="orderBy">A <see cref="String"/> instance that contains the <b>ORDER BY</b> clause of the sql statement that will be executed.</param>
		/// <param name="start">Number of rows to skip before this call.</param>
		/// <param name="pageLength">Number of rows to return in this call.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// <br/><br/>
		/// String values must be included in single-quotes : "Name = 'O''Brien' AND State = 'NH'"
		/// <br/><br/>
		/// Column names with spaces must be delimited with brackets : "[Order Number] = 1234"
		/// <br/><br/>
		/// Columns referenced in multiple tables must be fully-qualified : "Orders.Total > OrderDetails.Total"
		/// <br/><br/>
		/// Bitwise operators should be transformed into the appropriate arithmetic operator : "Orders.Status = 3" is the equivalent of "Orders.Status & 3 = 3" 
		/// </remarks>
		/// <returns>Returns a typed collection of <c>TbKasEntityList</c> class.</returns>
		public override TList<TbKas> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection myParams;
			if (parameters == null)
				myParams = new SqlFilterParameterCollection();
			else
				myParams = parameters.GetParameters();

			Database database = new SqlDatabase(_connectionString);
			// The dynamic command applies the filter, order, start and page length itself. For
			// that reason the rows below are read from 0 with no limit.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKas_Find_Dynamic", typeof(TbKasColumn), myParams, orderBy, start , pageLength);
			for (int ctrl = 0; ctrl < myParams.Count; ctrl++)
			{
				SqlFilterParameter param = myParams[ctrl];
				// Every filter parameter is added in collection order with its own name and
				// DbType. A null collection adds none.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			IDataReader reader = null;

			TList<TbKas> tmpCollection = new TList<TbKas>();			
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Rows are already paged by the command, so all returned rows are kept.
				TbKasProviderBaseCore.Fill(reader, tmpCollection, 0, Int32.MaxValue);

				// By default count is the number of rows returned. It is overwritten if a total is
				// sent back.
				count = tmpCollection.Count;
			    
				// fill the total row count if reader has been filled and contains a result set after the data rows (optional)
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			}
			finally
			{
				if (!(reader == null)) reader.Close();
				commandWrapper = null;
			}
			return tmpCollection;
		}
		
		#endregion
		
		#region GetAll Methods

		/// <summary>
		/// Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Number of rows to skip before this call.</param>
		/// <param name="pageLength">Number of rows to return in this call.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of TbKasEntityList.</returns>
		public override TList<TbKas> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
						
				Database database = new SqlDatabase(_connectionString);
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKas_Get_List", _useStoredProcedure);
				IDataReader reader = null;

				TList<TbKas> tmpCollection = new TList<TbKas>();
				
				try
				{
					OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpCollection));
				
					if (transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					
					// fill the collection
					TbKasProviderBaseCore.Fill(reader, tmpCollection, start, pageLength);
				    
					// fill the total row count if reader has been filled and contains a result set after the data rows (optional)
					count = -1;
					if (reader.NextResult())
					{
						if (reader.Read())
						{
							count = reader.GetInt32(0);
						}
					}
					OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpCollection));

				}
				finally
				{
					if (!(reader == null)) reader.Close();
					commandWrapper = null;
				}
				return tmpCollection;
		}
		
		#endregion
		
		#region GetPaged Methods

		/// <summary>
		/// Gets a page full of rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="String"/> instance that contains the <b>WHERE</b> clause of the sql statement that will be executed.</param>
		/// <param name="orderBy">A <see cref="String"/> instance that contains the <b>ORDER BY</b> clause of the sql statement that will be executed.</param>
		/// <param name="start">Number of rows to skip before this call.</param>
		/// <param name="pageLength">Number of rows to return in this call.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of TbKasEntityList.</returns>
		public override TList<TbKas> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
				Database database = new SqlDatabase(_connectionString);
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKas_GetPaged", _useStoredProcedure);

			    if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			    {
			        // For text commands, 8 hex characters of a new Guid are appended to every
			        // PAGE_INDEX token. This gives the token a different name on each call.
			        commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX,
			            SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			    }
				
				database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
				database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
				// start is passed as the page index, while pageLength is passed as the page size.
				database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
				database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
				IDataReader reader = null;

				TList<TbKas> tmpCollection = new TList<TbKas>();
				try
				{
					OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmpCollection));
					
					if (transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					
					// fill the collection
					TbKasProviderBaseCore.Fill(reader, tmpCollection, 0, Int32.MaxValue);

					count = tmpCollection.Count;
				    
					// fill the total row count if reader has been filled and contains a result set after the data rows (optional)
					if (reader.NextResult())
					{
						if (reader.Read())
						{
							count = reader.GetInt32(0);
						}
					}
					OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmpCollection));

				}
				catch(Exception)
				{
				    // Rethrowing keeps the original stack trace, and the finally block still
				    // closes the reader.
				    throw;
				}
				finally
				{
					if (!(reader == null)) reader.Close();
					commandWrapper = null;
				}
				return tmpCollection;
		}
		#endregion
		
		#region GetByNomer
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PRIMARY KEY key column(s).
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_nomer">. Primary key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the datasource.</param>
		/// <returns><see cref="TbKasEntity"/> class that contains the row data.</returns>
		public override TbKas GetByNomer(TransactionManager transactionManager, string _nomer, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);				
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKas_GetByNomer", _useStoredProcedure);			
			database.AddInParameter(commandWrapper, "@Nomer", DbType.AnsiString, _nomer);
			IDataReader reader = null;

			TList<TbKas> tmpCollection = new TList<TbKas>();	
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNomer", tmpCollection));
			
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the collection
				TbKasProviderBaseCore.Fill(reader, tmpCollection, start, pageLength);

				// fill the total row count if reader has been filled and contains a result set after the data rows (optional)
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNomer", tmpCollection));


			}
			finally
			{
				if (!(reader == null)) reader.Close();
				commandWrapper = null;
			}			
			#region Result
			// A primary key lookup gives the entity for exactly one row and null for none. More
			// than one row throws a DataException.
			if (tmpCollection.Count == 1)
			{
				return tmpCollection[0];
			}
			else if (tmpCollection.Count == 0) 
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
			#endregion
		}
		
		#endregion

		#region BulkInsert

		/// <summary>
		/// Bulk inserts an entity collection to the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList{t}"/> instance that contains the entities.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbKas> entities)
		{
			SqlBulkCopy sqlBulkCopy = null;
			
			// An open transaction is used through its own connection, so the copied rows commit or
			// roll back with it. Otherwise SqlBulkCopy opens a separate connection from the
			// connection string.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;

				// CheckConstraints makes the server enforce check constraints during the copy,
				// which SqlBulkCopy does not do by default.
				sqlBulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				sqlBulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			sqlBulkCopy.BulkCopyTimeout = 360;
			sqlBulkCopy.DestinationTableName = "TBKas";

			DataTable dataTable = new DataTable();
			DataColumn dataColumn = null;
			
			dataColumn = dataTable.Columns.Add("Nomer", typeof(System.String));
			dataColumn.AllowDBNull = false;

			dataColumn = dataTable.Columns.Add("NoFaktur", typeof(System.String));
			dataColumn.AllowDBNull = true;

			dataColumn = dataTable.Columns.Add("Tanggal", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;

			dataColumn = dataTable.Columns.Add("Jenis", typeof(System.String));
			dataColumn.AllowDBNull = true;

			dataColumn = dataTable.Columns.Add("Kategori", typeof(System.String));
			dataColumn.AllowDBNull = true;

			dataColumn = dataTable.Columns.Add("Pemasukan", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;

			dataColumn = dataTable.Columns.Add("Pengeluaran", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;

			dataColumn = dataTable.Columns.Add("Keterangan", typeof(System.String));
			dataColumn.AllowDBNull = true;

			dataColumn = dataTable.Columns.Add("NamaUser", typeof(System.String));
			dataColumn.AllowDBNull = true;

			dataColumn = dataTable.Columns.Add("Cabang", typeof(System.String));
			dataColumn.AllowDBNull = true;
	
			// Columns are mapped by name, so the order of the DataTable columns does not need to
			// match the table.
			sqlBulkCopy.ColumnMappings.Add("Nomer", "Nomer");
			sqlBulkCopy.ColumnMappings.Add("NoFaktur", "NoFaktur");
			sqlBulkCopy.ColumnMappings.Add("Tanggal", "Tanggal");
			sqlBulkCopy.ColumnMappings.Add("Jenis", "Jenis");
			sqlBulkCopy.ColumnMappings.Add("Kategori", "Kategori");
			sqlBulkCopy.ColumnMappings.Add("Pemasukan", "Pemasukan");
			sqlBulkCopy.ColumnMappings.Add("Pengeluaran", "Pengeluaran");
			sqlBulkCopy.ColumnMappings.Add("Keterangan", "Keterangan");
			sqlBulkCopy.ColumnMappings.Add("NamaUser", "NamaUser");
			sqlBulkCopy.ColumnMappings.Add("Cabang", "Cabang");
		
			foreach(TbKas entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified or deleted
				// entities are skipped here and are not written.
				if(entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				DataRow row = dataTable.NewRow();
				
				row["Nomer"] = entity.Nomer;
				row["NoFaktur"] = entity.NoFaktur;
				// Null nullable values become DBNull, because a DataRow cannot hold a null
				// Nullable<T>.
				row["Tanggal"] = entity.Tanggal.HasValue ? (object)entity.Tanggal : DBNull.Value;
				row["Jenis"] = entity.Jenis;
				row["Kategori"] = entity.Kategori;
				row["Pemasukan"] = entity.Pemasukan.HasValue ? (object)entity.Pemasukan : DBNull.Value;
				row["Pengeluaran"] = entity.Pengeluaran.HasValue ? (object)entity.Pengeluaran : DBNull.Value;
				row["Keterangan"] = entity.Keterangan;
				row["NamaUser"] = entity.NamaUser;
				row["Cabang"] = entity.Cabang;

				dataTable.Rows.Add(row);
			}

			// All rows are sent in a single call. If it throws, no entity reaches the
			// AcceptChanges loop below.
			try
			{
				sqlBulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				sqlBulkCopy.Close();
			}

			// States are accepted only after the write succeeds, and again only for Added
			// entities.
			foreach(TbKas entity in entities)
			{
				if(entity.EntityState != EntityState.Added)
				{
					continue;
				}

				// After this, the entity is no longer Added, so a second BulkInsert call skips it.
				entity.AcceptChanges();
			}
		}
		
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// Inserts a <see cref="TbKasEntity"/> object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Entity object</param>
		public override bool Insert(TransactionManager transactionManager, TbKas entity)
		{

			Database database = new SqlDatabase(this._connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKas_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Nomer", DbType.AnsiString, entity.Nomer);
			
			database.AddInParameter(commandWrapper, "@NoFaktur", DbType.AnsiString, entity.NoFaktur);
			
			// A missing date, income or expense is sent as DBNull rather than a default value.
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? (object)entity.Tanggal : DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, entity.Kategori);
			
			database.AddInParameter(commandWrapper, "@Pemasukan", DbType.Decimal, entity.Pemasukan.HasValue ? (object)entity.Pemasukan : DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Pengeluaran", DbType.Decimal, entity.Pengeluaran.HasValue ? (object)entity.Pengeluaran : DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			
			database.AddInParameter(commandWrapper, "@NamaUser", DbType.AnsiString, entity.NamaUser);
			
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
			
			// The new key is recorded as the original, so a later Update finds the row by this
			// key.
			entity.OriginalNomer = entity.Nomer;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero affected-row count gives true.
			return Convert.ToBoolean(results);
		}		
		#endregion

		#region Update Methods
		/// <summary>
		/// Updates an existing <see cref="TbKasEntity"/> object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Entity object</param>

		public override bool Update(TransactionManager transactionManager, TbKas entity)
		{
			Database database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKas_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Nomer", DbType.AnsiString, entity.Nomer);
			
			// The row is located by OriginalNomer, which lets an update also change Nomer.
			database.AddInParameter(commandWrapper, "@OriginalNomer", DbType.AnsiString, entity.OriginalNomer);			
			
			database.AddInParameter(commandWrapper, "@NoFaktur", DbType.AnsiString, entity.NoFaktur);
			
			database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, entity.Tanggal.HasValue ? (object)entity.Tanggal : DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, entity.Kategori);
			
			database.AddInParameter(commandWrapper, "@Pemasukan", DbType.Decimal, entity.Pemasukan.HasValue ? (object)entity.Pemasukan : DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Pengeluaran", DbType.Decimal, entity.Pengeluaran.HasValue ? (object)entity.Pengeluaran : DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			
			database.AddInParameter(commandWrapper, "@NamaUser", DbType.AnsiString, entity.NamaUser);
			
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString, entity.Cabang);
			
			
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
			
			#region Update UniqueKey in Tracking Manager			
			// Tracking under the entity's current key stops even if the update affected no rows.
			if (DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);
			#endregion
			
			// The original key is moved to the new one so that the next update targets the renamed
			// row.
			entity.OriginalNomer = entity.Nomer;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);			
		}		
		#endregion
	}
}
