using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Collections.Generic;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbPromoProviderBase"/> implementation.
	/// It exposes methods for paging, selecting and filtering data. 
	/// Translation from the filter and order by parameters to the underlying datasource are
	/// provider specific and therefore also implemented by specific implementations of this class.
	/// </summary>
	public abstract class SqlTbPromoProviderBase : TbPromoProviderBase
	{
	#region Private variables

		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;

	#endregion
		
	#region Constructors

		/// <summary>
		/// Creates a new <see cref="SqlTbPromoProviderBase"/> instance.
		/// </summary>
		public SqlTbPromoProviderBase() : base() {}
		
		/// <summary>
		/// Creates a new <see cref="SqlTbPromoProviderBase"/> instance.
		/// </summary>
		public SqlTbPromoProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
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
		public string ConnectionString
		{
			set { this._connectionString = value; }
			get { return this._connectionString; }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to use stored procedures.
		/// </summary>
		public bool UseStoredProcedure
		{
			set { this._useStoredProcedure = value; }
			get { return this._useStoredProcedure; }
		}
		
		/// <summary>
		/// Gets or sets the database Provider Invariant Name.
		/// </summary>
		public string ProviderInvariantName
		{
			set { this._providerInvariantName = value; }
			get { return this._providerInvariantName; }
		}

	#endregion
	
		/// <summary>	
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodePromo">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, System.String _kodePromo)
		{
		
			// Create instance of the database class.
			SqlDatabase database = new SqlDatabase(_connectionString);
				// When _useStoredProcedure is false, the helper supplies equivalent command text
				// in place of the procedure call.
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPromo_Delete", _useStoredProcedure);
				
			// Create Parameters
			database.AddInParameter(commandWrapper, "@KodePromo", DbType.AnsiString, _kodePromo);
	
			// Set DataSource Information for Auditing
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			// Execute command
				if ( transactionManager != null )
				{
					results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
				}
				else
				{
					results = Utility.ExecuteNonQuery(database, commandWrapper);
				}
			
			// Once deleted, the entity is dropped from the tracking cache so a later lookup cannot
			// return the removed row from memory.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				var __key = EntityLocator.ConstructKeyFromPkItems(typeof(TbPromo), _kodePromo);
				EntityManager.StopTracking(__key);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows, for example when the key was not found, gives false and does not
			// throw. Any other count gives true.
			if (results == 0)
			{
				return false;
			}
			else
			{
				commandWrapper = null;
				return System.Convert.ToBoolean(results);
			}
		}
		
		
		
		/// <summary>
		///		Fills a <see cref="TList{TbPromo}"/> from the DataSource with the specified SQL filter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The filter, with conditions joined by AND or OR.</param>
		/// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">out. Number of total items.</param>
		/// <returns>A <see cref="TList{TbPromo}"/> object.</returns>
		public override TList<TbPromo> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
            // -1 means "total unknown". It is also what callers see when the filter is rejected.
            count = -1;
					
			// Any semicolon anywhere in the filter ends the search at once: an empty list comes
			// back, no query runs, and count stays -1.
			if ( whereClause == null )
				whereClause = String.Empty;
			if ( whereClause.IndexOf(";") > -1 )
				return new TList<TbPromo>();
						
			// Create new instance of the database
			SqlDatabase database = new SqlDatabase(_connectionString);
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPromo_Find", _useStoredProcedure);
			
			// Use the OR search?
			bool useOR = false;
			// A single " OR " anywhere switches the whole search to OR mode. Mixed AND/OR filters
			// are not grouped; every condition is joined the same way. The match is
			// case-sensitive, so " or " in lowercase does not count.
			if ( whereClause.IndexOf(" OR ") > 0 )
				useOR = true;
					
			// Create Parameters
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, useOR);
			// Every filter parameter starts as NULL, and only the columns named in the filter get
			// a value. This relies on the procedure treating a NULL parameter as "no condition on
			// this column".
			database.AddInParameter(commandWrapper, "@KodePromo", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kodebarang", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@JumlahMin", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiskonPersen", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiskonRp", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaSatuan", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Mulai", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Sampai", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, DBNull.Value);
	
		// The split happens before lowercasing, so only uppercase " AND " and " OR " separate
		// conditions. The lowercasing then applies to the values as well as the column names. For
		// example, "KodePromo = 'P01' AND Kodebarang = 'B7'" becomes ["kodepromo = 'p01'",
		// "kodebarang = 'b7'"].
		whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
		string[] Parameters = whereClause.ToLower().Split('|');
		char[] Separador = new char[]{'='};
		char[] Buang = new char[]{'\''}; 

        // Each condition must start with a known column name followed by a space or '='. The same
        // name checked with a trailing '=' also accepts "name=value" with no spaces.
        foreach (string Parameter in Parameters)
				if (Parameter.Trim().StartsWith("kodepromo ") || Parameter.Trim().StartsWith("kodepromo="))
				{
					// Remove(0,9) drops exactly the length of "kodepromo". Then the '=', the
					// surrounding spaces and the single quotes are stripped. For example,
					// "kodepromo = 'p01'" becomes "p01". Each branch below removes the length of
					// its own column name, so a renamed column needs a new count. Only '=' is
					// understood; any other operator stays inside the value.
					database.SetParameterValue(commandWrapper, "@KodePromo", Parameter.Trim().Remove(0,9).Trim().TrimStart(Separador).Trim().Trim(Buang));
				}
			else if (Parameter.Trim().StartsWith("kodebarang ") || Parameter.Trim().StartsWith("kodebarang="))
				{
					database.SetParameterValue(commandWrapper, "@Kodebarang", Parameter.Trim().Remove(0,10).Trim().TrimStart(Separador).Trim().Trim(Buang));
				}
			else if (Parameter.Trim().StartsWith("jumlahmin ") || Parameter.Trim().StartsWith("jumlahmin="))
				{
					// Numeric and date values are passed as the trimmed text. Conversion to the
					// parameter's DbType happens when the command runs, so text that is not a
					// number or date fails there, not here.
					database.SetParameterValue(commandWrapper, "@JumlahMin", Parameter.Trim().Remove(0,9).Trim().TrimStart(Separador).Trim().Trim(Buang));
				}
			else if (Parameter.Trim().StartsWith("diskonpersen ") || Parameter.Trim().StartsWith("diskonpersen="))
				{
					database.SetParameterValue(commandWrapper, "@DiskonPersen", Parameter.Trim().Remove(0,12).Trim().TrimStart(Separador).Trim().Trim(Buang));
				}
			else if (Parameter.Trim().StartsWith("diskonrp ") || Parameter.Trim().StartsWith("diskonrp="))
				{
					database.SetParameterValue(commandWrapper, "@DiskonRp", Parameter.Trim().Remove(0,8).Trim().TrimStart(Separador).Trim().Trim(Buang));
				}
			else if (Parameter.Trim().StartsWith("hargasatuan ") || Parameter.Trim().StartsWith("hargasatuan="))
				{
					database.SetParameterValue(commandWrapper, "@HargaSatuan", Parameter.Trim().Remove(0,11).Trim().TrimStart(Separador).Trim().Trim(Buang));
				}
			else if (Parameter.Trim().StartsWith("mulai ") || Parameter.Trim().StartsWith("mulai="))
				{
					database.SetParameterValue(commandWrapper, "@Mulai", Parameter.Trim().Remove(0,5).Trim().TrimStart(Separador).Trim().Trim(Buang));
				}
			else if (Parameter.Trim().StartsWith("sampai ") || Parameter.Trim().StartsWith("sampai="))
				{
					database.SetParameterValue(commandWrapper, "@Sampai", Parameter.Trim().Remove(0,6).Trim().TrimStart(Separador).Trim().Trim(Buang));
				}
			else if (Parameter.Trim().StartsWith("keterangan ") || Parameter.Trim().StartsWith("keterangan="))
				{
					database.SetParameterValue(commandWrapper, "@Keterangan", Parameter.Trim().Remove(0,10).Trim().TrimStart(Separador).Trim().Trim(Buang));
				}
				else if (Parameter.Trim().Length > 0)
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: "+Parameter);

            // A condition naming no known column has already thrown ArgumentException above,
            // before any database work.
            IDataReader rdr = null;
            TList<TbPromo> tmpTbPromo = new TList<TbPromo>();

            try
            {
                // Paging here is applied on the client: Fill skips to start and keeps pageLength
                // rows from the full result.
                OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpTbPromo));
                if ( transactionManager != null )
                {
                    rdr = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    rdr = Utility.ExecuteReader(database, commandWrapper);
                }
                    
                // Read all records
                TbPromoProviderBaseCore.Fill(rdr, tmpTbPromo, start, pageLength);
                			
                // Get results
                rdr.NextResult();
                // The procedure's second result set holds the total row count. If it is absent,
                // count keeps the -1 set at the top of the method.
                if ( rdr.Read() )
                {
                    count = rdr.GetInt32(0);
                }

                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpTbPromo));
            }
            finally
            {
                // Close the data reader
                if ( rdr != null )
                {
                    rdr.Close();
                }
                commandWrapper = null;
            }

            return tmpTbPromo;
        }
		
		/// <summary>
		/// Returns a typed collection of <c>TbPromo</c> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="orderBy">The sort expression.</param>
		/// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">out. The number of total items.</param>
		/// <returns>Returns a typed collection of TbPromo objects.</returns>               
		public override TList<TbPromo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams;
			
			// Create a temporary variable to hold all filters
			if ( parameters == null )
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
			
			// Create new instance of the database
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Filters, ordering and paging are all built into this command, so the reader already
			// holds only the requested page.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPromo_Find_Dynamic", typeof(TbPromoColumn), sqlParams, orderBy, start , pageLength);

			foreach (SqlFilterParameter param in sqlParams)
			{
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}			

			TList<TbPromo> tmpTbPromo = new TList<TbPromo>(); 

			IDataReader rdr = null;
			try
			{
				// Execute command
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpTbPromo));
				if ( transactionManager != null )
				{
					rdr = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					rdr = Utility.ExecuteReader(database, commandWrapper);
				}
                
				// Read all records
                TbPromoProviderBaseCore.Fill(rdr, tmpTbPromo, 0, int.MaxValue);
                // Fill reads every returned row, because paging was applied by the command. The
                // page size is only the fallback total, used when no count result set follows.
                count = tmpTbPromo.Count;

                rdr.NextResult();
                if ( rdr.Read() )
                {
                    // A second result set, when present, replaces the fallback with the full total
                    // across all pages.
                    count = rdr.GetInt32(0);
                }
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpTbPromo));
			}
			finally
			{
				// Close the DataReader
				if ( rdr != null )
				{
					rdr.Close();
				}
					commandWrapper = null;
			}
			
			return tmpTbPromo;
		}
		

		/// <summary>
		/// Returns rows from the DataSource.
		/// </summary>
		/// <returns>Returns a typed collection of TbPromo objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">out. Number of total items.</param>
		public override TList<TbPromo> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			
		// Create new instance of the database
		SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPromo_Get_List", _useStoredProcedure);

			
			IDataReader rdr = null;
			TList<TbPromo> tmpTbPromo = new TList<TbPromo>();

            try
            {
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpTbPromo));
                if ( transactionManager != null )
                {
                    rdr = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    rdr = Utility.ExecuteReader(database, commandWrapper);
                }
                // Read all records
                TbPromoProviderBaseCore.Fill(rdr, tmpTbPromo, start, pageLength);
                count = -1;

                rdr.NextResult();
                if ( rdr.Read() )
                {
                    count = rdr.GetInt32(0);
                }
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpTbPromo));
            }
            finally
            {
                // Close the reader
                if ( rdr != null )
                {
                    rdr.Close();
                }
                commandWrapper = null;
            }

            return tmpTbPromo;
		}
		

		/// <summary>
		/// Gets a page of data from the DataSource.
		/// It invokes a <b>dbo.TBPromo_GetPaged</b> stored procedure.
		/// </summary>
		/// <returns>A <see cref="TList{TbPromo}"/> instance.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="whereClause">The filter (does not include the <c>WHERE</c> keyword).</param>
		/// <param name="orderBy">The sort expression (does not include the <c>ORDER BY</c> keyword).</param>
		/// <param name="start">An <see cref="int"/> specifying the row number at which to start reading.</param>
        /// <param name="pageLength">An <see cref="int"/> specifying number of rows to return.</param>
        /// <param name="count">out. An <see cref="int"/> specifying the total number of items.</param>
		public override TList<TbPromo> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPromo_GetPaged", _useStoredProcedure);
			
			// Give the page index placeholder of a text command a unique name.
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				#pragma warning disable 0618
				// A text command may be embedded in a larger batch. Adding 8 hex characters from a
				// new GUID gives its page-index placeholder a name that cannot clash with another
				// copy of the same text.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(
					SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
				#pragma warning restore 0618
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is passed as the page index, not as a row offset, so the procedure decides
			// which rows that page covers.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			// Execute command
			IDataReader rdr = null;
			TList<TbPromo> tmpTbPromo = new TList<TbPromo>();
            try
            {
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmpTbPromo));
                if ( transactionManager != null )
                {
                    rdr = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    rdr = Utility.ExecuteReader(database, commandWrapper);
                }
    
                
                // Read all records
				TbPromoProviderBaseCore.Fill(rdr, tmpTbPromo, 0, int.MaxValue);
                // Paging is done by the procedure. The fallback total is just the rows returned.
                count = tmpTbPromo.Count;
                			
                // Get results
                rdr.NextResult();
                if ( rdr.Read() )
                {
                    count = rdr.GetInt32(0);
                }
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmpTbPromo));
            }
            catch (System.Exception)
            {
                // This rethrows with the original stack trace; the finally block still closes the
                // reader.
                throw;
            }
            finally
            {
                // Close the data reader
                if ( rdr != null )
                {
                    rdr.Close();
                }
                commandWrapper = null;
            }

            return tmpTbPromo;
        }
		
		/// <summary>
		/// Returns the rows from the DataSource that match the parameter.
		/// </summary>
		/// <returns>Returns a <see cref="TbPromo"/> instance.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodePromo">. Primary Key.</param>
		/// <param name="start">An <see cref="int"/> specifying the row number at which to start reading.</param>
        /// <param name="pageLength">An <see cref="int"/> specifying number of rows to return.</param>
        /// <param name="count">out. Number of total items.</param>
		public override TbPromo GetByKodePromo(TransactionManager transactionManager, System.String _kodePromo, int start, int pageLength, out int count)
		{
			// Create new instance of the database
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPromo_GetByKodePromo", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@KodePromo", DbType.AnsiString, _kodePromo);
			
			IDataReader rdr = null;
			TList<TbPromo> tmpTbPromo = new TList<TbPromo>();

            try
            {
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByKodePromo", tmpTbPromo));
                if ( transactionManager != null )
                {
                    rdr = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    rdr = Utility.ExecuteReader(database, commandWrapper);
                }
                // Read all records
                TbPromoProviderBaseCore.Fill(rdr, tmpTbPromo, start, pageLength);
                // With no count result set this stays -1, even when a row was found.
                count = -1;

                // Get total number of records
                rdr.NextResult();
                if ( rdr.Read() )
                {
                    count = rdr.GetInt32(0);
                }
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByKodePromo", tmpTbPromo));
            }
            finally
            {
                // Close the data reader
                if ( rdr != null )
                {
                    rdr.Close();
                }
                commandWrapper = null;
            }

            // KodePromo is the primary key, so at most one row is expected. Zero rows return null,
            // and more than one throws DataException instead of picking a row.
            if (tmpTbPromo.Count == 1)
            {
                return tmpTbPromo[ 0 ];
            }
            else if (tmpTbPromo.Count == 0)
            {
                return null;
            }
            else
            {
			    throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		/// <summary>
		/// Bulk inserts the newly added TbPromo objects of a list.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">TbPromo List to bulk insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbPromo> entities)
		{
		
			SqlBulkCopy bulkCopy = null;
		
			// Inside an open transaction, the bulk copy reuses that transaction's connection and
			// transaction, so the rows commit or roll back with it. Otherwise it opens its own
			// connection from the connection string.
			if ( transactionManager != null && transactionManager.IsOpen )
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table check constraints during the
				// copy.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds: six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBPromo";
			
			DataTable dataTable = new DataTable();
			
			DataColumn column1 = dataTable.Columns.Add("KodePromo", typeof(string));
			// KodePromo is the key and may not be null. A null code fails when the row is added to
			// the table, before anything is sent to the server.
			column1.AllowDBNull = false;
			DataColumn column2 = dataTable.Columns.Add("Kodebarang", typeof(string));
			column2.AllowDBNull = true;
			DataColumn column3 = dataTable.Columns.Add("JumlahMin", typeof(decimal));
			column3.AllowDBNull = true;
			DataColumn column4 = dataTable.Columns.Add("DiskonPersen", typeof(decimal));
			column4.AllowDBNull = true;
			DataColumn column5 = dataTable.Columns.Add("DiskonRp", typeof(decimal));
			column5.AllowDBNull = true;
			DataColumn column6 = dataTable.Columns.Add("HargaSatuan", typeof(decimal));
			column6.AllowDBNull = true;
			DataColumn column7 = dataTable.Columns.Add("Mulai", typeof(DateTime));
			column7.AllowDBNull = true;
			DataColumn column8 = dataTable.Columns.Add("Sampai", typeof(DateTime));
			column8.AllowDBNull = true;
			DataColumn column9 = dataTable.Columns.Add("Keterangan", typeof(string));
			column9.AllowDBNull = true;

			// Add Column Mappings
			bulkCopy.ColumnMappings.Add("KodePromo", "KodePromo");
			bulkCopy.ColumnMappings.Add("Kodebarang", "Kodebarang");
			bulkCopy.ColumnMappings.Add("JumlahMin", "JumlahMin");
			bulkCopy.ColumnMappings.Add("DiskonPersen", "DiskonPersen");
			bulkCopy.ColumnMappings.Add("DiskonRp", "DiskonRp");
			bulkCopy.ColumnMappings.Add("HargaSatuan", "HargaSatuan");
			bulkCopy.ColumnMappings.Add("Mulai", "Mulai");
			bulkCopy.ColumnMappings.Add("Sampai", "Sampai");
			bulkCopy.ColumnMappings.Add("Keterangan", "Keterangan");
			
				
			foreach (TbPromo entity in entities)
			{
				// Only entities in the Added state are copied. Modified, deleted or unchanged
				// entities in the same list are ignored here.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				System.Data.DataRow row = dataTable.NewRow();
				row["KodePromo"] = entity.KodePromo;
				row["Kodebarang"] = entity.Kodebarang;
				// Nullable values are boxed when present and become DBNull otherwise, because a
				// DataRow cannot store a null Nullable directly.
				row["JumlahMin"] = entity.JumlahMin.HasValue ? (object) entity.JumlahMin : DBNull.Value;
				row["DiskonPersen"] = entity.DiskonPersen.HasValue ? (object) entity.DiskonPersen : DBNull.Value;
				row["DiskonRp"] = entity.DiskonRp.HasValue ? (object) entity.DiskonRp : DBNull.Value;
				row["HargaSatuan"] = entity.HargaSatuan.HasValue ? (object) entity.HargaSatuan : DBNull.Value;
				row["Mulai"] = entity.Mulai.HasValue ? (object) entity.Mulai : DBNull.Value;
				row["Sampai"] = entity.Sampai.HasValue ? (object) entity.Sampai : DBNull.Value;
				row["Keterangan"] = entity.Keterangan;

				dataTable.Rows.Add(row);
			}

			// All rows are sent in one call. If it throws, the loop below never runs, so every
			// entity keeps its Added state and can be retried.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (TbPromo entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				// State is accepted only after the server write succeeded. The state check repeats
				// here so that entities that were not copied keep their state.
				entity.AcceptChanges();
			}
		}
		
		/// <summary>
		/// Inserts a TbPromo object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TbPromo object to insert.</param>
		/// <returns>Returns true if inserted successfully, false otherwise.</returns>		
		public override bool Insert(TransactionManager transactionManager, TbPromo entity)
		{
		
			// Create instance of the database class.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPromo_Insert", _useStoredProcedure);

			
			// Create Parameters

			database.AddInParameter(commandWrapper, "@KodePromo", DbType.AnsiString, entity.KodePromo);
			database.AddInParameter(commandWrapper, "@Kodebarang", DbType.AnsiString, entity.Kodebarang);
			database.AddInParameter(commandWrapper, "@JumlahMin", DbType.Decimal, (entity.JumlahMin.HasValue) ? (object) entity.JumlahMin.Value : DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiskonPersen", DbType.Decimal, (entity.DiskonPersen.HasValue) ? (object) entity.DiskonPersen.Value : DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiskonRp", DbType.Decimal, (entity.DiskonRp.HasValue) ? (object) entity.DiskonRp.Value : DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaSatuan", DbType.Decimal, (entity.HargaSatuan.HasValue) ? (object) entity.HargaSatuan.Value : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Mulai", DbType.DateTime, (entity.Mulai.HasValue) ? (object) entity.Mulai.Value : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Sampai", DbType.DateTime, (entity.Sampai.HasValue) ? (object) entity.Sampai.Value : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
 
			
			int results = 0;

			// Execute command
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Recording the key as the original lets a later Update locate this row even if
			// KodePromo is changed afterwards.
			entity.OriginalKodePromo = entity.KodePromo;


			// Changes are accepted whatever the affected-row count was; the return value is the
			// only sign that no row was written.
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
		    // Any nonzero row count gives true, and zero gives false.
		    return System.Convert.ToBoolean(results);
		}
		

		/// <summary>
		/// Update an existing <see cref="TbPromo"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TbPromo object to update.</param>
		/// <returns>Returns true if updated successfully, false otherwise.</returns>
        public override bool Update(TransactionManager transactionManager, TbPromo entity)
        {
		
				// Create instance of the database class.
				SqlDatabase database = new SqlDatabase(_connectionString);
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPromo_Update", _useStoredProcedure);
		
			
			// Create Parameters

            database.AddInParameter(commandWrapper, "@KodePromo", DbType.AnsiString, entity.KodePromo);
            // The row is found by its original key, which allows KodePromo itself to be changed by
            // this update.
            database.AddInParameter(commandWrapper, "@OriginalKodePromo", DbType.AnsiString, entity.OriginalKodePromo);
            database.AddInParameter(commandWrapper, "@Kodebarang", DbType.AnsiString, entity.Kodebarang);
            database.AddInParameter(commandWrapper, "@JumlahMin", DbType.Decimal, (entity.JumlahMin.HasValue) ? (object) entity.JumlahMin.Value : DBNull.Value);
            database.AddInParameter(commandWrapper, "@DiskonPersen", DbType.Decimal, (entity.DiskonPersen.HasValue) ? (object) entity.DiskonPersen.Value : DBNull.Value);
            database.AddInParameter(commandWrapper, "@DiskonRp", DbType.Decimal, (entity.DiskonRp.HasValue) ? (object) entity.DiskonRp.Value : DBNull.Value);
            database.AddInParameter(commandWrapper, "@HargaSatuan", DbType.Decimal, (entity.HargaSatuan.HasValue) ? (object) entity.HargaSatuan.Value : DBNull.Value);
            database.AddInParameter(commandWrapper, "@Mulai", DbType.DateTime, (entity.Mulai.HasValue) ? (object) entity.Mulai.Value : DBNull.Value);
            database.AddInParameter(commandWrapper, "@Sampai", DbType.DateTime, (entity.Sampai.HasValue) ? (object) entity.Sampai.Value : DBNull.Value);
            database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
 
			
            int results = 0;
			// Execute command

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Tracking stops under the entity's current key, before the original key and state are
			// reset below.
			if(DataRepository.Provider.EnableEntityTracking)
				AlneVan.Entities.EntityManager.StopTracking(entity.EntityTrackingKey);

			// After the update the new key becomes the original one, so the next Update targets
			// the row under its changed key.
			entity.OriginalKodePromo = entity.KodePromo;

			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return System.Convert.ToBoolean(results);
		}
	}
}
