using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.SqlClient; 

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
using AlneVan.Data.SqlClient;
	
namespace AlneVan.Data.SqlClient
{	
	///<summary>
	/// This class is the base class for any <see cref="TbSettingGajiProviderBase"/> implementation. It provides access to a Microsoft SQL Server data source.
	///</summary>
	public abstract class SqlTbSettingGajiProviderBase : TbSettingGajiProviderBase
	{	
		#region Private Members
		private string _connectionString;
		private bool _useStoredProcedure = false;
		private string _providerInvariantName;
		#endregion
				
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="SqlTbSettingGajiProviderBase"/> class.
		///</summary>
		public SqlTbSettingGajiProviderBase() : base() {}
		
		
		
		///<summary>
		/// Initializes a new instance of the <see cref="SqlTbSettingGajiProviderBase"/> class.
		///</summary>
		/// <param name="connectionString">A specified connection string to be used.</param>
		/// <param name="useStoredProcedure">True to use the stored procedures</param>
		/// <param name="providerInvariantName">A specified provider invariant name to be used. Example: "System.Data.SqlClient", "System.Data.OleDb", "Oracle.DataAccess.Client".</param>
		public SqlTbSettingGajiProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) : base()
		{
		    _connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the ConnectionString property for the provider. 
		/// The default behavior is follow the <see cref="DataAccess.ConnectionStringKeyName"/> setting.
		/// </summary>
		/// <value>Contains the value of the ConnectionString property for the provider.</value>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		/// <summary>
		/// If true, use stored procedures.
		///  If false, use DynamicSQL.
		/// The default behavior is follow the <see cref="Settings.UseStoredProcedureDefaultValue"/> setting.
		/// </summary>
		/// <value>If true, use stored procedures. If false, use DynamicSQL.</value>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}
		
		/// <summary>
		/// Gets or sets the ProviderInvariantName property for the provider. 
		/// The default behavior is follow the <see cref="DataAccess.ProviderInvariantName" /> setting.
		/// </summary>
		/// <value>Contains the value of the ProviderInvariantName property for the provider.</value>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}
		
		#endregion
	
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_nip">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _nip)
		{
			// Create instance of the database using the specified ConnectionString
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The same command is built whichever way _useStoredProcedure is set, so the parameter
			// names added below must match both the procedure and any dynamic SQL text produced
			// for it.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSettingGaji_Delete", _useStoredProcedure);
			
			database.AddInParameter(cmd, "@Nip", DbType.AnsiString, _nip);
			this.OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
			int results = 0;
			if (!(transactionManager == null))
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}

			if (DataRepository.Provider.EnableEntityTracking == true)
			{
				string entityCacheToDelete = EntityLocator.ConstructKeyFromPkItems(typeof(TbSettingGaji), _nip);
				EntityManager.StopTracking(entityCacheToDelete);
			}
			
			this.OnDataRequested(new CommandEventArgs(cmd, "Delete"));
			if (results == 0)
			{
				return false;
			}
			
			cmd = null;
			return Convert.ToBoolean(results);
		}
		#endregion

		#region "SqlFindMethod Methods"
		/// <summary>
		///	Fill a TList&lt;TbSettingGaji&gt; From a Query String in DataSource.
		/// </summary>
		/// <param name="whereClause">A valid sql where clause.</param>
		/// <param name="start">Start Record Index.</param>
		/// <param name="pageLength">Number of records.</param>
		/// <param name="count">out. Total number of records.</param>
		/// <returns>A TList&lt;TbSettingGaji&gt;</returns>
		public override TList<TbSettingGaji> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A clause containing a semicolon returns an empty list with count left at -1 rather
			// than reaching the database; callers cannot tell this apart from "no rows found".
			if (whereClause == null)
				whereClause = String.Empty;
			if (whereClause.IndexOf(";") > -1) return new TList<TbSettingGaji>();
			// Create instance of the database using the specified ConnectionString
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSettingGaji_Find", _useStoredProcedure);
			
			bool searchUsingOR = false;
			// The OR test looks at the clause before it is lower-cased, so only an upper-case " OR
			// " with spaces on both sides switches the search to OR mode; "or" in lower case falls
			// through and is treated as part of a value. Index 0 is excluded, so a clause that
			// begins with " OR " does not count.
			if (whereClause.IndexOf(" OR ") > 0 ) searchUsingOR = true;

