/*
 * Reads and writes TbakNeracaLajur rows in SQL Server, each row keyed by the Tahun and NoAkun
 * strings and carrying ten nullable decimal columns. Each operation builds a SqlDatabase from the
 * stored connection string, gets a command for a named dbo.TBAK_NeracaLajur_* procedure and binds
 * its parameters. It raises OnDataRequesting before the command runs and OnDataRequested after it.
 * The command runs inside the given TransactionManager, or on its own when none is given. Reads
 * hand the reader to TbakNeracaLajurProviderBaseCore.Fill and take a total count from an optional
 * second result set, while writes call AcceptChanges on the saved entities and reset their
 * Original key values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System.Data.Common;
using System.Collections.Generic;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;

namespace AlneVan.Data.SqlClient
{
	#region SqlTbakNeracaLajurProviderBase
	
	/// <summary>
	/// This class is the base class for any <see cref="TbakNeracaLajurProviderBase"/> implementation that uses a SQL-based data Source.
	/// </summary>
	public abstract class SqlTbakNeracaLajurProviderBase : TbakNeracaLajurProviderBase
	{ 
		#region Private members
		/// <summary>
		/// Read by every method to build a new SqlDatabase, and by BulkInsert to open its own
		/// connection when no open transaction is supplied.
		/// </summary>
		private string _connectionString;
		/// <summary>
		/// Passed to GetCommandWrapper by every method except the filter-parameter Find, which
		/// builds its command from other inputs.
		/// </summary>
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbakNeracaLajurProviderBase"/> class.
		/// </summary>
		public SqlTbakNeracaLajurProviderBase() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbakNeracaLajurProviderBase"/> class.
		/// </summary>
		public SqlTbakNeracaLajurProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) { _connectionString = connectionString; _useStoredProcedure = useStoredProcedure; _providerInvariantName = providerInvariantName;}
		#endregion

		#region Public properties
		/// <summary>
		/// Specifies the connection string used to reach the database.
		/// </summary>
		public string ConnectionString 
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to use stored procedures when available.
		/// </summary>
		public bool UseStoredProcedure 
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary> 
		/// Specifies the Data Provider name used to build this Providers instance.
		/// </summary>
		public string ProviderInvariantName 
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		#endregion

		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the 'TBAK_NeracaLajur' table.
		/// </summary>
		/// <param name="_tahun"> A <c>string</c> instance. </param>
		/// <param name="_noAkun"> A <c>string</c> instance. </param>
		/// <remarks>
		///		Stored Procedure Name: 'dbo.TBAK_NeracaLajur_Delete'
		/// </remarks>
		/// <returns>Returns true if operation suceeded, otherwise false.</returns>
		public override bool Delete(TransactionManager transactionManager, System.String _tahun, System.String _noAkun)
		{
			// A fresh SqlDatabase is built on each call, so no connection or command is kept
			// between calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_NeracaLajur_Delete", _useStoredProcedure);
			// The key parts are bound as AnsiString here, the same way Insert, Update and
			// GetByTahunNoAkun bind them.
			database.AddInParameter(commandWrapper, "@Tahun", DbType.AnsiString, _tahun);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);

			// Listeners get the command after all parameters are bound and before it executes.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
		
			int results = 0;
		
			// With a manager, the delete runs inside its transaction. Without one it runs on its
			// own against the database built above.
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The tracking key is built from the two key values in the order Tahun, NoAkun.
				// Any tracked instance of that row is then dropped, whether or not a row was
				// actually deleted.
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbakNeracaLajur), new object[] { _tahun, _noAkun} );
				EntityManager.StopTracking(entityKey);
			}			
			
			// This event fires before the result is checked, so listeners are told about a delete
			// even when it matched no row.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// results holds the affected-row count. Zero means no row had this key, and the method
			// returns false.
			if (results == 0)
			{
				return false;
			}
		
			commandWrapper = null;
			
			// Any nonzero count converts to true, so a count of 1 returns true.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Find Methods

		/// <summary>
		/// Finds rows in the datasource that satisfy the specified WHERE clause in the 'TBAK_NeracaLajur' table.
		/// You can optionally specify that the WHERE clause should be using an OR operator instead of the default AND operator.
		/// </summary>
		/// <param name="whereClause">The WHERE parameter for the query</param>
		/// <returns>A <see cref="AlneVan.Entities.TList{TbakNeracaLajur}"/> instance.</returns>
		public override AlneVan.Entities.TList<TbakNeracaLajur> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// count stays -1 unless the procedure returns a second result set holding a total.
			count = -1;
			// A null clause is treated as empty. It then yields no terms, and every column
			// parameter stays DBNull.
			if(whereClause == null)
				whereClause = String.Empty;
			// A clause containing a semicolon returns an empty list without reaching the database,
			// and count is left at -1.
			if(whereClause.IndexOf(";") > -1) return new TList<TbakNeracaLajur>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_NeracaLajur_Find", _useStoredProcedure);

			bool searchUsingOR = false;
			// A single " OR " anywhere past the first character switches the whole search to OR.
			// This test and the split below match only uppercase AND and OR with a space on each
			// side.
			if(whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// All twelve column parameters start as DBNull. Only the columns named in the clause
			// get a value in the loop below.
			database.AddInParameter(commandWrapper, "@Tahun", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TbDebet", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TbKredit", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@AdDebet", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@AdKredit", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@BtbDebet", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@BtbKredit", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@InDebet", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@InKredit", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@BDebet", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@BKredit", DbType.Decimal, System.DBNull.Value);

			// For example, "Tahun = 'X1' AND NoAkun='7'" becomes "Tahun = 'X1'|NoAkun='7'" and
			// then splits into two parts.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// The whole clause is lowercased before splitting, so the values sent to the
			// parameters are lowercase too: 'X1' is sent as x1.
			string[] arrayWhere = whereClause.ToLower().Split(new char[] {'|'});
			char[] charEqual = new char[]{'='};
			char[] charQuote = new char[]{'\''};
			foreach (string wClause in arrayWhere)
			{
				// The column name must be followed by a space or '=', so a longer name that only
				// begins with "tahun" does not match. Tracing "tahun = 'x1'": Remove(0,5) leaves "
				// = 'x1'", the trims and TrimStart('=') reduce it to "'x1'", and the quote trim
				// gives x1.
				if (wClause.Trim().StartsWith("tahun ") || wClause.Trim().StartsWith("tahun="))
				{
					database.SetParameterValue(commandWrapper, "@Tahun", wClause.Trim().Remove(0,5).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
					continue;
				}				
				if (wClause.Trim().StartsWith("noakun ") || wClause.Trim().StartsWith("noakun="))
				{
					// Each branch removes exactly as many characters as its column name has: 6 for
					// noakun, 8 for tb_debet, and so on.
					database.SetParameterValue(commandWrapper, "@NoAkun", wClause.Trim().Remove(0,6).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
					continue;
				}				
				if (wClause.Trim().StartsWith("tb_debet ") || wClause.Trim().StartsWith("tb_debet="))
				{
					// The decimal parameters receive the extracted text as a string, so a
					// non-numeric value only fails once the command runs.
					database.SetParameterValue(commandWrapper, "@TbDebet", wClause.Trim().Remove(0,8).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
					continue;
				}				
				if (wClause.Trim().StartsWith("tb_kredit ") || wClause.Trim().StartsWith("tb_kredit="))
				{
					database.SetParameterValue(commandWrapper, "@TbKredit", wClause.Trim().Remove(0,9).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
					continue;
				}				
				if (wClause.Trim().StartsWith("ad_debet ") || wClause.Trim().StartsWith("ad_debet="))
				{
					database.SetParameterValue(commandWrapper, "@AdDebet", wClause.Trim().Remove(0,8).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
					continue;
				}				
				if (wClause.Trim().StartsWith("ad_kredit ") || wClause.Trim().StartsWith("ad_kredit="))
				{
					database.SetParameterValue(commandWrapper, "@AdKredit", wClause.Trim().Remove(0,9).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
					continue;
				}				
				if (wClause.Trim().StartsWith("btb_debet ") || wClause.Trim().StartsWith("btb_debet="))
				{
					database.SetParameterValue(commandWrapper, "@BtbDebet", wClause.Trim().Remove(0,9).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
					continue;
				}				
				if (wClause.Trim().StartsWith("btb_kredit ") || wClause.Trim().StartsWith("btb_kredit="))
				{
					database.SetParameterValue(commandWrapper, "@BtbKredit", wClause.Trim().Remove(0,10).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
					continue;
				}				
				if (wClause.Trim().StartsWith("in_debet ") || wClause.Trim().StartsWith("in_debet="))
				{
					database.SetParameterValue(commandWrapper, "@InDebet", wClause.Trim().Remove(0,8).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
					continue;
				}				
				if (wClause.Trim().StartsWith("in_kredit ") || wClause.Trim().StartsWith("in_kredit="))
				{
					database.SetParameterValue(commandWrapper, "@InKredit", wClause.Trim().Remove(0,9).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
					continue;
				}				
				// The test applies to the start of the trimmed part, so "tb_debet" and "btb_debet"
				// parts never reach this branch, and the order of the branches does not matter.
				if (wClause.Trim().StartsWith("b_debet ") || wClause.Trim().StartsWith("b_debet="))
				{
					database.SetParameterValue(commandWrapper, "@BDebet", wClause.Trim().Remove(0,7).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
					continue;
				}				
				if (wClause.Trim().StartsWith("b_kredit ") || wClause.Trim().StartsWith("b_kredit="))
				{
					database.SetParameterValue(commandWrapper, "@BKredit", wClause.Trim().Remove(0,8).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
					continue;
				}				
				
				// A part naming no known column throws here. An empty part, such as one left by a
				// trailing " AND ", is skipped.
				if (wClause.Trim().Length > 0) throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + wClause);
			}
			
			IDataReader reader = null;
			// The list is created before the try block, so both events and Fill all work on the
			// same instance.
			TList<TbakNeracaLajur> rows = new TList<TbakNeracaLajur>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// The procedure gets no paging parameters, so start and pageLength are handed to
				// Fill instead.
				TbakNeracaLajurProviderBaseCore.Fill(reader, rows, start, pageLength);
				// The total is read from the first column of the first row of a second result set.
				// Without that result set, count keeps its -1.
				if(reader.NextResult() && reader.Read()) count = reader.GetInt32(0);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws. It is null only
				// if ExecuteReader never returned.
				if(reader != null) 
					reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Finds rows in the datasource that satisfy the specified filter parameters in the 'TBAK_NeracaLajur' table.
		/// </summary>
		/// <param name="parameters">The filter parameters for the query</param>
		/// <param name="orderBy">The ORDER BY clause for the query</param>
		/// <returns>A <see cref="AlneVan.Entities.TList{TbakNeracaLajur}"/> instance.</returns>
		public override AlneVan.Entities.TList<TbakNeracaLajur> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlFilterParameters = null;
			// A null collection becomes an empty one, so the command is built with no filter
			// parameters.
			if(parameters == null) sqlFilterParameters = new SqlFilterParameterCollection(); else sqlFilterParameters = parameters.GetParameters();
			SqlDatabase database = new SqlDatabase(_connectionString);
			// This overload ignores _useStoredProcedure. The column enum type, the filters,
			// orderBy, start and pageLength all go to the command builder.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_NeracaLajur_Find_Dynamic", typeof(TbakNeracaLajurColumn), sqlFilterParameters, orderBy, start, pageLength);
			// Each filter is added as an input parameter with its own name, type and value, in
			// collection order.
			for(int i = 0; i < sqlFilterParameters.Count; i++)
			{
				SqlFilterParameter parameter = sqlFilterParameters[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}

			TList<TbakNeracaLajur> rows = new TList<TbakNeracaLajur>();
			IDataReader reader = null;
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging was already passed to the command builder, so Fill is given 0 and
				// int.MaxValue and keeps every row returned.
				TbakNeracaLajurProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				// count first takes the number of rows read. A total from a second result set then
				// replaces it: a page of 10 rows out of 57 matches gives 10, then 57.
				count = rows.Count;
				if(reader.NextResult() && reader.Read()) count = reader.GetInt32(0);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if(reader != null) 
					reader.Close();
				
				commandWrapper = null;
			}

			return rows;

		}
		#endregion
		
		#region GetAll Methods

		/// <summary>
		/// 	Gets All rows from the 'TBAK_NeracaLajur' table.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="AlneVan.Entities.TList{TbakNeracaLajur}"/> class.</returns>
		public override AlneVan.Entities.TList<TbakNeracaLajur> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// No parameters are bound, so the command returns the whole table, and Fill applies
			// start and pageLength.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_NeracaLajur_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbakNeracaLajur> rows = new TList<TbakNeracaLajur>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				TbakNeracaLajurProviderBaseCore.Fill(reader, rows, start, pageLength);
				// Set inside the try block because count is an out parameter. It stays -1 when no
				// total is returned.
				count = -1;
				if(reader.NextResult() && reader.Read()) count = reader.GetInt32(0);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if(reader != null) 
					reader.Close();
				
				commandWrapper = null;
			}
				
			return rows;
		}
		
		#endregion
		
		#region GetPaged Methods

		/// <summary>
		/// Gets a page of rows from the 'TBAK_NeracaLajur' table.
		/// </summary>
		/// <param name="whereClause"> A <see cref="System.String"/> instance that specifies the WHERE clause.</param>
		/// <param name="orderBy"> A <see cref="System.String"/> instance that specifies the ORDER BY clause.</param>
		/// <param name="start"> A <see cref="System.Int32"/> instance that specifies the starting row index of the page.</param>
		/// <param name="pageLength"> A <see cref="System.Int32"/> instance that specifies number of records to return in the page.</param>
		/// <returns>Returns a collection of <see cref="AlneVan.Entities.TList{TbakNeracaLajur}"/> instance.</returns>
		public override AlneVan.Entities.TList<TbakNeracaLajur> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_NeracaLajur_GetPaged", _useStoredProcedure);
			// For text commands, every PAGE_INDEX token in the command text gets the first 8
			// characters of a new GUID appended. Format "N" has no hyphens, so the token gets a
			// different name on each call.
			if(commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null) 
        commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
			
			// whereClause and orderBy are passed to the procedure as Unicode strings. Unlike the
			// first Find, this method does not parse or check them.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent as @PageIndex and pageLength as @PageSize. The paging happens in the
			// procedure, so Fill below keeps all returned rows.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbakNeracaLajur> rows = new TList<TbakNeracaLajur>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));

				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				TbakNeracaLajurProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				// As in the dynamic Find, the row count read is the fallback, and the procedure's
				// total replaces it when present.
				count = rows.Count;
				if(reader.NextResult() && reader.Read()) count = reader.GetInt32(0);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch(System.Exception)
			{
			  // Rethrows with the original stack trace. The finally block still closes the reader.
			  throw;
			}
			finally
			{
				if(reader != null) 
					reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region GetByTahunNoAkun
		
		/// <summary>
		/// 	Gets rows from the datasource based on the 'Tahun_NoAkun' index.
		/// </summary>
		/// <param name="_tahun"> A <c>string</c> instance. </param>
		/// <param name="_noAkun"> A <c>string</c> instance. </param>
		/// <param name="start">Paging start index.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows that match this query.</param>
		/// <returns>An instance of <see cref="AlneVan.Entities.TbakNeracaLajur"/> class.</returns>
		public override AlneVan.Entities.TbakNeracaLajur GetByTahunNoAkun(TransactionManager transactionManager, System.String _tahun, System.String _noAkun, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_NeracaLajur_GetByTahunNoAkun", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Tahun", DbType.AnsiString, _tahun);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, _noAkun);
			IDataReader reader = null;
			TList<TbakNeracaLajur> rows = new TList<TbakNeracaLajur>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByTahunNoAkun", rows));
				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// start and pageLength are still applied by Fill, even though this is a lookup by
				// the full key.
				TbakNeracaLajurProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if(reader.NextResult() && reader.Read()) count = reader.GetInt32(0);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByTahunNoAkun", rows));
			}
			finally
			{
				if(reader != null) 
					reader.Close();
				
				commandWrapper = null;
			}
				
			// Exactly one row returns that entity, and no rows returns null. More than one row
			// throws a DataException, and count plays no part in this decision.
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

		#region BulkInsert Methods
		
		/// <summary>
		/// Bulk inserts a List of TbakNeracaLajur objects into the 'TBAK_NeracaLajur' table.
		/// </summary>
		/// <param name="entities">A List of TbakNeracaLajur objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, AlneVan.Entities.TList<TbakNeracaLajur> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// The bulk copy joins the caller's transaction only when a manager is given and IsOpen
			// is true. Otherwise it opens its own connection from the connection string.
			if((transactionManager != null) && (transactionManager.IsOpen))
			{
				// The manager's transaction and its connection are cast to the SQL client types
				// that SqlBulkCopy needs.
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check constraints on the copied rows.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, allowing six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;	
			bulkCopy.DestinationTableName = "TBAK_NeracaLajur";
			
			// The in-memory table mirrors the destination columns: Tahun and NoAkun are
			// non-nullable strings, and the other ten columns are nullable decimals.
			DataTable dataTable = new DataTable();
			
					
			DataColumn c0 = dataTable.Columns.Add("Tahun", typeof(string));
			c0.AllowDBNull = false;

			DataColumn c1 = dataTable.Columns.Add("NoAkun", typeof(string));
			c1.AllowDBNull = false;

			DataColumn c2 = dataTable.Columns.Add("TB_Debet", typeof(decimal));
			c2.AllowDBNull = true;

			DataColumn c3 = dataTable.Columns.Add("TB_Kredit", typeof(decimal));
			c3.AllowDBNull = true;

			DataColumn c4 = dataTable.Columns.Add("AD_Debet", typeof(decimal));
			c4.AllowDBNull = true;

			DataColumn c5 = dataTable.Columns.Add("AD_Kredit", typeof(decimal));
			c5.AllowDBNull = true;

			DataColumn c6 = dataTable.Columns.Add("BTB_Debet", typeof(decimal));
			c6.AllowDBNull = true;

			DataColumn c7 = dataTable.Columns.Add("BTB_Kredit", typeof(decimal));
			c7.AllowDBNull = true;

			DataColumn c8 = dataTable.Columns.Add("IN_Debet", typeof(decimal));
			c8.AllowDBNull = true;

			DataColumn c9 = dataTable.Columns.Add("IN_Kredit", typeof(decimal));
			c9.AllowDBNull = true;

			DataColumn c10 = dataTable.Columns.Add("B_Debet", typeof(decimal));
			c10.AllowDBNull = true;

			DataColumn c11 = dataTable.Columns.Add("B_Kredit", typeof(decimal));
			c11.AllowDBNull = true;

		
			#region Bulk Mappings
			// Each mapping pairs a source column with the destination column of the same name, so
			// the copy matches columns by name rather than by position.
			bulkCopy.ColumnMappings.Add("Tahun", "Tahun");
			bulkCopy.ColumnMappings.Add("NoAkun", "NoAkun");
			bulkCopy.ColumnMappings.Add("TB_Debet", "TB_Debet");
			bulkCopy.ColumnMappings.Add("TB_Kredit", "TB_Kredit");
			bulkCopy.ColumnMappings.Add("AD_Debet", "AD_Debet");
			bulkCopy.ColumnMappings.Add("AD_Kredit", "AD_Kredit");
			bulkCopy.ColumnMappings.Add("BTB_Debet", "BTB_Debet");
			bulkCopy.ColumnMappings.Add("BTB_Kredit", "BTB_Kredit");
			bulkCopy.ColumnMappings.Add("IN_Debet", "IN_Debet");
			bulkCopy.ColumnMappings.Add("IN_Kredit", "IN_Kredit");
			bulkCopy.ColumnMappings.Add("B_Debet", "B_Debet");
			bulkCopy.ColumnMappings.Add("B_Kredit", "B_Kredit");
			#endregion
		
			foreach (TbakNeracaLajur entity in entities)
			{
				// Only entities in the Added state are copied. The commit loop below applies the
				// same filter, so exactly these entities are accepted.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				DataRow row = dataTable.NewRow();
				row["Tahun"] = entity.Tahun;
				row["NoAkun"] = entity.NoAkun;
				// An empty nullable decimal is stored as DBNull, which the nullable column allows.
				row["TB_Debet"] = entity.TbDebet.HasValue ? (object) entity.TbDebet : System.DBNull.Value;
				row["TB_Kredit"] = entity.TbKredit.HasValue ? (object) entity.TbKredit : System.DBNull.Value;
				row["AD_Debet"] = entity.AdDebet.HasValue ? (object) entity.AdDebet : System.DBNull.Value;
				row["AD_Kredit"] = entity.AdKredit.HasValue ? (object) entity.AdKredit : System.DBNull.Value;
				row["BTB_Debet"] = entity.BtbDebet.HasValue ? (object) entity.BtbDebet : System.DBNull.Value;
				row["BTB_Kredit"] = entity.BtbKredit.HasValue ? (object) entity.BtbKredit : System.DBNull.Value;
				row["IN_Debet"] = entity.InDebet.HasValue ? (object) entity.InDebet : System.DBNull.Value;
				row["IN_Kredit"] = entity.InKredit.HasValue ? (object) entity.InKredit : System.DBNull.Value;
				row["B_Debet"] = entity.BDebet.HasValue ? (object) entity.BDebet : System.DBNull.Value;
				row["B_Kredit"] = entity.BKredit.HasValue ? (object) entity.BKredit : System.DBNull.Value;

				dataTable.Rows.Add(row);
			}
			
			#region Perform Bulk Copy
			try
			{
				// All collected rows are sent in one call. The copy is closed whether or not it
				// succeeds.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			#endregion
			
			#region Commit column values
			// This loop is reached only after WriteToServer returns, so a failed copy leaves every
			// entity in the Added state. Unlike Insert, this path does not set OriginalTahun or
			// OriginalNoAkun.
			foreach (TbakNeracaLajur entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				entity.AcceptChanges();
			}
			#endregion
		}

		#endregion
		
		#region Insert Methods
	
		/// <summary>
		/// 	Inserts a <see cref="AlneVan.Entities.TbakNeracaLajur"/> object into the datasource using a stored procedure.
		/// </summary>
		public override bool Insert(TransactionManager transactionManager, AlneVan.Entities.TbakNeracaLajur entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_NeracaLajur_Insert", _useStoredProcedure);
			// The entity's properties are read directly, so entity must not be null.
			database.AddInParameter(commandWrapper, "@Tahun", DbType.AnsiString, entity.Tahun);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@TbDebet", DbType.Decimal, entity.TbDebet.HasValue ? (object) entity.TbDebet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TbKredit", DbType.Decimal, entity.TbKredit.HasValue ? (object) entity.TbKredit : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@AdDebet", DbType.Decimal, entity.AdDebet.HasValue ? (object) entity.AdDebet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@AdKredit", DbType.Decimal, entity.AdKredit.HasValue ? (object) entity.AdKredit : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@BtbDebet", DbType.Decimal, entity.BtbDebet.HasValue ? (object) entity.BtbDebet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@BtbKredit", DbType.Decimal, entity.BtbKredit.HasValue ? (object) entity.BtbKredit : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@InDebet", DbType.Decimal, entity.InDebet.HasValue ? (object) entity.InDebet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@InKredit", DbType.Decimal, entity.InKredit.HasValue ? (object) entity.InKredit : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@BDebet", DbType.Decimal, entity.BDebet.HasValue ? (object) entity.BDebet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@BKredit", DbType.Decimal, entity.BKredit.HasValue ? (object) entity.BKredit : System.DBNull.Value);
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// As in Delete, the insert joins the manager's transaction when one is given.
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Copying the current key into the Original values lets a later Update find this row
			// by the key it was saved under.
			entity.OriginalTahun = entity.Tahun;
			entity.OriginalNoAkun = entity.NoAkun;


			// AcceptChanges runs whatever the affected-row count is. A false return therefore
			// still leaves the entity marked unchanged.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing row in the datasource using a stored procedure.
		/// </summary>
		/// <param name="entity">The <see cref="AlneVan.Entities.TbakNeracaLajur"/> object to update.</param>
		/// <returns>Returns a flag indication success.</returns>
		public override bool Update(TransactionManager transactionManager, AlneVan.Entities.TbakNeracaLajur entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBAK_NeracaLajur_Update", _useStoredProcedure);
			// The current key and the Original key are both sent, so the procedure receives the
			// key the row was last saved under alongside the new one.
			database.AddInParameter(commandWrapper, "@Tahun", DbType.AnsiString, entity.Tahun);
			database.AddInParameter(commandWrapper, "@OriginalTahun", DbType.AnsiString, entity.OriginalTahun);
			database.AddInParameter(commandWrapper, "@NoAkun", DbType.AnsiString, entity.NoAkun);
			database.AddInParameter(commandWrapper, "@OriginalNoAkun", DbType.AnsiString, entity.OriginalNoAkun);
			database.AddInParameter(commandWrapper, "@TbDebet", DbType.Decimal, entity.TbDebet.HasValue ? (object) entity.TbDebet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TbKredit", DbType.Decimal, entity.TbKredit.HasValue ? (object) entity.TbKredit : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@AdDebet", DbType.Decimal, entity.AdDebet.HasValue ? (object) entity.AdDebet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@AdKredit", DbType.Decimal, entity.AdKredit.HasValue ? (object) entity.AdKredit : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@BtbDebet", DbType.Decimal, entity.BtbDebet.HasValue ? (object) entity.BtbDebet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@BtbKredit", DbType.Decimal, entity.BtbKredit.HasValue ? (object) entity.BtbKredit : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@InDebet", DbType.Decimal, entity.InDebet.HasValue ? (object) entity.InDebet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@InKredit", DbType.Decimal, entity.InKredit.HasValue ? (object) entity.InKredit : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@BDebet", DbType.Decimal, entity.BDebet.HasValue ? (object) entity.BDebet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@BKredit", DbType.Decimal, entity.BKredit.HasValue ? (object) entity.BKredit : System.DBNull.Value);
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// With tracking enabled, the entity's tracking key is released after the command runs.
			if (DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// Once saved, the Original values take the current key. For example, changing Tahun
			// from A to B sends OriginalTahun A and Tahun B, and afterwards both are B, so the
			// next Update targets B.
			entity.OriginalTahun = entity.Tahun;
			entity.OriginalNoAkun = entity.NoAkun;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Returns true when the procedure reports at least one affected row.
			return Convert.ToBoolean(results);
		}
		#endregion
	}
	
	#endregion
}
