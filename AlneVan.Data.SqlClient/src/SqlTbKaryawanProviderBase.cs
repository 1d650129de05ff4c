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

#region Codesmith generated, changes to this region will be lost on re-generation
namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the SQL 2005 implementation of the TbKaryawan entity.
	/// </summary>
	public abstract class SqlTbKaryawanProviderBase : TbKaryawanProviderBase
	{
		#region Private Fields

		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbKaryawanProviderBase"/> class.
		/// </summary>
		public SqlTbKaryawanProviderBase()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbKaryawanProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTbKaryawanProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}		
		
		#endregion

		#region Properties
	
		/// <summary>
		/// Gets or sets the ConnectionString for this Provider.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value;}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="AlneVan.Data.SqlClient.SqlTbKaryawanProviderBase"/> is using a managed stored procedure.
		/// </summary>
		/// <value><c>true</c> if use stored procedure; otherwise, <c>false</c>.</value>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure; }
			set {_useStoredProcedure = value;}
		}
		
		/// <summary>
		/// Gets or sets the name of the provider invariant.
		/// </summary>
		/// <value>The name of the provider invariant.</value>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName; }
			set {_providerInvariantName = value;}
		}

		#endregion

		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_nip"> Key field of the TbKaryawan to be deleted.</param>
		/// <remarks>
		/// Deletes based on a primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns> 
		public override bool Delete(TransactionManager transactionManager, string _nip)
		{		
			Database database = new SqlDatabase(_connectionString);
			
			// The third argument chooses between calling the stored procedure and running the
			// equivalent command text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKaryawan_Delete", this._useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, _nip);
			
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
			// Tracking is stopped whether or not a row was deleted, so a cached entity is dropped
			// even when the key matched nothing.
			if(DataRepository.Provider.EnableEntityTracking)
			{
				string _key = AlneVan.Entities.EntityLocator.ConstructKeyFromPkItems(typeof(AlneVan.Entities.TbKaryawan),_nip);
				EntityManager.StopTracking(_key);
			}
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// results is the affected row count; 0 means no row had that key.
			if (results == 0)
			{
				return false;
			}else
			{
				commandWrapper = null;
				return Convert.ToBoolean(results);
			}
		}
		
		#endregion

		#region Find Methods

		/// <summary>
		/// Finds Rows in the DataSource.
		/// </summary>
		/// <param name="whereClause">A <see cref="System.String"/> instance that contains the SQL WHERE clause.</param>
		/// <param name="start">The Start Index (should be greater than 0).</param>
		/// <param name="pageLength">Number of rows to fetch.</param>
		/// <param name="count">The overall count for this query.</param>
		/// <returns>A <see cref="AlneVan.Entities.TbKaryawan"/> object.</returns>
		/// <remarks>This method does not use Filter Parameter Collections. Use the overload that accepts them or utilize the <see cref="AlneVan.Entities.TbKaryawanColumn"/> class.</remarks>
		public override AlneVan.Entities.TList<AlneVan.Entities.TbKaryawan> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;

			// A where clause containing a semicolon yields an empty list and leaves count at -1,
			// so a second statement never reaches the command.
			if(whereClause == null)
				whereClause = String.Empty;
			if(whereClause.IndexOf(";")>-1)
				return new TList<AlneVan.Entities.TbKaryawan>();

			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKaryawan_Find", this._useStoredProcedure);
			
			bool searchUsingOR = false;
			// " OR " must appear after position 0 to switch the procedure into OR mode; the match
			// is case-sensitive, so a lowercase " or " leaves AND mode and is not split into
			// separate conditions.
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
				
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Alamat", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TempatLahir", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TanggalLahir", DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Telp", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TanggalMasuk", DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Status", DbType.AnsiString, System.DBNull.Value);
			
			// The split is case-sensitive while the condition text is lowercased only afterwards.
			// For example "Nama = 'Budi' AND Status = 'Aktif'" becomes the conditions "nama =
			// 'budi'" and "status = 'aktif'", so the values reach the procedure lowercased.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string[] conditions = whereClause.ToLower().Split('|');
			
			char[] equalArr = { '=' };
			char[] apostrophe = { '\'' };

			foreach (string condition in conditions)
			{
				// A column name must be followed by a space or "=". Anything else, such as "nip
				// like 'x'", is not rejected here; the text after the name still goes into the
				// parameter once the leading "=" and the quotes are trimmed.
				if (condition.Trim().StartsWith("nip ") || (condition.Trim().StartsWith("nip=")))
				{
					// Remove(0,3) drops the column name. Each branch's count must equal the length
					// of its name: nip 3, nama 4, alamat 6, tempatlahir 11, tanggallahir 12, telp
					// 4, tanggalmasuk 12, status 6.
					database.SetParameterValue(commandWrapper, "@Nip", condition.Trim().Remove(0,3).Trim().TrimStart(equalArr).Trim().Trim(apostrophe));
				}
				else if (condition.Trim().StartsWith("nama ") || (condition.Trim().StartsWith("nama=")))
				{
					database.SetParameterValue(commandWrapper, "@Nama", condition.Trim().Remove(0,4).Trim().TrimStart(equalArr).Trim().Trim(apostrophe));
				}
				else if (condition.Trim().StartsWith("alamat ") || (condition.Trim().StartsWith("alamat=")))
				{
					database.SetParameterValue(commandWrapper, "@Alamat", condition.Trim().Remove(0,6).Trim().TrimStart(equalArr).Trim().Trim(apostrophe));
				}
				else if (condition.Trim().StartsWith("tempatlahir ") || (condition.Trim().StartsWith("tempatlahir=")))
				{
					database.SetParameterValue(commandWrapper, "@TempatLahir", condition.Trim().Remove(0,11).Trim().TrimStart(equalArr).Trim().Trim(apostrophe));
				}
				else if (condition.Trim().StartsWith("tanggallahir ") || (condition.Trim().StartsWith("tanggallahir=")))
				{
					// The date is set as lowercased, quote-trimmed text on a DateTime parameter,
					// so the conversion happens when the command runs.
					database.SetParameterValue(commandWrapper, "@TanggalLahir", condition.Trim().Remove(0,12).Trim().TrimStart(equalArr).Trim().Trim(apostrophe));
				}
				else if (condition.Trim().StartsWith("telp ") || (condition.Trim().StartsWith("telp=")))
				{
					database.SetParameterValue(commandWrapper, "@Telp", condition.Trim().Remove(0,4).Trim().TrimStart(equalArr).Trim().Trim(apostrophe));
				}
				else if (condition.Trim().StartsWith("tanggalmasuk ") || (condition.Trim().StartsWith("tanggalmasuk=")))
				{
					database.SetParameterValue(commandWrapper, "@TanggalMasuk", condition.Trim().Remove(0,12).Trim().TrimStart(equalArr).Trim().Trim(apostrophe));
				}
				else if (condition.Trim().StartsWith("status ") || (condition.Trim().StartsWith("status=")))
				{
					database.SetParameterValue(commandWrapper, "@Status", condition.Trim().Remove(0,6).Trim().TrimStart(equalArr).Trim().Trim(apostrophe));
				}
                else if (condition.Trim().Length > 0)
                {
                    // Any condition that names no known column stops the whole search, so one bad
                    // term fails the call instead of being ignored.
                    throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + condition);
                }
			}
			
			IDataReader reader = null;
			TList<AlneVan.Entities.TbKaryawan> rows = new TList<AlneVan.Entities.TbKaryawan>();
			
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
				
				// Paging is applied on the client by Fill over the full result set; start and
				// pageLength are not sent to the procedure.
				Fill(reader, rows, start, pageLength);
				// The total count comes from a second result set. If the procedure returns none,
				// count stays -1.
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs( commandWrapper, "Find", rows));
			}
			finally
			{			
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}

			return rows;
		}
		
		/// <summary>
		/// Finds Rows in the DataSource.
		/// </summary>
		/// <param name="parameters">A <see cref="AlneVan.Entities.SqlFilterParameterCollection"/> object that contains parameters for a WHERE clause.</param>
		/// <param name="orderBy">A <see cref="System.String"/> object that represents an optional ORDER BY clause.</param>
		/// <param name="start">The Start Index (should be greater than 0).</param>
		/// <param name="pageLength">Number of rows to fetch.</param>
		/// <param name="count">The overall count for this query.</param>
		/// <returns>A <see cref="AlneVan.Entities.TbKaryawan"/> object.</returns>
		public override AlneVan.Entities.TList<AlneVan.Entities.TbKaryawan> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
					
			Database database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKaryawan_Find_Dynamic", typeof(AlneVan.Entities.TbKaryawanColumn), sqlParams, orderBy, start, pageLength);
			
			for (int i = 0; i < sqlParams.Count; i++)
			{	
				SqlFilterParameter parameter = sqlParams[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());	
			}
			
			TList<AlneVan.Entities.TbKaryawan> rows = new TList<AlneVan.Entities.TbKaryawan>();
			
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


				// The dynamic command already received start and pageLength, so every row returned
				// is kept.
				Fill(reader, rows, 0, int.MaxValue);
				// count defaults to the number of rows read and is replaced only when a second
				// result set carries a total.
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
				if (reader!= null)
					reader.Close();
					
				commandWrapper = null;
			}

			return rows;
		}
		
		#endregion		
		
		#region Get By Methods

		/// <summary>
		/// Gets All Rows from the DataSource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList"/> object.</returns>
		public override AlneVan.Entities.TList<AlneVan.Entities.TbKaryawan> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKaryawan_Get_List", this._useStoredProcedure);
			
			IDataReader reader = null;
			
			TList<AlneVan.Entities.TbKaryawan> rows = new TList<AlneVan.Entities.TbKaryawan>();
			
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

				
				Fill(reader, rows, start, pageLength);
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
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
				
			return rows;
		}

		/// <summary>
		/// Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="whereClause">A <see cref="System.String"/> instance that contains the WHERE clause.</param>
		/// <param name="orderBy">A <see cref="System.String"/> object that represents the ORDER BY SQL clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="AlneVan.Entities.TList"/> object.</returns>
		public override AlneVan.Entities.TList<AlneVan.Entities.TbKaryawan> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKaryawan_GetPaged", this._useStoredProcedure);
			
			// This applies only when the command is plain text rather than a stored procedure. The
			// random 8-hex-character suffix keeps the page index token from colliding when
			// commands are combined.
			if(commandWrapper.CommandType == System.Data.CommandType.Text && commandWrapper.CommandText != null)
			{
			    // make the page index token unique for this command.
			    commandWrapper.CommandText = commandWrapper.CommandText.Replace
                (SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			// whereClause and orderBy are passed as values; how they are used depends on the
			// procedure.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
						
			IDataReader reader = null;
			
			TList<AlneVan.Entities.TbKaryawan> rows = new TList<AlneVan.Entities.TbKaryawan>();
			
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

					
					// The server does the paging from @PageIndex and @PageSize, so all returned
					// rows are kept here.
					Fill(reader, rows, 0, int.MaxValue);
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
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}	
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the Index Key(s).
		/// </summary>
		/// <param name="_nip">.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbKaryawan"/> class.</returns>
		public override AlneVan.Entities.TbKaryawan GetByNip(TransactionManager transactionManager, string _nip, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKaryawan_GetByNip", this._useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, _nip);
			
			IDataReader reader = null;
			
			TList<AlneVan.Entities.TbKaryawan> rows = new TList<AlneVan.Entities.TbKaryawan>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNip", rows));

				if (transactionManager != null)
				{				
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{				
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				
				// start and pageLength page the rows of a key lookup in Fill; with a unique key, a
				// start past the first row leaves the list empty.
				Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNip", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			
			// Zero rows returns null and more than one throws, so the caller sees either one
			// employee or none.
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
		
		#region BulkInsert

        /// <summary>
		/// 	Bulk inserts a list of AlneVan.Entities.TbKaryawan objects to SQL Server using a bulk insert api
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="entities"></param>
		public override void BulkInsert(TransactionManager transactionManager, TList<AlneVan.Entities.TbKaryawan> entities)
		{
		    SqlBulkCopy bulkCopy = null;
		    // An open transaction is reused so the bulk copy commits or rolls back with the other
		    // work. Without one, SqlBulkCopy opens its own connection from the connection string.
		    if (transactionManager != null && transactionManager.IsOpen)
            {
            	SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
            	SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
            	
            	// CheckConstraints makes the server enforce table constraints during the copy,
            	// which a bulk load otherwise skips.
            	bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
            }
            else
            {
            	bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
            }
			
			try
			{
			// Timeout in seconds: 360 means six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
            bulkCopy.DestinationTableName = "TBKaryawan";
            
			DataTable dataTable = new DataTable();

			// Create DataTable structure
			DataColumn NIP = dataTable.Columns.Add("NIP", typeof(System.String));
			// NIP is the key and must be present on every row; the other columns accept nulls.
			NIP.AllowDBNull = false;
			DataColumn Nama = dataTable.Columns.Add("Nama", typeof(System.String));
			Nama.AllowDBNull = true;
			DataColumn Alamat = dataTable.Columns.Add("Alamat", typeof(System.String));
			Alamat.AllowDBNull = true;
			DataColumn TempatLahir = dataTable.Columns.Add("TempatLahir", typeof(System.String));
			TempatLahir.AllowDBNull = true;
			DataColumn TanggalLahir = dataTable.Columns.Add("TanggalLahir", typeof(System.DateTime));
			TanggalLahir.AllowDBNull = true;
			DataColumn Telp = dataTable.Columns.Add("Telp", typeof(System.String));
			Telp.AllowDBNull = true;
			DataColumn TanggalMasuk = dataTable.Columns.Add("TanggalMasuk", typeof(System.DateTime));
			TanggalMasuk.AllowDBNull = true;
			DataColumn Status = dataTable.Columns.Add("Status", typeof(System.String));
			Status.AllowDBNull = true;
			
			// Create and Set DataColumn Mappings
			bulkCopy.ColumnMappings.Add("NIP","NIP");
			bulkCopy.ColumnMappings.Add("Nama","Nama");
			bulkCopy.ColumnMappings.Add("Alamat","Alamat");
			bulkCopy.ColumnMappings.Add("TempatLahir","TempatLahir");
			bulkCopy.ColumnMappings.Add("TanggalLahir","TanggalLahir");
			bulkCopy.ColumnMappings.Add("Telp","Telp");
			bulkCopy.ColumnMappings.Add("TanggalMasuk","TanggalMasuk");
			bulkCopy.ColumnMappings.Add("Status","Status");
			
			
			// Iterate through the TBKaryawan collection and build the DataTable rows
			foreach (AlneVan.Entities.TbKaryawan entity in entities)
			{
				// Only entities in the Added state are copied. Modified or unchanged entities in
				// the list are skipped, not updated.
				if (entity.EntityState != EntityState.Added)
                    continue;
                    
                DataRow row = dataTable.NewRow();
                
				row["NIP"] = entity.Nip;
				row["Nama"] = entity.Nama;
				row["Alamat"] = entity.Alamat;
				row["TempatLahir"] = entity.TempatLahir;
				// Nullable dates become DBNull, since a DataRow cannot hold a null Nullable value
				// directly.
				row["TanggalLahir"] = entity.TanggalLahir.HasValue ? (object) entity.TanggalLahir : System.DBNull.Value;
				row["Telp"] = entity.Telp;
				row["TanggalMasuk"] = entity.TanggalMasuk.HasValue ? (object) entity.TanggalMasuk : System.DBNull.Value;
				row["Status"] = entity.Status;
				
                dataTable.Rows.Add(row);
			}
			
			// Any entity not in the Added state is left out of the table, so a list with none of
			// them still calls WriteToServer with no rows.
			bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			
			// reacceptchanges after bulk insert
			foreach (AlneVan.Entities.TbKaryawan entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
                    continue;
					
				// AcceptChanges moves each entity out of Added, so a second BulkInsert of the same
				// list skips it.
				entity.AcceptChanges();
			}
		}
		
		#endregion
		
        #region Insert Methods
			
		/// <summary>
		/// 	Inserts a AlneVan.Entities.TbKaryawan object into the database using a stored procedure
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="entity"></param>
		/// <remarks>After inserting into the datasource, the AlneVan.Entities.TbKaryawan object will be updated 
		/// with any Database calculated values or Primary Key values.</remarks>
		public override bool Insert(TransactionManager transactionManager, AlneVan.Entities.TbKaryawan entity)
		{
		    Database database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKaryawan_Insert", this._useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Alamat", DbType.AnsiString, entity.Alamat);
			database.AddInParameter(commandWrapper, "@TempatLahir", DbType.AnsiString, entity.TempatLahir);
			database.AddInParameter(commandWrapper, "@TanggalLahir", DbType.DateTime, entity.TanggalLahir.HasValue ? (object) entity.TanggalLahir : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Telp", DbType.AnsiString, entity.Telp);
			database.AddInParameter(commandWrapper, "@TanggalMasuk", DbType.DateTime, entity.TanggalMasuk.HasValue ? (object) entity.TanggalMasuk : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Status", DbType.AnsiString, entity.Status);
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

			// OriginalNip is set to the new key so a later Update finds the row by the key it now
			// has in the database.
			entity.OriginalNip = entity.Nip;
			// AcceptChanges runs even when no row was affected, so the entity is marked saved
			// regardless of the result.
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

            // Any nonzero affected count gives true.
            return Convert.ToBoolean(results);
		}
        #endregion
		
		#region Update Methods

        /// <summary>
		/// 	Updates an existing row in the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="entity"> The AlneVan.Entities.TbKaryawan object to be updated within the datasource.</param>
		/// <remarks>The AlneVan.Entities.TbKaryawan object must contain the modified values.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, AlneVan.Entities.TbKaryawan entity)
		{
		    Database database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBKaryawan_Update", this._useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);
			// OriginalNip locates the existing row, so @Nip can carry a changed primary key.
			database.AddInParameter(commandWrapper, "@OriginalNip", DbType.AnsiString, entity.OriginalNip);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Alamat", DbType.AnsiString, entity.Alamat);
			database.AddInParameter(commandWrapper, "@TempatLahir", DbType.AnsiString, entity.TempatLahir);
			database.AddInParameter(commandWrapper, "@TanggalLahir", DbType.DateTime, entity.TanggalLahir.HasValue ? (object) entity.TanggalLahir : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Telp", DbType.AnsiString, entity.Telp);
			database.AddInParameter(commandWrapper, "@TanggalMasuk", DbType.DateTime, entity.TanggalMasuk.HasValue ? (object) entity.TanggalMasuk : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Status", DbType.AnsiString, entity.Status);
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

            if (DataRepository.Provider.EnableEntityTracking)
            {
                // The entity is removed from the tracker under its current key before OriginalNip
                // and its state are reset.
                EntityManager.StopTracking(entity.EntityTrackingKey);
            }
			
			// After the update the stored key is the new Nip, so OriginalNip must follow it for
			// the next update to match.
			entity.OriginalNip = entity.Nip;
			entity.AcceptChanges();
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			return Convert.ToBoolean(results);
		}

		#endregion
		
	}
}
#endregion
