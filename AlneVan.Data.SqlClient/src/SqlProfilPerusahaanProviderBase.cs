using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using AlneVan.Entities;
using AlneVan.Data.Bases;

namespace AlneVan.Data.SqlClient
{
  /// <summary>
  /// This class is the Sql implementation of the Data Access Logic Component.
  /// </summary>
  public abstract class SqlProfilPerusahaanProviderBase : ProfilPerusahaanProviderBase
  {
    #region Private Fields

    private string _connectionString;
    private bool _useStoredProcedure;
    private string _providerInvariantName;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="SqlProfilPerusahaanProviderBase"/> class.
    /// </summary>
    public SqlProfilPerusahaanProviderBase()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SqlProfilPerusahaanProviderBase"/> class.
    /// </summary>
    /// <param name="connectionString">The connection string.</param>
    /// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
    /// <param name="providerInvariantName">The provider invariant name.</param>
    public SqlProfilPerusahaanProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
    {
    	_connectionString = connectionString;
    	_useStoredProcedure = useStoredProcedure;
    	_providerInvariantName = providerInvariantName;
    }

    #endregion

    #region Public Properties

		/// <summary>
		///	Gets or sets the ConnectionString property. 
		/// </summary>        
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}

		/// <summary>
		///	Gets or sets the UseStoredProcedure property. 
		/// </summary>        
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}

        /// <summary>
        /// Gets or sets the Provider Invariant Name.
        /// </summary>
        public string ProviderInvariantName
        {
            get { return _providerInvariantName; }
            set { _providerInvariantName = value; }
        }
    #endregion Public Properties

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Uses the Microsoft Enterprise Library. For more information, see <see href="http://www.codesmithtools.com/product/generator/netTiers/">Entlib Implementation</see>.
		/// </remarks>
		/// <param name="_namaPerusahaan">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _namaPerusahaan)
		{
			// Each call builds its own SqlDatabase from the connection string. When a
			// transactionManager is supplied, execution goes through it instead.
			Database database  = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ProfilPerusahaan_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@NamaPerusahaan", DbType.AnsiString, _namaPerusahaan);
			
			// Listeners are raised before execution, and again after tracking is stopped.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			// Execute command
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
				
			
			// Stop tracking if required (if entity is being tracked)
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The tracking entry is removed whatever the outcome, even when no row was
				// deleted, so a cached instance is never served after a delete attempt.
				string _entityTrackingKey = EntityLocator.ConstructKeyFromPkItems(typeof(ProfilPerusahaan), _namaPerusahaan);
				EntityManager.StopTracking(_entityTrackingKey);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means no row had this key. Any other count returns true.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
		
			return Convert.ToBoolean(results);
		}
		
		#region Find Methods

		/// <summary>
		///	Returns rows from the DataSource based on the filter specified.
		/// </summary>
		/// <remarks>
		/// The <c>whereClause</c> param is the filter being specified e.g
        /// "PropertyName1 = PropertyValue1 AND PropertyName1 = PropertyValue1 OR PropertyName1 = PropertyValue1".
		/// Results are constrained to params <c>start</c> (startRow) and <c>pageLength</c> (pageSize)
		/// <c>count</c> output parameter returns total number of records.
		/// Uses the Microsoft Enterprise Library. For more information, see <see href="http://www.codesmithtools.com/product/generator/netTiers/">Entlib Implementation</see>.
		/// </remarks>
		/// <param name="transactionManager">A  <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The filter parameter for the query (pass in null to ignore).</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">(out) Number of total rows</param>
		/// <returns>Returns a typed collection of ProfilPerusahaan objects.</returns>
		public override TList<ProfilPerusahaan> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// The count stays -1 when the command returns no second result set, or when the method
			// leaves early because the filter holds a semicolon.
			count = -1;
			
			// Check for an ; in the where parameter.  This kind of character will 
			// produce an Unclosed quotation mark error.
			if (whereClause == null)
				whereClause = String.Empty;
			if (whereClause.IndexOf(";") > -1)
				return new TList<ProfilPerusahaan>();
			
			string spName = String.Empty;
			string spParams = String.Empty;
			
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ProfilPerusahaan_Find", _useStoredProcedure);
			
			bool useSearchUsingOR = false;
			
			// Index 0 is excluded, so " OR " at the very start of the filter does not switch the
			// search to OR mode. A single OR anywhere else makes every term combine with OR,
			// because the procedure receives one flag for the whole filter.
			if (whereClause.IndexOf(" OR ") > 0)
				useSearchUsingOR = true;
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, useSearchUsingOR);
			
			// Every filter parameter starts as DBNull. Only the columns named in the filter are
			// given values; the others stay DBNull for the procedure.
			database.AddInParameter(commandWrapper, "@NamaPerusahaan", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@AlamatPerusahaan", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoTelpon", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoFax", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PinBb", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Email", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Website", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Logo", DbType.Binary, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Mesin", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Serial", DbType.AnsiString, System.DBNull.Value);
			
			// Replace " OR " and " AND " by | to retrieve value for parameters
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lower-casing the whole string also lower-cases the values, so every value reaches
			// the parameters in lower case.
			string[] val = whereClause.Length == 0 ? new string[0] : whereClause.ToLower().Split('|');
			
            foreach (string s in val)
			{
				
				// Each column is matched by its lower-case name followed by a space or "=". Remove
				// then cuts exactly that many characters. "nama perusahaan" is 15 characters, so
				// "nama perusahaan = 'abc'" leaves "= 'abc'", and the trims reduce that to abc.
				// Any new column needs its own prefix test and the matching length.
				if (s.Trim().StartsWith("nama perusahaan ") || s.Trim().StartsWith("nama perusahaan="))
				{
					database.SetParameterValue(commandWrapper, "@NamaPerusahaan", s.Trim().Remove(0,15).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				// "alamat perusahaan" is 17 characters, matching the Remove count.
				if (s.Trim().StartsWith("alamat perusahaan ") || s.Trim().StartsWith("alamat perusahaan="))
				{
					database.SetParameterValue(commandWrapper, "@AlamatPerusahaan", s.Trim().Remove(0,17).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				// "no telpon" is 9 characters.
				if (s.Trim().StartsWith("no telpon ") || s.Trim().StartsWith("no telpon="))
				{
					database.SetParameterValue(commandWrapper, "@NoTelpon", s.Trim().Remove(0,9).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				// "no fax" is 6 characters.
				if (s.Trim().StartsWith("no fax ") || s.Trim().StartsWith("no fax="))
				{
					database.SetParameterValue(commandWrapper, "@NoFax", s.Trim().Remove(0,6).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				// "pin bb" is 6 characters.
				if (s.Trim().StartsWith("pin bb ") || s.Trim().StartsWith("pin bb="))
				{
					database.SetParameterValue(commandWrapper, "@PinBb", s.Trim().Remove(0,6).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				// "email" is 5 characters.
				if (s.Trim().StartsWith("email ") || s.Trim().StartsWith("email="))
				{
					database.SetParameterValue(commandWrapper, "@Email", s.Trim().Remove(0,5).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				// "website" is 7 characters.
				if (s.Trim().StartsWith("website ") || s.Trim().StartsWith("website="))
				{
					database.SetParameterValue(commandWrapper, "@Website", s.Trim().Remove(0,7).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				// The logo value is passed as the trimmed text of the term, not as bytes.
				if (s.Trim().StartsWith("logo ") || s.Trim().StartsWith("logo="))
				{
					database.SetParameterValue(commandWrapper, "@Logo", s.Trim().Remove(0,4).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				// "mesin" is 5 characters.
				if (s.Trim().StartsWith("mesin ") || s.Trim().StartsWith("mesin="))
				{
					database.SetParameterValue(commandWrapper, "@Mesin", s.Trim().Remove(0,5).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				// "serial" is 6 characters.
				if (s.Trim().StartsWith("serial ") || s.Trim().StartsWith("serial="))
				{
					database.SetParameterValue(commandWrapper, "@Serial", s.Trim().Remove(0,6).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				// A term that matches no known column aborts the whole search; terms are never
				// silently ignored.
				throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + s);
			}
			
			IDataReader reader = null;

			TList<ProfilPerusahaan> tmp = new TList<ProfilPerusahaan>();
			
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Paging is applied client-side by Fill, using start and pageLength.
				Fill(reader, tmp, start, pageLength);

				// Get results
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));

			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			return tmp;
		}

        /// <summary>
        /// Returns generic lists of objects using 
        /// </summary>
        /// <remarks>
        /// The <c>whereClauses</c> param is the filter being specified e.g
        /// "PropertyName1 = PropertyValue1 AND PropertyName1 = PropertyValue1 OR PropertyName1 = PropertyValue1".
        /// Results are constrained to params <c>start</c> (startIndex) and <c>pageLength</c> (pageSize)
        /// <c>count</c> output parameter returns the total number of records.
        /// </remarks>
        /// <param name="transactionManager">a TransactionManager object.</param>
        /// <param name="parameters">A list of <see cref="FilterParameter"/> objects.</param>
        /// <param name="orderBy">A string defining the sorting.</param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">(out) Number of total rows</param>
        /// <returns>Returns a typed collection of <see cref="ProfilPerusahaan"/> objects.</returns>
        public override TList<ProfilPerusahaan> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
        {
          // A null collection is treated as "no filters", so every row is eligible.
          SqlFilterParameterCollection _params = null;
          if (parameters == null)
          _params = new SqlFilterParameterCollection();
          else
          _params = parameters.GetParameters();
          Database database  = new SqlDatabase(_connectionString);
          
          // Use a different stored procedure for 'Load All'
          DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ProfilPerusahaan_Find_Dynamic", typeof(ProfilPerusahaanColumn), _params, orderBy, start, pageLength);
          
          // The parameters are added in collection order, under the names the command was built
          // with.
          for (int i = 0; i < _params.Count; i++)
          {
            SqlFilterParameter param = _params[i];
            database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
          }

          TList<ProfilPerusahaan> tmp = new TList<ProfilPerusahaan>();
          IDataReader reader = null;
          try
          {
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
            // Execute command
            if (transactionManager != null)
            {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// The rows are already paged by the server, so Fill takes all of them.
				Fill(reader, tmp, 0, int.MaxValue);
              // This is the fallback count when no second result set arrives: the number of rows
              // on this page, not the overall total.
              count = tmp.Count;
              
              // Get results
              if (reader.NextResult())
              {
                 if(reader.Read())
                 {
                    count = reader.GetInt32(0);
                 }
              }
              OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
            }
            finally
            {
              if (reader!= null && !reader.IsClosed) reader.Close();
              commandWrapper = null;
            }
          return tmp;
        }

		#endregion

		#region Get By Index Methods

		/// <summary>
		///	Returns all rows from the DataSource.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to return a huge amount of data.
		/// Results returned can be constrained using parameters <c>start</c> (startRow) and  <c>pageLength</c> (pageSize),
		/// <c>count</c> (out param) returns the number of total rows .
		/// Uses the Microsoft Enterprise Library. For more information, see <see href="http://www.codesmithtools.com/product/generator/netTiers/">Entlib Implementation</see>.
		/// </remarks>
		/// <param name="transactionManager">A  <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">(out) Number of total rows</param>
		/// <returns>Returns a typed collection of ProfilPerusahaan objects.</returns>
		public override TList<ProfilPerusahaan> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database  = new SqlDatabase(_connectionString);
			// count is assigned inside the try block. If execution throws, the exception
			// propagates and no value is returned.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ProfilPerusahaan_Get_List", _useStoredProcedure);

			IDataReader reader = null;

			TList<ProfilPerusahaan> tmp = new TList<ProfilPerusahaan>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp, start, pageLength);
				// Get results
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));

			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
		
			return tmp;
		}

		/// <summary>
		///	Returns rows from the DataSource based on the filter specified with paging support.
		/// </summary>
		/// <remarks>
		/// The <c>whereClause</c> param is the filter being specified e.g
        /// "PropertyName1 = PropertyValue1 AND PropertyName1 = PropertyValue1 OR PropertyName1 = PropertyValue1".
		/// Results are constrained to params <c>orderBy</c> to apply ordering
		/// and <c>start</c> (startRow) and <c>pageLength</c> (pageSize).
		/// <c>count</c> (out param) returns the number of total rows .
		/// Uses the Microsoft Enterprise Library. For more information, see <see href="http://www.codesmithtools.com/product/generator/netTiers/">Entlib Implementation</see>.
		/// </remarks>
		/// <param name="transactionManager">A  <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The filter parameter for the query (pass in null to ignore).</param>
		/// <param name="orderBy">Order clause (pass in null to ignore)</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">(out) Number of total rows</param>
		/// <returns>Returns a typed collection of ProfilPerusahaan objects.</returns>
		public override TList<ProfilPerusahaan> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database  = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ProfilPerusahaan_GetPaged", _useStoredProcedure);
			
			// This applies only when the command is plain text. It appends an 8-character random
			// hex suffix to the page-index placeholder, so each execution uses a distinct name.
			// Stored procedure commands are left unchanged.
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			// whereClause and orderBy go to the server as strings, and null passes through as-is.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent as the page index and pageLength as the page size. Because the server
			// does the paging, Fill below reads every returned row.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<ProfilPerusahaan> tmp = new TList<ProfilPerusahaan>();
			
				
			try
			{
				// Execute command
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp, 0, int.MaxValue);
				// If no count result set follows, count equals the number of rows on the returned
				// page.
				count = tmp.Count;
				
				// Get results
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmp));

			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (reader!= null && (!(reader.IsClosed)))
					reader.Close();
				
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		///	Returns a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>
		/// Fill an existing object with the PK specified with data from the DataSource.
		/// Results are constrained to params <c>start</c> (startRow) and <c>pageLength</c> (pageSize)
		/// <c>count</c> (out param) returns the number of total rows .
		/// Uses the Microsoft Enterprise Library. For more information, see <see href="http://www.codesmithtools.com/product/generator/netTiers/">Entlib Implementation</see>.
		/// </remarks>
		/// <param name="transactionManager">A  <see cref="TransactionManager"/> object.</param>
		/// <param name="_namaPerusahaan">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">(out) Number of total rows</param>
		/// <returns>Returns an instance of ProfilPerusahaan. Returns null if not found.</returns>
		public override ProfilPerusahaan GetByNamaPerusahaan(TransactionManager transactionManager, string _namaPerusahaan, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			
			// Looks up a profile by its key, NamaPerusahaan.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ProfilPerusahaan_GetByNamaPerusahaan", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NamaPerusahaan", DbType.AnsiString, _namaPerusahaan);
			IDataReader reader = null;
			TList<ProfilPerusahaan> tmp = new TList<ProfilPerusahaan>();
			
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNamaPerusahaan", tmp));
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill applies start and pageLength to the rows returned for this key.
				Fill(reader, tmp, start, pageLength);
				count = -1;
				
				// Get results
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNamaPerusahaan", tmp));

			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			// More than one row for this key means the key did not identify a single profile, and
			// that is reported as a DataException. Zero rows gives null.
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

		#region BulkInsert Methods

        /// <summary>
        /// Copy One System.Data.Datatable object to corresponding target DataTable using SQLBulkCopy.
        /// </summary>
        /// <remarks>Underlying will always use SqlBulkCopy class to copy dataTable dataSource to the corresponding tabe in target database</remarks>
        /// <param name="transactionManager">A TransactionManager object.</param> 
        /// <param name="entities">Typed Collection of type <see cref="ProfilPerusahaan"/></param>  
 		public override void BulkInsert(TransactionManager transactionManager, TList<ProfilPerusahaan> entities)
		{
			SqlBulkCopy bulkCopy = null;
				
	        // check to see if we are currently enlisted in a transaction and adjust as necessary.			
			if ((transactionManager != null) && transactionManager.IsOpen)
			{
			   SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
			   SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
			   bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				// CheckConstraints makes the server enforce table constraints during the copy, on
				// both paths.
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			try
			{
			// The value is in seconds, so a copy running longer than 6 minutes fails.
			bulkCopy.BulkCopyTimeout = 360;
			
			// The column names below, including their spaces, must match the destination table's
			// columns exactly, because the mappings are by name.
			bulkCopy.DestinationTableName = "ProfilPerusahaan";
			DataTable tmp = new DataTable();
			
			DataColumn dataColumn = default(DataColumn);
			dataColumn = tmp.Columns.Add("Nama Perusahaan", typeof(System.String));
			// The key column rejects null in the staging table, so an entity with no
			// NamaPerusahaan fails at Rows.Add before anything is sent.
			dataColumn.AllowDBNull = false;
			
			dataColumn = tmp.Columns.Add("Alamat Perusahaan", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = tmp.Columns.Add("No Telpon", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = tmp.Columns.Add("No Fax", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = tmp.Columns.Add("Pin BB", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = tmp.Columns.Add("Email", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = tmp.Columns.Add("Website", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = tmp.Columns.Add("Logo", typeof(System.Byte[]));
			dataColumn.AllowDBNull = true;
			
			dataColumn = tmp.Columns.Add("Mesin", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = tmp.Columns.Add("Serial", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("Nama Perusahaan", "Nama Perusahaan");
			bulkCopy.ColumnMappings.Add("Alamat Perusahaan", "Alamat Perusahaan");
			bulkCopy.ColumnMappings.Add("No Telpon", "No Telpon");
			bulkCopy.ColumnMappings.Add("No Fax", "No Fax");
			bulkCopy.ColumnMappings.Add("Pin BB", "Pin BB");
			bulkCopy.ColumnMappings.Add("Email", "Email");
			bulkCopy.ColumnMappings.Add("Website", "Website");
			bulkCopy.ColumnMappings.Add("Logo", "Logo");
			bulkCopy.ColumnMappings.Add("Mesin", "Mesin");
			bulkCopy.ColumnMappings.Add("Serial", "Serial");
			
            
            // Only entities in the Added state are copied. Changed, deleted or unchanged entities
            // in the list are skipped here and left for Update or Delete.
            foreach (ProfilPerusahaan entity in entities)
            {
            	if (entity.EntityState != EntityState.Added)
            	{
            		continue;
            	}
            	DataRow dataRow = tmp.NewRow();
            	
				dataRow["Nama Perusahaan"] = entity.NamaPerusahaan;
				dataRow["Alamat Perusahaan"] = entity.AlamatPerusahaan;
				dataRow["No Telpon"] = entity.NoTelpon;
				dataRow["No Fax"] = entity.NoFax;
				dataRow["Pin BB"] = entity.PinBb;
				dataRow["Email"] = entity.Email;
				dataRow["Website"] = entity.Website;
				dataRow["Logo"] = entity.Logo;
				dataRow["Mesin"] = entity.Mesin;
				dataRow["Serial"] = entity.Serial;
				tmp.Rows.Add(dataRow);
            }  
            // All rows go in one WriteToServer call. If it throws, the loop below never runs and
            // the entities remain Added.
            bulkCopy.WriteToServer(tmp);       
            
			}
			finally
			{
				bulkCopy.Close();
			}
	        // The Added filter is repeated so that only the entities actually copied are marked
	        // unchanged.
	        foreach (ProfilPerusahaan entity in entities)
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
		///	Inserts a ProfilPerusahaan record. 
		/// </summary>
		/// <remarks>
		/// Uses the Microsoft Enterprise Library. For more information, see <see href="http://www.codesmithtools.com/product/generator/netTiers/">Entlib Implementation</see>.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="entity">ProfilPerusahaan Record.</param>
		public override bool Insert(TransactionManager transactionManager, ProfilPerusahaan entity)
		{
			Database database  = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ProfilPerusahaan_Insert", _useStoredProcedure);
			
				// Null properties are handed to AddInParameter as they are. Logo is the only
				// binary column; every other column is sent as AnsiString.
				database.AddInParameter(commandWrapper, "@NamaPerusahaan", DbType.AnsiString, entity.NamaPerusahaan);
				database.AddInParameter(commandWrapper, "@AlamatPerusahaan", DbType.AnsiString, entity.AlamatPerusahaan);
				database.AddInParameter(commandWrapper, "@NoTelpon", DbType.AnsiString, entity.NoTelpon);
				database.AddInParameter(commandWrapper, "@NoFax", DbType.AnsiString, entity.NoFax);
				database.AddInParameter(commandWrapper, "@PinBb", DbType.AnsiString, entity.PinBb);
				database.AddInParameter(commandWrapper, "@Email", DbType.AnsiString, entity.Email);
				database.AddInParameter(commandWrapper, "@Website", DbType.AnsiString, entity.Website);
				database.AddInParameter(commandWrapper, "@Logo", DbType.Binary, entity.Logo);
				database.AddInParameter(commandWrapper, "@Mesin", DbType.AnsiString, entity.Mesin);
				database.AddInParameter(commandWrapper, "@Serial", DbType.AnsiString, entity.Serial);
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The key just written becomes the original key, so a later Update locates this row
			// even if NamaPerusahaan is edited afterwards.
			entity.OriginalNamaPerusahaan = entity.NamaPerusahaan;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any non-zero row count returns true. Note that AcceptChanges above has already run
			// even when the count is zero.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods

		/// <summary>
		///	Updates an existing ProfilPerusahaan record. 
		/// </summary>
		/// <remarks>
		/// Uses the Microsoft Enterprise Library. For more information, see <see href="http://www.codesmithtools.com/product/generator/netTiers/">Entlib Implementation</see>.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="entity">ProfilPerusahaan Record.</param>
		public override bool Update(TransactionManager transactionManager, ProfilPerusahaan entity)
		{
			Database database  = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ProfilPerusahaan_Update", _useStoredProcedure);
			
				// NamaPerusahaan carries the possibly edited key, and OriginalNamaPerusahaan
				// identifies the row to change. This pair lets an update rename the key.
				database.AddInParameter(commandWrapper, "@NamaPerusahaan", DbType.AnsiString, entity.NamaPerusahaan);
				database.AddInParameter(commandWrapper, "@OriginalNamaPerusahaan", DbType.AnsiString, entity.OriginalNamaPerusahaan);
				database.AddInParameter(commandWrapper, "@AlamatPerusahaan", DbType.AnsiString, entity.AlamatPerusahaan);
				database.AddInParameter(commandWrapper, "@NoTelpon", DbType.AnsiString, entity.NoTelpon);
				database.AddInParameter(commandWrapper, "@NoFax", DbType.AnsiString, entity.NoFax);
				database.AddInParameter(commandWrapper, "@PinBb", DbType.AnsiString, entity.PinBb);
				database.AddInParameter(commandWrapper, "@Email", DbType.AnsiString, entity.Email);
				database.AddInParameter(commandWrapper, "@Website", DbType.AnsiString, entity.Website);
				database.AddInParameter(commandWrapper, "@Logo", DbType.Binary, entity.Logo);
				database.AddInParameter(commandWrapper, "@Mesin", DbType.AnsiString, entity.Mesin);
				database.AddInParameter(commandWrapper, "@Serial", DbType.AnsiString, entity.Serial);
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
			
			// Stop tracking if required (if entity is being tracked)
			if (DataRepository.Provider.EnableEntityTracking)EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// After the update the new key becomes the original, so a further Update targets the
			// renamed row.
			entity.OriginalNamaPerusahaan = entity.NamaPerusahaan;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Zero affected rows, meaning no row had the original key, returns false. The entity
			// is still marked unchanged by that point.
			return Convert.ToBoolean(results);
		}
		
		#endregion
  }
}
