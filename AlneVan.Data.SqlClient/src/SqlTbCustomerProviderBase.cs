/*
 * Reads and writes TBCustomer rows on SQL Server through the Enterprise Library data block. Every
 * data method builds a new SqlDatabase from the stored connection string and gets its command from
 * StoredProcedureProvider.GetCommandWrapper. It adds parameters, raises OnDataRequesting, and runs
 * the command on the TransactionManager when one is given, or straight on the database when not.
 * It then raises OnDataRequested. Read methods load rows into a TList through Fill and take a
 * total count from a second result set when one is returned. Insert and Update reset the entity's
 * original key and call AcceptChanges, Delete and Update stop entity tracking when it is enabled,
 * and BulkInsert streams only Added entities with SqlBulkCopy.
 */
#region Using Directives

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlneVan.Data.Bases;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.XPath;
using System.Xml.Serialization;

using AlneVan.Entities;
using AlneVan.Data;
#endregion

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the TbCustomerProviderBase class.
	/// </summary>
	public abstract class SqlTbCustomerProviderBase : TbCustomerProviderBase
	{
		#region Private members

		/// <summary>
		/// Read at the start of every data method to build a SqlDatabase, and by BulkInsert when no
		/// open transaction is supplied.
		/// </summary>
		private string _connectionString;
		/// <summary>
		/// Passed to GetCommandWrapper together with each procedure name. The dynamic Find overload
		/// does not pass it.
		/// </summary>
		private bool _useStoredProcedure;
		private string _providerInvariantName;

		#endregion
		
		#region Contructors
		
		/// <summary>
		///  Create an instance of the SqlTbCustomerProviderBase class.
		/// </summary>
		public SqlTbCustomerProviderBase()
		{
		}
		
		/// <summary>
		/// Create an instance of the SqlTbCustomerProviderBase class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">Specifies if the class shoud use Stored Procedure to communicate with the database.</param>
		/// <param name="providerInvariantName">The name of the data provider</param>
		public SqlTbCustomerProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// The parameterless constructor leaves all three fields unset, so ConnectionString
			// must be assigned before any data method runs.
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Connection Sql.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			// Each data method reads the field when it starts, so a new value affects only later
			// calls.
			set {_connectionString = value;}
		}
		
		/// <summary>
		/// Specifies if stored procedures are used.
		/// </summary>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}

		/// <summary>
		/// Provider name.
		/// </summary>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the <see cref="AlneVan.Entities.TbCustomer"/> class.
		/// </summary>
		/// <param name="_idCustomer">Key field of the TBCustomer table.</param>
		/// <remarks>Deletes based on primary key.</remarks>
		/// <param name="transactionManager">A <see cref="AlneVan.Data.TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idCustomer)
		{	
			// A fresh SqlDatabase is built per call, so this class holds no connection between
			// calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Only the key is sent. The row is chosen by IdCustomer alone.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBCustomer_Delete", _useStoredProcedure);
			// AnsiString sends the key as a non-Unicode string, the same type the other methods
			// here use for every customer column.
			database.AddInParameter(commandWrapper, "@IdCustomer", DbType.AnsiString, _idCustomer);
			// Raised after the parameters are added, so handlers see the complete command before
			// it executes.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			
			// With a transaction manager the delete runs on that manager's transaction, so it
			// commits or rolls back with the caller's other work; otherwise it runs on its own.
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper );
			}

			// The tracking key is rebuilt from the type and the id, so the deleted customer stops
			// being tracked under that key even though no entity object was passed in.
			if (DataRepository.Provider.EnableEntityTracking)
			{
			    string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbCustomer), _idCustomer);
			    EntityManager.StopTracking(entityKey);
			}

			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// An affected count of 0, for example an id with no row, returns false. Any other
			// count, including a negative one, converts to true.
			if (results == 0) {return false;};
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}

		#endregion

		#region Find Methods
		
		/// <summary>
		/// Gets a <see cref="AlneVan.Entities.TList<TbCustomer>"/> instance from the persistence by calling custom selection.
		/// </summary>
		/// <param name="transactionManager">The <see cref="AlneVan.Data.TransactionManager"/> object.</param>
		/// <param name="whereClause">Specify the WHERE clause to filter results.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows returned by the whereClause, without paging.</param>
		/// <returns>A <see cref="AlneVan.Entities.TList<TbCustomer>"/> instance.</returns>
		public override TList<TbCustomer> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// Stays -1 unless the second result set supplies a total, including on the early
			// return for a semicolon.
			count = -1;

			// A null clause becomes empty, which splits into one empty part. That part is skipped
			// below, so every column parameter stays null.
			if ( whereClause == null)
			    whereClause = String.Empty;
			// Any semicolon anywhere, even inside a quoted value, returns an empty list without
			// touching the database.
			if ( whereClause.IndexOf(";")>-1)
			    return new TList<TbCustomer>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBCustomer_Find", _useStoredProcedure);
							
			// Checked case-sensitively on the original text, and only at index above 0. One flag
			// covers the whole clause, so a mix of AND and OR is sent as OR.
			bool searchUsingOR = false;
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
					
			// Every column parameter starts as DBNull. Only columns named in the clause get a
			// value in the loop below.
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@IdCustomer", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoKtp", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Alamat", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Sales", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NamaToko", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@AlamatToko", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoTelp", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nofax", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoTelpToko", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Email", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bank", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoRekening", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@AtasNama", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Status", DbType.AnsiString, System.DBNull.Value);
			
			// Example: "Nama = 'X1' AND Status='A'" becomes "nama = 'x1'|status='a'" and splits
			// into two parts. ToLower also lowercases the values, and only upper-case AND and OR
			// separate parts.
			string[] words = whereClause.Replace(" AND ", "|").Replace(" OR ", "|").ToLower().Split('|');
			char[] splitter = {'='};
			char[] trimmer = {'\''};
			
			foreach (string word in words)
			{	
			
				// The name must be followed by a space or '=', so "namatoko=..." does not fall
				// into the "nama" branch. Remove drops exactly the name's length (10 here, 4 for
				// nama). Example: "nama = 'x1'" goes through Remove, Trim, TrimStart('='), Trim
				// and Trim('\'') to "x1".
				if ( word.Trim().StartsWith("idcustomer ") ||  word.Trim().StartsWith("idcustomer=") )
				{
					database.SetParameterValue(commandWrapper, "@IdCustomer", word.Trim().Remove(0, 10).Trim().TrimStart(splitter).Trim().Trim(trimmer));
				}
				else if ( word.Trim().StartsWith("noktp ") ||  word.Trim().StartsWith("noktp=") )
				{
					database.SetParameterValue(commandWrapper, "@NoKtp", word.Trim().Remove(0, 5).Trim().TrimStart(splitter).Trim().Trim(trimmer));
				}
				else if ( word.Trim().StartsWith("nama ") ||  word.Trim().StartsWith("nama=") )
				{
					database.SetParameterValue(commandWrapper, "@Nama", word.Trim().Remove(0, 4).Trim().TrimStart(splitter).Trim().Trim(trimmer));
				}
				else if ( word.Trim().StartsWith("alamat ") ||  word.Trim().StartsWith("alamat=") )
				{
					database.SetParameterValue(commandWrapper, "@Alamat", word.Trim().Remove(0, 6).Trim().TrimStart(splitter).Trim().Trim(trimmer));
				}
				else if ( word.Trim().StartsWith("sales ") ||  word.Trim().StartsWith("sales=") )
				{
					database.SetParameterValue(commandWrapper, "@Sales", word.Trim().Remove(0, 5).Trim().TrimStart(splitter).Trim().Trim(trimmer));
				}
				else if ( word.Trim().StartsWith("namatoko ") ||  word.Trim().StartsWith("namatoko=") )
				{
					database.SetParameterValue(commandWrapper, "@NamaToko", word.Trim().Remove(0, 8).Trim().TrimStart(splitter).Trim().Trim(trimmer));
				}
				else if ( word.Trim().StartsWith("alamattoko ") ||  word.Trim().StartsWith("alamattoko=") )
				{
					database.SetParameterValue(commandWrapper, "@AlamatToko", word.Trim().Remove(0, 10).Trim().TrimStart(splitter).Trim().Trim(trimmer));
				}
				else if ( word.Trim().StartsWith("notelp ") ||  word.Trim().StartsWith("notelp=") )
				{
					database.SetParameterValue(commandWrapper, "@NoTelp", word.Trim().Remove(0, 6).Trim().TrimStart(splitter).Trim().Trim(trimmer));
				}
				else if ( word.Trim().StartsWith("nofax ") ||  word.Trim().StartsWith("nofax=") )
				{
					database.SetParameterValue(commandWrapper, "@Nofax", word.Trim().Remove(0, 5).Trim().TrimStart(splitter).Trim().Trim(trimmer));
				}
				else if ( word.Trim().StartsWith("notelptoko ") ||  word.Trim().StartsWith("notelptoko=") )
				{
					database.SetParameterValue(commandWrapper, "@NoTelpToko", word.Trim().Remove(0, 10).Trim().TrimStart(splitter).Trim().Trim(trimmer));
				}
				else if ( word.Trim().StartsWith("email ") ||  word.Trim().StartsWith("email=") )
				{
					database.SetParameterValue(commandWrapper, "@Email", word.Trim().Remove(0, 5).Trim().TrimStart(splitter).Trim().Trim(trimmer));
				}
				else if ( word.Trim().StartsWith("bank ") ||  word.Trim().StartsWith("bank=") )
				{
					database.SetParameterValue(commandWrapper, "@Bank", word.Trim().Remove(0, 4).Trim().TrimStart(splitter).Trim().Trim(trimmer));
				}
				else if ( word.Trim().StartsWith("norekening ") ||  word.Trim().StartsWith("norekening=") )
				{
					database.SetParameterValue(commandWrapper, "@NoRekening", word.Trim().Remove(0, 10).Trim().TrimStart(splitter).Trim().Trim(trimmer));
				}
				else if ( word.Trim().StartsWith("atasnama ") ||  word.Trim().StartsWith("atasnama=") )
				{
					database.SetParameterValue(commandWrapper, "@AtasNama", word.Trim().Remove(0, 8).Trim().TrimStart(splitter).Trim().Trim(trimmer));
				}
				else if ( word.Trim().StartsWith("status ") ||  word.Trim().StartsWith("status=") )
				{
					database.SetParameterValue(commandWrapper, "@Status", word.Trim().Remove(0, 6).Trim().TrimStart(splitter).Trim().Trim(trimmer));
				}
				
				else if (word.Trim().Length > 0)
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + word);
			}
			
			IDataReader reader = null;
			TList<TbCustomer> tmpCollection = new TList<TbCustomer>();
				
			try
			{
				// Raised inside the try, so the reader is still closed if a handler or the
				// execution throws.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fill receives start and pageLength and picks which rows of the result go into
				// the list.
				Fill(reader, tmpCollection, start, pageLength);
				
				// The total comes from the first column of the first row of a second result set.
				// Without one, count keeps -1.
				if ( reader.NextResult() && reader.Read() )
				{
					count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			}
			finally
			{
				// The reader is closed on success and on failure. Nulling commandWrapper only
				// drops this method's local reference.
				if ( reader != null )
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmpCollection;
		}
		
		/// <summary>
		/// Gets a <see cref="AlneVan.Entities.TList<TbCustomer>"/> instance from the persistence by calling Dynamic Select.
		/// </summary>
		/// <param name="transactionManager">The <see cref="AlneVan.Data.TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="AlneVan.Data.Bases.IFilterParameterCollection"/> containing the parameters.</param>
		/// <param name="orderBy">A <see cref="string"/> containing the OrderBy expression or "" if not used.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows returned by the whereClause, without paging.</param>
		/// <returns>A <see cref="AlneVan.Entities.TList<TbCustomer>"/> instance.</returns>
		public override TList<TbCustomer> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null filter collection becomes an empty one, so the loop below adds no parameters.
			SqlFilterParameterCollection sqlParams = null;
			
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);					
			// This overload hands the column type, filters, orderBy, start and pageLength to
			// GetCommandWrapper instead of the stored-procedure flag. Paging is built into the
			// command there, which is why Fill below reads every returned row.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBCustomer_Find_Dynamic", typeof(TbCustomerColumn), sqlParams, orderBy, start, pageLength);
			
			for (int i = 0; i < sqlParams.Count; i++)
			{
				// Each filter contributes a parameter with its own name, DbType and value, in
				// collection order.
				SqlFilterParameter param = sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());				
			}			
			
			TList<TbCustomer> tmpCollection = new TList<TbCustomer>();
			IDataReader reader = null;
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Start 0 and length int.MaxValue keep every row the command returns.
				Fill(reader, tmpCollection, 0, int.MaxValue);
				// Unlike GetAll and GetByIdCustomer, the count defaults to the rows read. For
				// example, 25 rows gives 25 until a second result set replaces it with the full
				// total.
				count = tmpCollection.Count;
				
				if ( reader.NextResult() && reader.Read() )
				{
					count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			}
			finally
			{
				if ( reader != null )
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmpCollection;
		}

		#endregion

		#region GetAll Methods

		 /// <summary>
		/// Gets All rows from the TBCustomer table.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter to get total records for query</param>
		/// <returns>An <see cref="TList{TbCustomer}"/> object.</returns>
		public override TList<TbCustomer> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// No parameters are added, so any filtering or paging happens only through start and
			// pageLength in Fill.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBCustomer_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbCustomer> tmpCollection = new TList<TbCustomer>();
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpCollection));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// If Fill throws, count is never assigned, but the exception leaves the method, so
				// no caller sees an unset value.
				Fill(reader, tmpCollection, start, pageLength);
				// Set after Fill and kept at -1 unless the procedure returns a total in a second
				// result set.
				count = -1;
				
				if ( reader.NextResult() && reader.Read() )
				{
				    count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpCollection));
			}
			finally
			{
				if ( reader != null )
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmpCollection;
		}
		
		 /// <summary>
		/// Gets All rows from the TBCustomer table.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="whereClause">Specify the WHERE clause to filter results.</param>
		/// <param name="orderBy">Specify the ORDER BY clause to order results.</param>
		/// <param name="count">Out parameter to get total records for query</param>
		/// <returns>An <see cref="TList{TbCustomer}"/> object.</returns>
		public override AlneVan.Entities.TList<TbCustomer> GetPaged(AlneVan.Data.TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBCustomer_GetPaged", _useStoredProcedure);

			// Only for text commands: each occurrence of SqlUtil.PAGE_INDEX gets 8 hex characters
			// from a new GUID appended (token plus something like "3f2a9c1b"). This gives every
			// call its own distinct name wherever that token appears in the SQL.
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			// The where and order-by texts go to the command unchanged as Unicode strings, so no
			// Find-style parsing or semicolon check applies here.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent as @PageIndex and pageLength as @PageSize, so the server returns one
			// page and Fill below keeps all of it.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbCustomer> tmpCollection = new TList<TbCustomer>();
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmpCollection));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, tmpCollection, 0, int.MaxValue);
				// Defaults to the rows on this page and is replaced by the server's total when a
				// second result set is present.
				count = tmpCollection.Count;
				
				if ( reader.NextResult() && reader.Read() )
				{
					count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmpCollection));
			}
			catch(Exception)
			{
			    // The exception is rethrown unchanged, and the finally block still closes the
			    // reader.
			    throw;
			}
			finally
			{
				if ( reader != null )
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmpCollection;
		}

		#endregion

		#region GetByIdCustomer
		
		/// <summary>
		/// Gets a row from the TBCustomer table.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="_idCustomer">Key field of the TBCustomer table.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="AlneVan.Entities.TbCustomer"/> object.</returns>
		public override AlneVan.Entities.TbCustomer GetByIdCustomer(TransactionManager transactionManager, string _idCustomer, int start, int pageLength, out int count)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBCustomer_GetByIdCustomer", _useStoredProcedure);
			// The id is sent as the only filter, and start and pageLength are applied afterwards
			// by Fill.
			database.AddInParameter(commandWrapper, "@IdCustomer", DbType.AnsiString, _idCustomer);
			
			IDataReader reader = null;
			TList<TbCustomer> tmpCollection = new TList<TbCustomer>();
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCustomer", tmpCollection));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, tmpCollection, start, pageLength);
				// Set after Fill and kept at -1 unless a second result set supplies a total.
				count = -1;
				
				if ( reader.NextResult() && reader.Read() )
				{
				    count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCustomer", tmpCollection));
			}
			finally
			{
				if ( reader != null )
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			// One row returns that entity and no rows returns null. Two or more rows for the key
			// throw, so callers never get an arbitrary pick.
			if ( tmpCollection.Count == 1 )
			{
				return tmpCollection[0];
			}
			else if ( tmpCollection.Count == 0 )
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
					
		/// <summary>
		/// BulkInsert
		/// </summary>
		public override void BulkInsert(AlneVan.Data.TransactionManager transactionManager, AlneVan.Entities.TList<AlneVan.Entities.TbCustomer> entities)
		{
			
			// Built in one of two ways, and always closed in the finally block after the write.
			SqlBulkCopy bulkCopy = null;
			// An open transaction manager supplies its connection and transaction, so the bulk
			// copy commits or rolls back with the caller's work. A closed or absent one makes
			// SqlBulkCopy open its own connection from _connectionString.
			if ( transactionManager != null && transactionManager.IsOpen )
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce the table's constraints on the copied
				// rows.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
			bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);			
			}
			
			// 360 seconds for the whole copy before it times out.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBCustomer";
			// The in-memory table's columns carry the destination's column names. Only IDCustomer
			// disallows nulls, matching its use as the key elsewhere in this class.
			DataTable table = new DataTable();
            
			DataColumn column;
			DataRow row;

			// Create new DataColumn, set DataType, ColumnName and add to DataTable	
			column = table.Columns.Add("IDCustomer", typeof(System.String));
			column.AllowDBNull = false;
			column = table.Columns.Add("NoKTP", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Nama", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Alamat", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Sales", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("NamaToko", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("AlamatToko", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("NoTelp", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("NOFAX", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("NoTelpToko", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Email", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Bank", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("NoRekening", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("AtasNama", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Status", typeof(System.String));
			column.AllowDBNull = true;
						
			// Create Column Maping
			bulkCopy.ColumnMappings.Add("IDCustomer", "IDCustomer");
			// Each source column maps to the destination column of the same name. NOFAX is filled
			// from the entity's Nofax property below.
			bulkCopy.ColumnMappings.Add("NoKTP", "NoKTP");
			bulkCopy.ColumnMappings.Add("Nama", "Nama");
			bulkCopy.ColumnMappings.Add("Alamat", "Alamat");
			bulkCopy.ColumnMappings.Add("Sales", "Sales");
			bulkCopy.ColumnMappings.Add("NamaToko", "NamaToko");
			bulkCopy.ColumnMappings.Add("AlamatToko", "AlamatToko");
			bulkCopy.ColumnMappings.Add("NoTelp", "NoTelp");
			bulkCopy.ColumnMappings.Add("NOFAX", "NOFAX");
			bulkCopy.ColumnMappings.Add("NoTelpToko", "NoTelpToko");
			bulkCopy.ColumnMappings.Add("Email", "Email");
			bulkCopy.ColumnMappings.Add("Bank", "Bank");
			bulkCopy.ColumnMappings.Add("NoRekening", "NoRekening");
			bulkCopy.ColumnMappings.Add("AtasNama", "AtasNama");
			bulkCopy.ColumnMappings.Add("Status", "Status");
			
			
			foreach (TbCustomer entity in entities)
			{
	    		// Only entities in the Added state are copied. Modified, unchanged and deleted
	    		// entities are skipped, so a list with none Added writes an empty table.
	    		if (entity.EntityState != EntityState.Added) {continue;} 
							
				row = table.NewRow();

				row["IDCustomer"] = entity.IdCustomer;
				row["NoKTP"] = entity.NoKtp;
				row["Nama"] = entity.Nama;
				row["Alamat"] = entity.Alamat;
				row["Sales"] = entity.Sales;
				row["NamaToko"] = entity.NamaToko;
				row["AlamatToko"] = entity.AlamatToko;
				row["NoTelp"] = entity.NoTelp;
				row["NOFAX"] = entity.Nofax;
				row["NoTelpToko"] = entity.NoTelpToko;
				row["Email"] = entity.Email;
				row["Bank"] = entity.Bank;
				row["NoRekening"] = entity.NoRekening;
				row["AtasNama"] = entity.AtasNama;
				row["Status"] = entity.Status;
												
				// Add the row to the DataTable
				table.Rows.Add(row);				
				
			}
			 	
			try
			{
				// Every collected row is sent in one call. If it fails, the exception leaves the
				// method and no entity is accepted.
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (TbCustomer entity in entities)
			{
			    // The same Added filter as above selects the entities that were copied, and only
			    // those are accepted after a successful write.
			    if (entity.EntityState != EntityState.Added) {continue;}
				entity.AcceptChanges();
			}			
		}
		
		#endregion
		
		#region Insert Methods
			
		/// <summary>
		/// Inserts a AlneVan.Entities.TbCustomer object into the database by calling an 'INSERT' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="AlneVan.Data.TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="AlneVan.Entities.TbCustomer"/> object.</param>
		public override bool Insert(TransactionManager transactionManager, TbCustomer entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBCustomer_Insert", _useStoredProcedure);
			
			// Every column, key included, is sent as AnsiString from the entity's current values.
			database.AddInParameter(commandWrapper, "@IdCustomer", DbType.AnsiString, entity.IdCustomer);
			database.AddInParameter(commandWrapper, "@NoKtp", DbType.AnsiString, entity.NoKtp);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Alamat", DbType.AnsiString, entity.Alamat);
			database.AddInParameter(commandWrapper, "@Sales", DbType.AnsiString, entity.Sales);
			database.AddInParameter(commandWrapper, "@NamaToko", DbType.AnsiString, entity.NamaToko);
			database.AddInParameter(commandWrapper, "@AlamatToko", DbType.AnsiString, entity.AlamatToko);
			database.AddInParameter(commandWrapper, "@NoTelp", DbType.AnsiString, entity.NoTelp);
			database.AddInParameter(commandWrapper, "@Nofax", DbType.AnsiString, entity.Nofax);
			database.AddInParameter(commandWrapper, "@NoTelpToko", DbType.AnsiString, entity.NoTelpToko);
			database.AddInParameter(commandWrapper, "@Email", DbType.AnsiString, entity.Email);
			database.AddInParameter(commandWrapper, "@Bank", DbType.AnsiString, entity.Bank);
			database.AddInParameter(commandWrapper, "@NoRekening", DbType.AnsiString, entity.NoRekening);
			database.AddInParameter(commandWrapper, "@AtasNama", DbType.AnsiString, entity.AtasNama);
			database.AddInParameter(commandWrapper, "@Status", DbType.AnsiString, entity.Status);
			
			int results = 0;
            
			// Handlers receive the entity as well as the command, both before and after execution.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
			}
			else
			{
			    results = Utility.ExecuteNonQuery( database, commandWrapper );				
			}

			// Runs after execution whatever the affected count. Aligning OriginalIdCustomer with
			// IdCustomer means a later Update sends the same value in both key parameters.
			entity.OriginalIdCustomer = entity.IdCustomer;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// A nonzero affected count converts to true, and 0 to false. The entity has already
			// been accepted either way.
			return (Convert.ToBoolean(results));
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing row in the TBCustomer table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="AlneVan.Data.TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="AlneVan.Entities.TbCustomer"/> object.</param>
		/// <remarks>Updates based on the primary key(s).</remarks>
		public override bool Update(TransactionManager transactionManager, TbCustomer entity)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBCustomer_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdCustomer", DbType.AnsiString, entity.IdCustomer);
			// Both the loaded key and the current key reach the procedure, so an entity whose
			// IdCustomer was edited still carries the value it was read with.
			database.AddInParameter(commandWrapper, "@OriginalIdCustomer", DbType.AnsiString, entity.OriginalIdCustomer);
			database.AddInParameter(commandWrapper, "@NoKtp", DbType.AnsiString, entity.NoKtp);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Alamat", DbType.AnsiString, entity.Alamat);
			database.AddInParameter(commandWrapper, "@Sales", DbType.AnsiString, entity.Sales);
			database.AddInParameter(commandWrapper, "@NamaToko", DbType.AnsiString, entity.NamaToko);
			database.AddInParameter(commandWrapper, "@AlamatToko", DbType.AnsiString, entity.AlamatToko);
			database.AddInParameter(commandWrapper, "@NoTelp", DbType.AnsiString, entity.NoTelp);
			database.AddInParameter(commandWrapper, "@Nofax", DbType.AnsiString, entity.Nofax);
			database.AddInParameter(commandWrapper, "@NoTelpToko", DbType.AnsiString, entity.NoTelpToko);
			database.AddInParameter(commandWrapper, "@Email", DbType.AnsiString, entity.Email);
			database.AddInParameter(commandWrapper, "@Bank", DbType.AnsiString, entity.Bank);
			database.AddInParameter(commandWrapper, "@NoRekening", DbType.AnsiString, entity.NoRekening);
			database.AddInParameter(commandWrapper, "@AtasNama", DbType.AnsiString, entity.AtasNama);
			database.AddInParameter(commandWrapper, "@Status", DbType.AnsiString, entity.Status);
			
			int results = 0;
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
			}
			else
			{
			    results = Utility.ExecuteNonQuery( database, commandWrapper );				
			}
			// Uses the entity's own tracking key, unlike Delete, which rebuilds the key from the
			// id.
			if (DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);

			// Moves the original key forward to the current one, so a following Update on this
			// entity sends the updated key as its original.
			entity.OriginalIdCustomer = entity.IdCustomer;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// A nonzero affected count converts to true. When no row matched, the result is false,
			// yet the entity has still been accepted above.
			return (Convert.ToBoolean(results));
		}
		
		#endregion
	}
}
