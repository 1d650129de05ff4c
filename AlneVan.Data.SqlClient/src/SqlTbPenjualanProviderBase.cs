#region Using Directives

using System;
using System.Data;
using System.Data.Common;
using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
using System.Data.SqlClient;
using AlneVan.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

#endregion

namespace AlneVan.Data.SqlClient
{	
	/// <summary>
	/// This class is the base class for any <see cref="TbPenjualanProviderBase"/> implementation.
	/// It exposes methods that can be used to access and manage data in a Microsoft SQL Server Database, but uses a
    /// generic Enterprise Library Data Access class to do so allowing for full runtime ADO.NET data provider independence!
	/// </summary>
	public abstract class SqlTbPenjualanProviderBase : TbPenjualanProviderBase
	{
		#region Variable Declaration
		
		/// <summary>
		/// Settings read by every call. Each method builds a new SqlDatabase from the connection
		/// string, so a change made here applies to the next call, not to one already running.
		/// </summary>
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		
		#endregion
		
		#region Constructs
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbPenjualanProviderBase"/> class.
		/// </summary>
		public SqlTbPenjualanProviderBase()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbPenjualanProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTbPenjualanProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			// Passed to StoredProcedureProvider.GetCommandWrapper by the delete, find, get and
			// insert/update methods to choose how the command is built. The dynamic Find ignores
			// it.
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Gets or sets the Connection String.
		/// </summary>
		/// <value>The Connection String.</value>
		public string ConnectionString
		{
			get{ return _connectionString; }
			set{ _connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether Stored Procedures are used or not.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if Stored Procedures are to be used; otherwise, <c>false</c>.
		/// </value>
		public bool UseStoredProcedure
		{
			get{ return _useStoredProcedure; }
			set{ _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the name of the provider invariant.
		/// </summary>
		/// <value>The name of the provider invariant.</value>
		public string ProviderInvariantName
		{
			get{ return _providerInvariantName; }
			set{ _providerInvariantName = value; }
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		///  Deletes the row with the given transaction id, optionally within the given transaction.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, string _idTrx)
		{			
		    // A fresh Database object per call. When a TransactionManager is given, the command
		    // runs through it instead, so this object is only used on the non-transactional path.
		    Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualan_Delete", _useStoredProcedure);
			
			// AnsiString sends the id as a non-Unicode string. It must match how the id is matched
			// in the delete command.
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);

            // Fired before execution so handlers can change the command. Moving it after the
            // Execute call would stop that.
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
            // allows for DataCommand to be modified before Executing. 


			
			int results = 0;
			// With a TransactionManager, the delete joins its transaction and is undone if that
			// transaction rolls back. Without one, it commits on its own.
			if( transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			
			// The tracking key is built from the same id used for the delete, so the cached entity
			// for this row is dropped even when no row was affected.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string token = EntityLocator.ConstructKeyFromPkItems(typeof(TbPenjualan)
					,_idTrx);
													
				EntityManager.StopTracking(token);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
            // allows for DataCommand results to be modified.
			
			if ( results == 0 )
			{
				// No row matched the id. The caller gets false rather than an exception.
				return false;
			}
			
			commandWrapper = null;
			
			// Any positive affected-row count becomes true.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// 	Returns a <see cref="AlneVan.Entities.TList`1"></see> class 
		/// 	that contains the records that met the specified criteria.
		/// </summary>
		/// <remarks>
		/// 	You must escape any single-quotes in a SQL identifier by doubling them. 
		/// 	For example, O'Reilly would be written as O''Reilly. 
		/// 	Square brackets and double quotes have been deprecated as SQL identifier delimiters.
		/// 	<br></br>
		/// 	It is strongly recommended that the method <see cref="WhereClause"></see> 
		/// 	and <see cref="OrderBy"></see> are used to construct the values passed to this method.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="AlneVan.Data.TransactionManager"></see> object.</param>
		/// <param name="whereClause">
		/// 	Contains the parameters of the Where clause. 
		/// 	The fields in whereClause parameter must reference real columns in the Table. 
		/// 	You must escape any single-quotes in a SQL identifier by doubling them. 
		/// 	For example, O'Reilly would be written as O''Reilly. 
		/// 	Square brackets and double quotes have been deprecated as SQL identifier delimiters.
		/// </param>
		/// <param name="start">The number of records to skip before beginning the results.</param>
		/// <param name="pageLength">The page length (number of results) to return.</param>
		/// <param name="count">The total number of records that meet the criteria of the Where clause parameter.</param>
		/// <returns>Returns a <see cref="AlneVan.Entities.TList`1"></see> class 
		/// that contains the records that met the specified criteria.</returns>
		public override TList<TbPenjualan> Find(TransactionManager transactionManager,  string whereClause, int start, int pageLength, out int count)
		{
			// -1 means "total unknown". It stays -1 on the early return and when the command
			// returns no second result set.
			count = -1;
			
			// A where clause containing a semicolon is not run. An empty list comes back with
			// count still -1.
			if(whereClause == null)
				whereClause = String.Empty;
			if(whereClause.IndexOf(";") > -1) return new TList<TbPenjualan>();
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualan_Find", _useStoredProcedure);
			
			bool useSearchOR = false;
			// A single " OR " anywhere switches the whole search to OR mode. Mixed AND/OR clauses
			// are all combined one way, so "a AND b OR c" behaves like "a OR b OR c".
			if (whereClause.IndexOf(" OR ") > 0) useSearchOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, useSearchOR);
			
			// Every filter parameter starts as DBNull. Only the columns named in the where clause
			// get a value below, and the rest stay null for the command to ignore.
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Penjualan", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCustomer", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@TanggalJatuhTempo", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@OngkosKirim", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Uangmuka", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kembali", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pengirim", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@AlamatKirim", DbType.AnsiString, DBNull.Value);
			
			// Only upper-case " AND " and " OR " with surrounding spaces split clauses. A
			// lower-case "and" stays inside one clause and ends up in that clause's value.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lower-casing happens after the split and applies to the values too. For example,
			// "IdTrx = 'T01' AND Jenis='Kredit'" gives "idtrx = 't01'" and "jenis='kredit'", so
			// the parameters receive "t01" and "kredit".
			string[] clauses = whereClause.ToLower().Split('|');
			
			// An empty where clause still yields one empty clause, which matches no column and
			// is skipped at the end of the loop, so all rows match.
			foreach (string clause in clauses)
			{
				// The column name must be followed by a space or '='. This keeps one column name
				// from matching a longer one that starts with the same letters.
				if (clause.Trim().StartsWith("idtrx ") || clause.Trim().StartsWith("idtrx="))
				{
					// Remove(0,5) strips "idtrx" (5 characters), then '=', spaces and single
					// quotes. For example, "idtrx = 't01'" becomes "t01". Each branch below
					// removes the length of its own column name in the same way.
					database.SetParameterValue(commandWrapper, "@IdTrx", clause.Trim().Remove(0,5).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
			
				if (clause.Trim().StartsWith("penjualan ") || clause.Trim().StartsWith("penjualan="))
				{
					database.SetParameterValue(commandWrapper, "@Penjualan", clause.Trim().Remove(0,9).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
			
				if (clause.Trim().StartsWith("tgltrx ") || clause.Trim().StartsWith("tgltrx="))
				{
					// The date arrives as text and is assigned to a DateTime parameter. Conversion
					// happens when the command runs, and a value that cannot be converted fails
					// there.
					database.SetParameterValue(commandWrapper, "@Tgltrx", clause.Trim().Remove(0,6).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
			
				if (clause.Trim().StartsWith("idcustomer ") || clause.Trim().StartsWith("idcustomer="))
				{
					database.SetParameterValue(commandWrapper, "@IdCustomer", clause.Trim().Remove(0,10).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
			
				if (clause.Trim().StartsWith("jenis ") || clause.Trim().StartsWith("jenis="))
				{
					database.SetParameterValue(commandWrapper, "@Jenis", clause.Trim().Remove(0,5).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
			
				if (clause.Trim().StartsWith("tanggaljatuhtempo ") || clause.Trim().StartsWith("tanggaljatuhtempo="))
				{
					database.SetParameterValue(commandWrapper, "@TanggalJatuhTempo", clause.Trim().Remove(0,17).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
			
				if (clause.Trim().StartsWith("ongkoskirim ") || clause.Trim().StartsWith("ongkoskirim="))
				{
					// Decimal columns are likewise set from text, with any quotes already trimmed
					// off.
					database.SetParameterValue(commandWrapper, "@OngkosKirim", clause.Trim().Remove(0,11).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
			
				if (clause.Trim().StartsWith("grandtotal ") || clause.Trim().StartsWith("grandtotal="))
				{
					database.SetParameterValue(commandWrapper, "@Grandtotal", clause.Trim().Remove(0,10).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
			
				if (clause.Trim().StartsWith("username ") || clause.Trim().StartsWith("username="))
				{
					database.SetParameterValue(commandWrapper, "@Username", clause.Trim().Remove(0,8).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
			
				if (clause.Trim().StartsWith("nip ") || clause.Trim().StartsWith("nip="))
				{
					database.SetParameterValue(commandWrapper, "@Nip", clause.Trim().Remove(0,3).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
			
				if (clause.Trim().StartsWith("uangmuka ") || clause.Trim().StartsWith("uangmuka="))
				{
					database.SetParameterValue(commandWrapper, "@Uangmuka", clause.Trim().Remove(0,8).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
			
				if (clause.Trim().StartsWith("bayar ") || clause.Trim().StartsWith("bayar="))
				{
					database.SetParameterValue(commandWrapper, "@Bayar", clause.Trim().Remove(0,5).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
			
				if (clause.Trim().StartsWith("kembali ") || clause.Trim().StartsWith("kembali="))
				{
					database.SetParameterValue(commandWrapper, "@Kembali", clause.Trim().Remove(0,7).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
			
				if (clause.Trim().StartsWith("pengirim ") || clause.Trim().StartsWith("pengirim="))
				{
					database.SetParameterValue(commandWrapper, "@Pengirim", clause.Trim().Remove(0,8).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
			
				if (clause.Trim().StartsWith("alamatkirim ") || clause.Trim().StartsWith("alamatkirim="))
				{
					database.SetParameterValue(commandWrapper, "@AlamatKirim", clause.Trim().Remove(0,11).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				// Any clause that names no known column, or uses a form other than "column =
				// value", stops the search before the database is called.
				if (clause.Trim().Length > 0) throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + clause);
			}
			IDataReader reader = null;
			TList<TbPenjualan> tmp = new TList<TbPenjualan>();
			
			try
			{
                OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
                // allows for DataCommand to be modified before Executing. 

					
				if( transactionManager != null)
				{	
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging here is applied while reading: Fill skips start rows and keeps up to
				// pageLength. The command itself returns every match.
				TbPenjualanProviderBaseCore.Fill(reader, tmp, start, pageLength);
				
				// The optional second result set carries the total match count in its first
				// column. Without it, count keeps the value set earlier.
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
            	// allows for DataCommand results to be modified.
			}
			finally		
			{
				// The reader is closed even when Fill or a handler throws, which releases the
				// connection when no transaction owns it.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;

		}
		
		
		
		
		/// <summary>
		/// 	Returns a <see cref="AlneVan.Entities.TList`1"></see> class 
		/// 	that contains the records that met the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="AlneVan.Data.TransactionManager"></see> object.</param>
		/// <param name="parameters">
		/// 	A <see cref="AlneVan.Data.FilterParameterCollection"></see> class 
		/// 	that contains the filter-parameters (SqlFilterParameter). 
		/// 	This parameter is optional (can be null). 
		/// </param>
		/// <param name="orderBy">
		/// 	Contains the parameters of the Order By clause. 
		/// 	You must escape any single-quotes in a SQL identifier by doubling them. 
		/// 	For example, O'Reilly would be written as O''Reilly. 
		/// 	Square brackets and double quotes have been deprecated as SQL identifier delimiters.
		/// </param>
		/// <param name="start">The number of records to skip before beginning the results.</param>
		/// <param name="pageLength">The page length (number of results) to return.</param>
		/// <param name="count">The total number of records that meet the criteria of the Where clause parameter.</param>
		/// <returns>Returns a <see cref="AlneVan.Entities.TList`1"></see> class 
		/// that contains the records that met the specified criteria.</returns>
		public override TList<TbPenjualan> Find(TransactionManager transactionManager,  IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null parameter collection is treated as "no filters", so the command still runs
			// and returns all rows.
			SqlFilterParameterCollection myParams = null;
			
			if (parameters == null)
				myParams = new SqlFilterParameterCollection();
			else
				myParams = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Filters, order, start and page length are all handed to the command builder. Paging
			// is therefore done by the database, not while reading.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualan_Find_Dynamic", typeof(TbPenjualanColumn), myParams, orderBy, start , pageLength);
			
			for (int i = 0; i < myParams.Count; i++)
			{
				SqlFilterParameter param = myParams[i];
				// Each filter gets its own named parameter. The names must match those the builder
				// placed in the command text.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			

			TList<TbPenjualan> tmp = new TList<TbPenjualan>();
			IDataReader reader = null;
			
			try
			{
                OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
                // allows for DataCommand to be modified before Executing. 

					
				if( transactionManager != null)
				{	
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Rows arrive already paged, so every returned row is kept.
				TbPenjualanProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				// Fallback total when the command returns no count result set. This is only the
				// size of the current page.
				count = tmp.Count;
				
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
            	// allows for DataCommand results to be modified.
			}
			finally		
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
			
		}
	
		#endregion Find Methods

        #region Get By Index Methods 
					
		/// <summary>
		/// 	Gets rows from the datasource based on the unique  <see cref="TbPenjualanColumn.IdTrx Column"/> column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="AlneVan.Data.TransactionManager">TransactionManager</see> object.</param>
		/// <param name="start">The first row to return.</param>
		/// <param name="pageLength">The number of rows to return / page.</param>
		/// <param name="count">The total number of rows / records in the database.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbPenjualan"/> class.</returns>
		public override TbPenjualan GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength, out int count)
		{
		    Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualan_GetByIdTrx", _useStoredProcedure);
			
			// The id is the unique key, so at most one row is expected back.
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);
			
			IDataReader reader = null;
			TList<TbPenjualan> tmp = new TList<TbPenjualan>();
			
			try
			{
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTrx", tmp));
                // allows for DataCommand to be modified before Executing. 

					
				if( transactionManager != null)
				{	
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// start and pageLength still apply. With start above 0 the single row is skipped,
				// and the method returns null.
				TbPenjualanProviderBaseCore.Fill(reader, tmp, start, pageLength);
				
				count = -1;
				
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTrx", tmp));
            	// allows for DataCommand results to be modified.
			}
			finally		
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// One row gives the entity, none gives null, and more than one means the key was not
			// unique and raises DataException.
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
		
		#region Get All Methods
	
		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="AlneVan.Data.TransactionManager">TransactionManager</see> object.</param>
		/// <param name="start">The first row to return.</param>
		/// <param name="pageLength">The number of rows to return / page.</param>
		/// <param name="count">The total number of rows / records in the database.</param>
		/// <returns>Returns a typed collection of <c>TbPenjualan</c> objects.</returns>
		public override TList<TbPenjualan> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
		    Database database = new SqlDatabase(_connectionString);
			// Every row is read, and paging is applied by Fill on the client side. For a large
			// table, all rows still travel from the server.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualan_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbPenjualan> tmp = new TList<TbPenjualan>();
			
			try
			{
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
                // allows for DataCommand to be modified before Executing. 

					
				if( transactionManager != null)
				{	
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				TbPenjualanProviderBaseCore.Fill(reader, tmp, start, pageLength);
				
				count = -1;
				
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
            	// allows for DataCommand results to be modified.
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
        /// 	Gets All rows from the datasource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="AlneVan.Data.TransactionManager">TransactionManager</see> object.</param>
        /// <param name="whereClause">A <see cref="System.String">System.String</see> instance that contains 
        /// the parameters of the Where clause.
        /// You must escape any single-quotes in a SQL identifier by doubling them. 
        /// For example, O'Reilly would be written as O''Reilly. 
        /// Square brackets and double quotes have been deprecated as SQL identifier delimiters.
        /// </param>
        /// <param name="orderBy">Contains the parameters of the Order By clause. 
        /// You must escape any single-quotes in a SQL identifier by doubling them. 
        /// For example, O'Reilly would be written as O''Reilly. 
        /// Square brackets and double quotes have been deprecated as SQL identifier delimiters.
        /// </param>
        /// <param name="start">The first row to return in the current recordset.</param>
        /// <param name="pageLength">The number of rows to return / page.</param>
        /// <param name="count">The number of the total rows / records in the database.</param>
        /// <returns>Returns a typed collection of <c>TbPenjualan</c> objects.</returns>		
        public override TList<TbPenjualan> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
        {
            Database database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualan_GetPaged", _useStoredProcedure);
            
            // Only when the command is plain text, the page-index token gets a random
            // 8-hex-character suffix (the first 8 of the 32 digits from the "N" GUID format). This
            // gives each call a distinct name for it. Stored procedure commands are left as they
            // are.
            if (commandWrapper.CommandType  == CommandType.Text && commandWrapper.CommandText != null)
            {
                commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
            }

            // The where and order strings are passed as whole values for the paged command to use.
            // DbType.String sends them as Unicode.
            database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
            database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
            // start is passed as @PageIndex together with @PageSize. How the two map to rows is
            // decided by the paged command.
            database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
            database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

            IDataReader reader = null;
            TList<TbPenjualan> tmp = new TList<TbPenjualan>();
            
            try
            {
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
                // allows for DataCommand to be modified before Executing. 

                
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                // The command already returns a single page, so all rows are kept.
                TbPenjualanProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
                
                // Fallback total when no count result set comes back. This equals the page size at
                // most.
                count = tmp.Count;
                
                if (reader.NextResult())
                {
                    if (reader.Read())
                    {
                        count = reader.GetInt32(0);
                    }
                }

                OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
                // allows for DataCommand results to be modified.
            }
            catch(Exception)
            {
                // Rethrows unchanged; the finally block still closes the reader.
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
        
        #region BulkInsert
        
        /// <summary>
        /// Copies only entities in the Added state into the table in one bulk operation, then marks
        /// them unchanged. Entities in any other state are skipped and left as they are.
        /// </summary>
        public override void BulkInsert(TransactionManager transactionManager, TList<TbPenjualan> entities)
		{
			SqlBulkCopy bulkCopy = null;
		
			// With an open TransactionManager, the copy uses its connection and transaction, so a
			// rollback removes the rows. Otherwise SqlBulkCopy opens its own connection and the
			// rows are committed independently.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
			
				// CheckConstraints makes the server enforce table check constraints during the
				// copy, which bulk copy skips by default.
				bulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
	
			try
			{
			// Timeout in seconds for the whole copy: 360 seconds, six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBPenjualan";

			DataTable tmp = new DataTable();
			DataColumn column;
			DataRow row;

     		// These column names must match the mapping names below exactly, including case (for
     		// example "uangmuka" and "TGLTRX"). A mismatch makes WriteToServer fail.
     		column = tmp.Columns.Add("IDTrx", typeof(System.String));
			// The id is the only column that rejects null. An Added entity with a null IdTrx
			// throws when its row is added to the table, before anything is sent.
			column.AllowDBNull = false;
		
     		column = tmp.Columns.Add("Penjualan", typeof(System.String));
			column.AllowDBNull = true;
		
     		column = tmp.Columns.Add("TGLTRX", typeof(System.DateTime));
			column.AllowDBNull = true;
		
     		column = tmp.Columns.Add("IDCustomer", typeof(System.String));
			column.AllowDBNull = true;
		
     		column = tmp.Columns.Add("Jenis", typeof(System.String));
			column.AllowDBNull = true;
		
     		column = tmp.Columns.Add("TanggalJatuhTempo", typeof(System.DateTime));
			column.AllowDBNull = true;
		
     		column = tmp.Columns.Add("OngkosKirim", typeof(System.Decimal));
			column.AllowDBNull = true;
		
     		column = tmp.Columns.Add("Grandtotal", typeof(System.Decimal));
			column.AllowDBNull = true;
		
     		column = tmp.Columns.Add("Username", typeof(System.String));
			column.AllowDBNull = true;
		
     		column = tmp.Columns.Add("NIP", typeof(System.String));
			column.AllowDBNull = true;
		
     		column = tmp.Columns.Add("uangmuka", typeof(System.Decimal));
			column.AllowDBNull = true;
		
     		column = tmp.Columns.Add("Bayar", typeof(System.Decimal));
			column.AllowDBNull = true;
		
     		column = tmp.Columns.Add("Kembali", typeof(System.Decimal));
			column.AllowDBNull = true;
		
     		column = tmp.Columns.Add("Pengirim", typeof(System.String));
			column.AllowDBNull = true;
		
     		column = tmp.Columns.Add("AlamatKirim", typeof(System.String));
			column.AllowDBNull = true;
		
			bulkCopy.ColumnMappings.Add("IDTrx", "IDTrx");			
			bulkCopy.ColumnMappings.Add("Penjualan", "Penjualan");			
			bulkCopy.ColumnMappings.Add("TGLTRX", "TGLTRX");			
			bulkCopy.ColumnMappings.Add("IDCustomer", "IDCustomer");			
			bulkCopy.ColumnMappings.Add("Jenis", "Jenis");			
			bulkCopy.ColumnMappings.Add("TanggalJatuhTempo", "TanggalJatuhTempo");			
			bulkCopy.ColumnMappings.Add("OngkosKirim", "OngkosKirim");			
			bulkCopy.ColumnMappings.Add("Grandtotal", "Grandtotal");			
			bulkCopy.ColumnMappings.Add("Username", "Username");			
			bulkCopy.ColumnMappings.Add("NIP", "NIP");			
			bulkCopy.ColumnMappings.Add("uangmuka", "uangmuka");			
			bulkCopy.ColumnMappings.Add("Bayar", "Bayar");			
			bulkCopy.ColumnMappings.Add("Kembali", "Kembali");			
			bulkCopy.ColumnMappings.Add("Pengirim", "Pengirim");			
			bulkCopy.ColumnMappings.Add("AlamatKirim", "AlamatKirim");			
			
			foreach(TbPenjualan entity in entities)
			{
				// Entities that are new in memory are the only ones copied. Unchanged or modified
				// entities in the list are not written.
				if (entity.EntityState != EntityState.Added) continue;
			
				row = tmp.NewRow();
					row["IDTrx"] = entity.IdTrx;
					row["Penjualan"] = entity.Penjualan;
					// Nullable values with no value are stored as DBNull, because DataRow does not
					// accept a null Nullable.
					row["TGLTRX"] = entity.Tgltrx.HasValue ? (object)entity.Tgltrx : System.DBNull.Value;
					row["IDCustomer"] = entity.IdCustomer;
					row["Jenis"] = entity.Jenis;
					row["TanggalJatuhTempo"] = entity.TanggalJatuhTempo.HasValue ? (object)entity.TanggalJatuhTempo : System.DBNull.Value;
					row["OngkosKirim"] = entity.OngkosKirim.HasValue ? (object)entity.OngkosKirim : System.DBNull.Value;
					row["Grandtotal"] = entity.Grandtotal.HasValue ? (object)entity.Grandtotal : System.DBNull.Value;
					row["Username"] = entity.Username;
					row["NIP"] = entity.Nip;
					row["uangmuka"] = entity.Uangmuka.HasValue ? (object)entity.Uangmuka : System.DBNull.Value;
					row["Bayar"] = entity.Bayar.HasValue ? (object)entity.Bayar : System.DBNull.Value;
					row["Kembali"] = entity.Kembali.HasValue ? (object)entity.Kembali : System.DBNull.Value;
					row["Pengirim"] = entity.Pengirim;
					row["AlamatKirim"] = entity.AlamatKirim;
				tmp.Rows.Add(row);
			}
		
			// One round trip for all collected rows. If it throws, the loop below does not run and
			// the entities stay in the Added state.
			bulkCopy.WriteToServer(tmp);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Accepting changes only after the copy succeeds keeps the Added state available for
			// another attempt when the copy fails.
			foreach(TbPenjualan entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;
				entity.AcceptChanges();
			}
		}
        #endregion
        
        #region Insert Methods

	
		/// <summary>
		/// 	Inserts a <see cref="AlneVan.Entities.TbPenjualan"/> object into the datasource using a transaction.
		/// </summary>
		/// <param name="entity">
		/// 	A <see cref="AlneVan.Entities.TbPenjualan"/> object.
		/// 	This instance is required.
		/// </param>
		/// <param name="transactionManager">A <see cref="AlneVan.Data.TransactionManager"/> object.</param>
		/// <returns><c>true</c> if any row was affected; otherwise, <c>false</c>.</returns>
		/// <exception cref="AlneVan.Data.DataAccessException"/>
		public override bool Insert(TransactionManager transactionManager, TbPenjualan entity)
		{
		    Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualan_Insert", _useStoredProcedure);
			
			// Parameter names must match those expected by the insert command. String columns go
			// as AnsiString, and nullable values as DBNull when empty.
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(commandWrapper, "@Penjualan", DbType.AnsiString, entity.Penjualan);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, entity.Tgltrx.HasValue ? (object)entity.Tgltrx : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCustomer", DbType.AnsiString, entity.IdCustomer);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@TanggalJatuhTempo", DbType.DateTime, entity.TanggalJatuhTempo.HasValue ? (object)entity.TanggalJatuhTempo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@OngkosKirim", DbType.Decimal, entity.OngkosKirim.HasValue ? (object)entity.OngkosKirim : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, entity.Grandtotal.HasValue ? (object)entity.Grandtotal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, entity.Username);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);
			database.AddInParameter(commandWrapper, "@Uangmuka", DbType.Decimal, entity.Uangmuka.HasValue ? (object)entity.Uangmuka : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, entity.Bayar.HasValue ? (object)entity.Bayar : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kembali", DbType.Decimal, entity.Kembali.HasValue ? (object)entity.Kembali : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pengirim", DbType.AnsiString, entity.Pengirim);
			database.AddInParameter(commandWrapper, "@AlamatKirim", DbType.AnsiString, entity.AlamatKirim);
			
			int results = 0;

            // Handlers receive the entity as well as the command, so they can adjust either before
            // execution.
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
            // allows for DataCommand to be modified before Executing. 


			if( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Records the key now stored in the database. Update later sends it as @OriginalIdTrx
			// to find the row even after IdTrx changes.
			entity.OriginalIdTrx = entity.IdTrx;
			
			// The entity is marked unchanged whatever the affected-row count, including when the
			// insert affected no row.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
            // allows for DataCommand results to be modified.

			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing row in the datasource with the property values of the specified 
		/// 	<see cref="AlneVan.Entities.TbPenjualan"/> object using the 
		/// 	<see cref="AlneVan.Data.TransactionManager"/> object.
		/// </summary>
		/// <param name="entity">A <see cref="AlneVan.Entities.TbPenjualan"/> object.This instance is required.</param>
		/// <param name="transactionManager">A <see cref="AlneVan.Data.TransactionManager"/> object.</param>
		/// <returns><c>true</c> if any row was affected; otherwise, <c>false</c>.</returns>
		public override bool Update(TransactionManager transactionManager, TbPenjualan entity)
		{
		    Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualan_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			// The row is located by the key it had when loaded or last saved. IdTrx carries the
			// new value, which lets the key itself be changed.
			database.AddInParameter(commandWrapper, "@OriginalIdTrx", DbType.AnsiString, entity.OriginalIdTrx);
			database.AddInParameter(commandWrapper, "@Penjualan", DbType.AnsiString, entity.Penjualan);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, entity.Tgltrx.HasValue ? (object)entity.Tgltrx : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCustomer", DbType.AnsiString, entity.IdCustomer);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@TanggalJatuhTempo", DbType.DateTime, entity.TanggalJatuhTempo.HasValue ? (object)entity.TanggalJatuhTempo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@OngkosKirim", DbType.Decimal, entity.OngkosKirim.HasValue ? (object)entity.OngkosKirim : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, entity.Grandtotal.HasValue ? (object)entity.Grandtotal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, entity.Username);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);
			database.AddInParameter(commandWrapper, "@Uangmuka", DbType.Decimal, entity.Uangmuka.HasValue ? (object)entity.Uangmuka : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, entity.Bayar.HasValue ? (object)entity.Bayar : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kembali", DbType.Decimal, entity.Kembali.HasValue ? (object)entity.Kembali : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pengirim", DbType.AnsiString, entity.Pengirim);
			database.AddInParameter(commandWrapper, "@AlamatKirim", DbType.AnsiString, entity.AlamatKirim);
			
			int results = 0;

            OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
            // allows for DataCommand to be modified before Executing. 


			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			
			// Tracking is dropped under the key the entity had before this save. It must happen
			// before OriginalIdTrx and the state are reset below.
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
				
			// After the update the stored key is the current IdTrx, so the next update locates the
			// row by it.
			entity.OriginalIdTrx = entity.IdTrx;
				
			// Marks the entity unchanged even when no row matched and the return value is false.
			entity.AcceptChanges();

            OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
            // allows for DataCommand results to be modified.
			
			return Convert.ToBoolean(results);
		}
		#endregion Update Methods
	}
}