			// Every filter parameter starts as DBNull so a column absent from the clause is not
			// filtered on; the loop below only overwrites the ones it recognises.
			database.AddInParameter(cmd, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(cmd, "@Nip", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(cmd, "@JenisGaji", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(cmd, "@Nominal", DbType.Decimal, DBNull.Value);
			database.AddInParameter(cmd, "@Pembayaran", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(cmd, "@Bank", DbType.AnsiString, DBNull.Value);

			// replace all " AND " and " OR " with a "|" char
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			// Values are lower-cased too, so "Nip = 'AB01'" is sent as "ab01"; matching then
			// depends on the column collation.
			string[] _searchStrings = whereClause.ToLower().Split("|".ToCharArray());
			char[] equalSign = "=".ToCharArray();
			char[] singleQuote = "'".ToCharArray();
			
			foreach(string searchString in _searchStrings)
			{
				// Matching needs a space or "=" right after the name so that "nip" does not also
				// catch a longer column name starting with the same letters.
				if(searchString.Trim().StartsWith("nip ") || searchString.Trim().StartsWith("nip="))
				{
					// Remove(0, 3) drops the column name, whose length is fixed per branch (nip 3,
					// jenisgaji 9, nominal 7, pembayaran 10, bank 4). Then the "=" and surrounding
					// quotes are stripped, e.g. "nip = 'ab01'" becomes "ab01". Only "=" is
					// understood; any other operator stays inside the value.
					database.SetParameterValue(cmd, "@Nip", searchString.Trim().Remove(0, 3).Trim().TrimStart(equalSign).Trim().Trim(singleQuote));
				}
				else if(searchString.Trim().StartsWith("jenisgaji ") || searchString.Trim().StartsWith("jenisgaji="))
				{
					database.SetParameterValue(cmd, "@JenisGaji", searchString.Trim().Remove(0, 9).Trim().TrimStart(equalSign).Trim().Trim(singleQuote));
				}
				else if(searchString.Trim().StartsWith("nominal ") || searchString.Trim().StartsWith("nominal="))
				{
					// The Nominal value is passed as text into a Decimal parameter, so a string
					// that does not parse as a decimal fails when the command runs, not here.
					database.SetParameterValue(cmd, "@Nominal", searchString.Trim().Remove(0, 7).Trim().TrimStart(equalSign).Trim().Trim(singleQuote));
				}
				else if(searchString.Trim().StartsWith("pembayaran ") || searchString.Trim().StartsWith("pembayaran="))
				{
					database.SetParameterValue(cmd, "@Pembayaran", searchString.Trim().Remove(0, 10).Trim().TrimStart(equalSign).Trim().Trim(singleQuote));
				}
				else if(searchString.Trim().StartsWith("bank ") || searchString.Trim().StartsWith("bank="))
				{
					database.SetParameterValue(cmd, "@Bank", searchString.Trim().Remove(0, 4).Trim().TrimStart(equalSign).Trim().Trim(singleQuote));
				}
				else if(searchString.Trim().Length > 0)
				throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + searchString);
			} // end of foreach
			
			// Create Instance of the Entity and fill it
			IDataReader reader = null;
			TList<TbSettingGaji> tmp = new TList<TbSettingGaji>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(cmd, "Find", tmp));
				if (!(transactionManager == null))
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				// Paging is applied client side by Fill over the first result set; the server
				// returns all matching rows.
				TbSettingGajiProviderBaseCore.Fill(reader, tmp, start, pageLength);
				// A second result set, when present, carries the total row count; without it count
				// stays -1.
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				
				this.OnDataRequested(new CommandEventArgs(cmd, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}			
			return tmp;	
		}
		
		
		/// <summary>
		///	Fill a TList&lt;TbSettingGaji&gt; From a Where filter in DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">Order by parameters.</param>
		/// <param name="start">Start Record Index.</param>
		/// <param name="pageLength">Number of records.</param>
		/// <param name="count">out. Total number of records.</param>
		/// <returns>A TList&lt;TbSettingGaji&gt;</returns>
		public override TList<TbSettingGaji> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlFilterParameters = null;
			if (parameters == null) sqlFilterParameters = new SqlFilterParameterCollection();
			else sqlFilterParameters = parameters.GetParameters();
			
			// Create instance of the database using the specified ConnectionString
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Filters, ordering and paging are all folded into this command by the wrapper, which
			// is why Fill below reads every row returned from index 0.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSettingGaji_Find_Dynamic", typeof(TbSettingGajiColumn), sqlFilterParameters, orderBy, start, pageLength);
	
			for (int i = 0; i < sqlFilterParameters.Count; i++)
			{
				SqlFilterParameter sqlParam = sqlFilterParameters[i];
				// Each filter parameter is added with its own name and type, so these must match
				// the placeholders the wrapper wrote into the command text.
				database.AddInParameter(cmd, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
			
			TList<TbSettingGaji> tmp = new TList<TbSettingGaji>();
			IDataReader reader = null;
			try
			{
				this.OnDataRequesting(new CommandEventArgs(cmd, "Find", tmp));
				if (!(transactionManager == null))
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				TbSettingGajiProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				
				// Defaults to the rows actually read, so count is still meaningful when the
				// procedure returns no second result set.
				count = tmp.Count;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}

				this.OnDataRequested(new CommandEventArgs(cmd, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}			
			
			return tmp;
		}
		#endregion
		
		#region "SqlGetAllMethod Methods"
			/// <summary>
		///	Gets all rows from the database using the stored procedure "TBSettingGaji_Get_List".
		/// </summary>
		/// <param name="start">Skip the first n results.</param>
		/// <param name="pageLength">Retrieve n rows from the result set.</param>
		/// <param name="count">out: The total number of rows in the DataSource.</param>
		/// <remarks>Operation Succeeded - Id 1.</remarks>
		/// <returns>Returns a typed collection of TbSettingGaji objects.</returns>
		public override TList<TbSettingGaji> GetAll(TransactionManager transactionManager, int start,  int pageLength, out int count)
		{
			// Create instance of the database using the specified ConnectionString
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSettingGaji_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbSettingGaji> tmp = new TList<TbSettingGaji>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(cmd, "GetAll", tmp));
				if (!(transactionManager == null))
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				TbSettingGajiProviderBaseCore.Fill(reader, tmp, start, pageLength);
				// Unlike GetPaged, a missing count result set leaves -1 here rather than the
				// number of rows read.
				count = -1;
				if (reader.NextResult() && reader.Read ())
				{
					count = reader.GetInt32 (0);
				}

				this.OnDataRequested(new CommandEventArgs(cmd, "GetAll", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return tmp;
		}
		#endregion
		
		#region "SqlGetPagedMethod Methods"
			/// <summary>
		///	Gets a page of rows from the database using the stored procedure "TBSettingGaji_GetPaged".
		/// </summary>
		/// <param name="whereClause">Specifies the filter criteria for the rows to return.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set.</param>
		/// <param name="start">Gets or sets the index of the current page.</param>
		/// <param name="pageLength">Gets or sets the size of the current page.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of TbSettingGaji objects.</returns>
		public override TList<TbSettingGaji> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			// Create instance of the database using the specified ConnectionString
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSettingGaji_GetPaged", _useStoredProcedure);
			
			if (cmd.CommandType == CommandType.Text && cmd.CommandText != null)
            {
                // When the paging SQL runs as text, the page index placeholder gets a random
                // 8-character suffix, so each command uses a distinct name for it; stored
                // procedure calls are left alone.
                cmd.CommandText = cmd.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
            }
			
			// whereClause and orderBy go to the procedure as strings, and how they are used is up
			// to the procedure; nothing here checks them.
			database.AddInParameter(cmd, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(cmd, "@OrderBy", DbType.String, orderBy);
			// start is sent as a page index, not a row offset as in GetAll and Find.
			database.AddInParameter(cmd, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(cmd, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbSettingGaji> tmp = new TList<TbSettingGaji>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(cmd, "GetPaged", tmp));
				if (!(transactionManager == null))
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				TbSettingGajiProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				count = tmp.Count;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				this.OnDataRequested(new CommandEventArgs(cmd, "GetPaged", tmp));
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return tmp;
		}
		#endregion
		#region GetByNip

		/// <summary>
		///	Gets rows from the datasource based on the unique key PK_TB_SettingGaji index.
		/// </summary>
		/// <param name="_nip"></param>
		/// <param name="start">Skip the first n results.</param>
		/// <param name="pageLength">Retrieve n rows from the result set.</param>
		/// <param name="count">out: The total number of rows in the DataSource.</param>
		/// <remarks>Select records from the database using the stored procedure "TBSettingGaji_GetByNip".</remarks>
		/// <returns>Returns an instance of the TbSettingGaji object.</returns>
		public override TbSettingGaji GetByNip(TransactionManager transactionManager, string _nip, int start, int pageLength, out int count)
		{
			// Create instance of the database using the specified ConnectionString
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSettingGaji_GetByNip", _useStoredProcedure);

			database.AddInParameter(cmd, "@Nip", DbType.AnsiString, _nip);
			
			IDataReader reader = null;
			TList<TbSettingGaji> tmp = new TList<TbSettingGaji>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(cmd, "GetByNip", tmp));
				if (!(transactionManager == null))
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				// start and pageLength still page the result even though at most one row is
				// expected per Nip.
				TbSettingGajiProviderBaseCore.Fill(reader, tmp, start, pageLength);				
				count = -1;
				if (reader.NextResult() && reader.Read ())
				{
					count = reader.GetInt32(0);
				}
				this.OnDataRequested(new CommandEventArgs(cmd, "GetByNip", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			
			// Nip is the key, so more than one row means the data or the procedure disagrees with
			// the key and is reported as an error instead of picking one.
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
		
		#region SqlBulkInsert
		
		///<summary>
		///	Bulk Inserts the added records into the database using funcionality of the SQLBULKCOPY.
		///</summary>
		///<param name="entities">The TbSettingGaji objects to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbSettingGaji> entities)
		{
			SqlBulkCopy copy = null;
			
			// An open transaction makes the copy run on that transaction's connection so it
			// commits or rolls back with the rest of the work; otherwise the copy opens its own
			// connection.
			if(transactionManager != null && transactionManager.IsOpen) 
			{                     
                SqlConnection innerConnection = transactionManager.TransactionObject.Connection as SqlConnection; 
                SqlTransaction innerTransaction = transactionManager.TransactionObject as SqlTransaction; 
                
                // CheckConstraints makes the server enforce table constraints during the copy,
                // which bulk copy otherwise skips.
                copy = new SqlBulkCopy(innerConnection, SqlBulkCopyOptions.CheckConstraints, innerTransaction); 
            }
            else
            {
				copy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			try
			{
			// Timeout in seconds, i.e. six minutes for the whole copy.
			copy.BulkCopyTimeout = 360;
			copy.DestinationTableName = "TBSettingGaji";
			DataTable dt = new DataTable();
			// Names must match the ColumnMappings below exactly, including the upper-case "NIP"
			// and "BANK".
			DataColumn Nip = dt.Columns.Add("NIP", typeof(System.String));
			Nip.AllowDBNull = false;
			DataColumn JenisGaji = dt.Columns.Add("JenisGaji", typeof(System.String));
			JenisGaji.AllowDBNull = true;
			DataColumn Nominal = dt.Columns.Add("Nominal", typeof(System.Decimal));
			Nominal.AllowDBNull = true;
			DataColumn Pembayaran = dt.Columns.Add("Pembayaran", typeof(System.String));
			Pembayaran.AllowDBNull = true;
			DataColumn Bank = dt.Columns.Add("BANK", typeof(System.String));
			Bank.AllowDBNull = true;
			copy.ColumnMappings.Add("NIP", "NIP");
			copy.ColumnMappings.Add("JenisGaji", "JenisGaji");
			copy.ColumnMappings.Add("Nominal", "Nominal");
			copy.ColumnMappings.Add("Pembayaran", "Pembayaran");
			copy.ColumnMappings.Add("BANK", "BANK");

			foreach (TbSettingGaji entity in entities)
			{
				// Only entities marked Added are copied; modified or unchanged ones in the same
				// list are ignored here and left in their current state.
				if (entity.EntityState != EntityState.Added) continue;
				DataRow row = dt.NewRow();
				row["NIP"] = entity.Nip;
				row["JenisGaji"] = entity.JenisGaji;
				// A null Nominal is stored as DBNull because a DataRow cannot hold a null Nullable
				// directly.
				row["Nominal"] = entity.Nominal.HasValue ? (object)entity.Nominal : System.DBNull.Value;
				row["Pembayaran"] = entity.Pembayaran;
				row["BANK"] = entity.Bank;
				dt.Rows.Add(row);
			}
			
			// The whole table is sent in one call; if it throws, the loop below is never reached
			// and no entity is marked accepted.
			copy.WriteToServer(dt);
			
			foreach (TbSettingGaji entity in entities)
			{
				// States are reset only after a successful write so that a failed copy leaves the
				// entities marked Added for a retry.
				if (entity.EntityState != EntityState.Added) continue;
				entity.AcceptChanges();
			}
			}
			finally
			{
				copy.Close();
			}
		}
		
		#endregion
		
		#region Insert Methods
		///<summary>
		///	Inserts a TbSettingGaji object to the database.
		///</summary>
		///<param name="entity">The TbSettingGaji object to insert.</param>
		///<returns>Returns <c>true</c> if operation is successful; otherwise, <c>false</c>.</returns>
		public override bool Insert(TransactionManager transactionManager, TbSettingGaji entity)
		{
			// Create instance of the database using the specified ConnectionString
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSettingGaji_Insert", _useStoredProcedure);
			
			database.AddInParameter(cmd,"@Nip",DbType.AnsiString, entity.Nip);
			database.AddInParameter(cmd,"@JenisGaji",DbType.AnsiString, entity.JenisGaji);
			database.AddInParameter(cmd,"@Nominal",DbType.Decimal, entity.Nominal.HasValue ? (object) entity.Nominal : System.DBNull.Value);
			database.AddInParameter(cmd,"@Pembayaran",DbType.AnsiString, entity.Pembayaran);
			database.AddInParameter(cmd,"@Bank",DbType.AnsiString, entity.Bank);
			
			int results = 0;
			
			this.OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));

			if (!(transactionManager == null))
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			
			// OriginalNip is kept equal to Nip so a later Update can locate this row even if Nip
			// is then changed.
			entity.OriginalNip = entity.Nip;
			// The entity is accepted even when results is 0, so a failed insert is reported only
			// through the return value.
			entity.AcceptChanges();

			this.OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));

			return Convert.ToBoolean(results);

		} // end Insert
		#endregion
		
		#region Update Methods
		///<summary>
		///	Updates the values of a <see cref="TbSettingGaji"/> object in the DataSource.
		///</summary>
		///<param name="entity">A <see cref="TbSettingGaji"/> object.</param>
		///<returns>Returns <c>true</c> if operation is successful; otherwise, <c>false</c>.</returns>
		public override bool Update(TransactionManager transactionManager, TbSettingGaji entity)
		{
			// Create instance of the database using the specified ConnectionString
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBSettingGaji_Update", _useStoredProcedure);

			database.AddInParameter(cmd,"@Nip",DbType.AnsiString, entity.Nip);
			// The row is found by OriginalNip and Nip carries the new value, which is how the key
			// itself can be changed.
			database.AddInParameter(cmd,"@OriginalNip",DbType.AnsiString, entity.OriginalNip);
			database.AddInParameter(cmd,"@JenisGaji",DbType.AnsiString, entity.JenisGaji);
			database.AddInParameter(cmd,"@Nominal",DbType.Decimal, entity.Nominal.HasValue ? (object) entity.Nominal : System.DBNull.Value);
			database.AddInParameter(cmd,"@Pembayaran",DbType.AnsiString, entity.Pembayaran);
			database.AddInParameter(cmd,"@Bank",DbType.AnsiString, entity.Bank);
			
			int results = 0;

			this.OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));
			
			if (!(transactionManager == null))
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			
			// The tracking entry is dropped because its key is built from the old Nip, which may
			// no longer match.
			if (DataRepository.Provider.EnableEntityTracking == true) EntityManager.StopTracking(entity.EntityTrackingKey);
			// Must run after the command, since the old value was needed as the lookup key; from
			// now on the new Nip is the key.
			entity.OriginalNip = entity.Nip;
			entity.AcceptChanges();
			
			this.OnDataRequested(new CommandEventArgs(cmd, "Update", entity));

			return Convert.ToBoolean(results);
		} // end Update
			#endregion
	} // end class
} // end namespace
