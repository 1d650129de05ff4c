#region AlneVan.Data.SqlClient.SqlTbGajiProduksiProviderBase Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

#endregion

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbGajiProduksiProviderBase"/> implementation.
	/// It exposes methods providing a full access to the underlying source through employed SQL.
	/// This class must not be instantiated directly but should rather be inherited.
	/// </summary>
	public abstract class SqlTbGajiProduksiProviderBase : TbGajiProduksiProviderBase
	{
		// Private members
		private string _connectionString;
		private bool _useStoredProcedure = false;
		private string _providerInvariantName;


		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbGajiProduksiProviderBase"/> class.
		/// </summary>
		public SqlTbGajiProduksiProviderBase()
		{ }


		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbGajiProduksiProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">Connection string that points to our database.</param>
		/// <param name="useStoredProcedure">True if we want to use stored procedures, false otherwise.</param>
		/// <param name="providerInvariantName">Provider's invariant name.</param>
		public SqlTbGajiProduksiProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion


		#region Properties

		/// <summary>
		/// Gets or sets the ConnectionString for the provider.
		/// </summary>
		public string ConnectionString
		{
			get {return  _connectionString; }
			set {_connectionString = value; }
		}


		/// <summary>
		/// Gets or sets the stored procedures' boolean indicator.
		/// </summary>
		public bool UseStoredProcedure
		{
			get {return  _useStoredProcedure; }
			set {_useStoredProcedure = value; }
		}


		/// <summary>
		/// Gets or sets the provider's invariant name.
		/// </summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		#endregion

		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idGajiProduksi">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override bool Delete(TransactionManager transactionManager, string _idGajiProduksi)
		{
			// A new database object is built from the connection string on each call; the
			// transaction manager, when supplied, runs the command on its own connection instead.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGajiProduksi_Delete", this._useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdGajiProduksi", DbType.AnsiString, _idGajiProduksi);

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

			// Remove primary key value from the cache collection
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbGajiProduksi), _idGajiProduksi);
				EntityManager.StopTracking(entityKey);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows means no row had that key.
			if (results == 0) {
				return false;
			}

			commandWrapper = null;
			// Any nonzero row count, including a count above one from triggers, reports success.
			return Convert.ToBoolean(results);
		}

		#endregion

		#region Find Methods
		/// <summary>
		/// Finds rows in the DataSource.
		/// </summary>
		/// <param name="whereClause">The search criteria.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList&lt;TbGajiProduksi&gt;"/> instance.</returns>

		public override TList<TbGajiProduksi> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// Stays -1 when the query is rejected for containing a semicolon or when the procedure
			// returns no second result set with a total.
			count = -1;
			// Any semicolon in the criteria makes the method return an empty list without touching
			// the database, so a legitimate value containing a semicolon can never be searched
			// for.
			if (whereClause == null)
				whereClause = String.Empty;
			if (whereClause.IndexOf(";") > -1) {
				return new TList<TbGajiProduksi>();}

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGajiProduksi_Find", this._useStoredProcedure);
			bool searchUsingOR = false;

			// Only a capitalized " OR " with surrounding spaces switches the procedure to OR
			// matching; the check uses IndexOf > 0, so an OR at position zero is not detected.
			// Mixing AND and OR still yields a single mode for every criterion.
			if(whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;

			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);

			// Every filter starts as DBNull so criteria absent from the where clause leave that
			// column unconstrained in the procedure.
			database.AddInParameter(commandWrapper, "@IdGajiProduksi", DbType.AnsiString, DBNull.Value);

			database.AddInParameter(commandWrapper, "@TanggalProduksi", DbType.DateTime, DBNull.Value);

			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, DBNull.Value);

			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, DBNull.Value);

			database.AddInParameter(commandWrapper, "@Debit", DbType.Decimal, DBNull.Value);

			database.AddInParameter(commandWrapper, "@Kredit", DbType.Decimal, DBNull.Value);

			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, DBNull.Value);

			// AND and OR are both flattened to the same separator, so grouping and parentheses in
			// the original clause are lost; each piece must be a single "column = value" test.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");

			// Lowercasing happens before the values are extracted, so every string value passed to
			// the procedure is lowercased as well.
			string[] columns = whereClause.ToLower().Split('|');

			char[] equalChars = {'='};
			char[] quoteChars = {'\''};

			foreach (string column in columns)
			{
				// The trailing space or "=" in the prefix keeps one column name from matching
				// another that merely begins with it.
				if ((column.Trim().StartsWith("idgajiproduksi ")) || (column.Trim().StartsWith("idgajiproduksi=")))
				{
					// Remove(0,14) strips the 14 characters of "idgajiproduksi", then the "=" and
					// surrounding quotes are trimmed, so "idgajiproduksi = 'a1'" yields "a1". Each
					// branch below uses the length of its own column name in the same way.
					database.SetParameterValue(commandWrapper, "@IdGajiProduksi", column.Trim().Remove(0,14).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
				}

				else if ((column.Trim().StartsWith("tanggal_produksi ")) || (column.Trim().StartsWith("tanggal_produksi=")))
				{
					// The date arrives as lowercased text and is left for the parameter's DateTime
					// type to convert.
					database.SetParameterValue(commandWrapper, "@TanggalProduksi", column.Trim().Remove(0,16).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
				}

				else if ((column.Trim().StartsWith("nip ")) || (column.Trim().StartsWith("nip=")))
				{
					database.SetParameterValue(commandWrapper, "@Nip", column.Trim().Remove(0,3).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
				}

				else if ((column.Trim().StartsWith("nama ")) || (column.Trim().StartsWith("nama=")))
				{
					database.SetParameterValue(commandWrapper, "@Nama", column.Trim().Remove(0,4).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
				}

				else if ((column.Trim().StartsWith("debit ")) || (column.Trim().StartsWith("debit=")))
				{
					database.SetParameterValue(commandWrapper, "@Debit", column.Trim().Remove(0,5).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
				}

				else if ((column.Trim().StartsWith("kredit ")) || (column.Trim().StartsWith("kredit=")))
				{
					database.SetParameterValue(commandWrapper, "@Kredit", column.Trim().Remove(0,6).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
				}

				else if ((column.Trim().StartsWith("keterangan ")) || (column.Trim().StartsWith("keterangan=")))
				{
					database.SetParameterValue(commandWrapper, "@Keterangan", column.Trim().Remove(0,10).Trim().TrimStart(equalChars).Trim().Trim(quoteChars));
				}

				else if (column.Trim().Length > 0)
				{
					// Any piece not naming one of the seven columns aborts the whole search with
					// an exception rather than being ignored.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + column);
				}
			}

			IDataReader reader = null;
			TList<TbGajiProduksi> rows = new TList<TbGajiProduksi>();
			try {
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

				if (transactionManager != null) {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else {
					reader = Utility.ExecuteReader(database ,commandWrapper);
				}

				// Paging here is applied client-side by Fill over the rows the procedure returned,
				// using start and pageLength.
				Fill(reader, rows, start, pageLength);

				// An optional second result set carries the total row count in its first column.
				if (reader.NextResult()) {
					if (reader.Read()) {
						count = reader.GetInt32(0);
					}
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}

		/// <summary>
		/// Finds rows in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <SqlFilterParameterCollection/> object.</param>
		/// <param name="orderBy">Order by.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList&lt;TbGajiProduksi&gt;"/> instance.</returns>
		public override TList<TbGajiProduksi> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
            // A null collection is replaced by an empty one so the loop below and the command
            // builder always receive a collection.
            SqlFilterParameterCollection sqlParams = null;
            if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// This overload builds its command from the column enum, filters, order, start and
			// page length, so paging is expected on the server side.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGajiProduksi_Find_Dynamic", typeof(TbGajiProduksiColumn), sqlParams, orderBy, start , pageLength);
			
			for(int i = 0; i < sqlParams.Count; i++)
			{
                SqlFilterParameter sqlParam = sqlParams[i];
                // Parameters are added in collection order with their own names and types, which
                // must match those used when the command text was built.
                database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}

			TList<TbGajiProduksi> rows = new TList<TbGajiProduksi>();
            IDataReader reader = null;

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                // The server already returned only the requested page, so every row it sent is
                // read.
                Fill(reader, rows, 0, int.MaxValue);

				// Falls back to the number of rows read when no total result set follows.
				count = rows.Count;

				if (reader.NextResult()) 
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
            finally
			{
                if (reader != null) reader.Close();
                commandWrapper = null;
			}

			return rows;
		}
		#endregion
		
		#region Get Paged Methods
		/// <summary>
		/// Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList&lt;TbGajiProduksi&gt;"/> instance.</returns>
		public override TList<TbGajiProduksi> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGajiProduksi_Get_List", this._useStoredProcedure);
			IDataReader reader = null;
			TList<TbGajiProduksi> rows = new TList<TbGajiProduksi>();

            try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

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
                    // the first row contains the number of records
                    if (reader.Read())
                    {
                        count = reader.GetInt32(0);
                    }
                }

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));

                
			}
			finally
			{
                if (reader != null) reader.Close();
				commandWrapper = null;				
			}

			return rows;
		}

		/// <summary>
		/// Gets All rows from the DataSource.
		/// </summary>
		/// <remarks>
		/// Operators need to be capitalized (OR, AND)
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The search criteria.</param>
		/// <param name="orderBy">Order data by clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TList&lt;TbGajiProduksi&gt;"/> instance.</returns>
		public override TList<TbGajiProduksi> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGajiProduksi_GetPaged", this._useStoredProcedure);
			// For plain-text commands the page-index placeholder gets a random eight-character
			// suffix so that concurrent or nested uses of this text do not share the same
			// temporary name.
			if(commandWrapper.CommandType == System.Data.CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0,8));
			}
			// The where and order clauses go to the procedure as text, so the procedure decides
			// how they are applied.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is passed as a page index, not a row offset.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbGajiProduksi> rows = new TList<TbGajiProduksi>();
            try
			{
				try
				{
					OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));

                    if (transactionManager != null)
                    {
                        reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                    }
                    else
                    {
                        reader = Utility.ExecuteReader(database, commandWrapper);
                    }

                    // Paging is done by the procedure, so every returned row is kept.
                    Fill(reader, rows, 0, int.MaxValue);

					// Falls back to the rows read when no total result set follows.
					count = rows.Count;

					if (reader.NextResult()) 
					{
						if (reader.Read())
						{
							count = reader.GetInt32(0);
						}
					}

					OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				}
				catch(Exception)
				{
					throw;
				}
			}
			finally
			{
                if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idGajiProduksi">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>This method should only return one record.</remarks>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="TbGajiProduksi"/> instance.</returns>
		public override TbGajiProduksi GetByIdGajiProduksi(TransactionManager transactionManager, string _idGajiProduksi, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGajiProduksi_GetByIdGajiProduksi", this._useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdGajiProduksi", DbType.AnsiString, _idGajiProduksi);
			IDataReader reader = null;
			TList<TbGajiProduksi> rows = new TList<TbGajiProduksi>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGajiProduksi", rows));

                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                // start and pageLength are applied to the key lookup too, so a start past zero can
                // hide the only matching row.
                Fill(reader, rows, start, pageLength);
                count = -1;

                if (reader.NextResult())
                {
                    // the first row contains the number of records
                    if (reader.Read())
                    {
                        count = reader.GetInt32(0);
                    }
                }

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdGajiProduksi", rows));
			}
			finally
			{
                if (reader != null) reader.Close();
				commandWrapper = null;				
			}

			// A key lookup may yield one row, none (null), or more than one, which is treated as a
			// data error.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			
			if (rows.Count == 0)
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}

		#endregion

		#region DeepLoad Methods

        /// <summary>
        /// Bulk insert all added records
        /// </summary>
        /// <param name="transactionManager"></param>
        /// <param name="entities"></param>
        public override void BulkInsert(TransactionManager transactionManager, TList<TbGajiProduksi> entities)
        {   
            SqlBulkCopy bulkCopy = null;

            // Inside an open transaction the bulk copy must reuse that transaction's connection
            // and transaction; otherwise it opens its own connection.
            if (transactionManager != null && transactionManager.IsOpen)
            {
                SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes the server enforce table constraints during the copy,
                // which it skips by default.
                bulkCopy = new SqlBulkCopy(connection, (SqlBulkCopyOptions.CheckConstraints), transaction);
            }
            else
            {
                bulkCopy = new SqlBulkCopy(_connectionString, (SqlBulkCopyOptions.CheckConstraints));
            }

            try
            {
            // Timeout in seconds; 360 is six minutes for the whole copy.
            bulkCopy.BulkCopyTimeout = 360;
            bulkCopy.DestinationTableName = "TBGajiProduksi";

            #region Create DataTable
            // Create new data table
            DataTable table = new DataTable();

            // Create Column IDGajiProduksi
            DataColumn IDGajiProduksiCol = table.Columns.Add("IDGajiProduksi", typeof(System.String));
            // The key column is the only one that rejects nulls, so an added entity with no key
            // fails while the row is filled.
            IDGajiProduksiCol.AllowDBNull = false;

            // Create Column Tanggal_Produksi
            DataColumn TanggalProduksiCol = table.Columns.Add("Tanggal_Produksi", typeof(System.DateTime));
            TanggalProduksiCol.AllowDBNull = true;

            // Create Column NIP
            DataColumn NipCol = table.Columns.Add("NIP", typeof(System.String));
            NipCol.AllowDBNull = true;

            // Create Column Nama
            DataColumn NamaCol = table.Columns.Add("Nama", typeof(System.String));
            NamaCol.AllowDBNull = true;

            // Create Column Debit
            DataColumn DebitCol = table.Columns.Add("Debit", typeof(System.Decimal));
            DebitCol.AllowDBNull = true;

            // Create Column Kredit
            DataColumn KreditCol = table.Columns.Add("Kredit", typeof(System.Decimal));
            KreditCol.AllowDBNull = true;

            // Create Column Keterangan
            DataColumn keteranganCol = table.Columns.Add("Keterangan", typeof(System.String));
            keteranganCol.AllowDBNull = true;
            #endregion

            #region Add Column Mapping
            bulkCopy.ColumnMappings.Add("IDGajiProduksi", "IDGajiProduksi");                               
            bulkCopy.ColumnMappings.Add("Tanggal_Produksi", "Tanggal_Produksi");                               
            bulkCopy.ColumnMappings.Add("NIP", "NIP");                               
            bulkCopy.ColumnMappings.Add("Nama", "Nama");                               
            bulkCopy.ColumnMappings.Add("Debit", "Debit");                               
            bulkCopy.ColumnMappings.Add("Kredit", "Kredit");                               
            bulkCopy.ColumnMappings.Add("Keterangan", "Keterangan");
            #endregion
            
            #region For Each Record
            foreach(TbGajiProduksi entity in entities)
            {                   
                // Only entities in the Added state are copied; changed or deleted ones are ignored
                // here and need Update or Delete.
                if(entity.EntityState != EntityState.Added)
                continue;

                DataRow row = table.NewRow();

				row["IDGajiProduksi"] = entity.IdGajiProduksi;
				// Nullable values are mapped to DBNull because a DataRow cannot hold a null
				// Nullable directly.
				row["Tanggal_Produksi"] = entity.TanggalProduksi.HasValue ? (object) entity.TanggalProduksi : System.DBNull.Value;
				row["NIP"] = entity.Nip;
				row["Nama"] = entity.Nama;
				row["Debit"] = entity.Debit.HasValue ? (object) entity.Debit : System.DBNull.Value;
				row["Kredit"] = entity.Kredit.HasValue ? (object) entity.Kredit : System.DBNull.Value;
				row["Keterangan"] = entity.Keterangan;

                table.Rows.Add(row);
            }
            #endregion

            // Everything is sent in one call; if it throws, no entity below is marked as accepted.
            bulkCopy.WriteToServer(table);
            
            // only accept after we know it doesn't fail
            foreach(TbGajiProduksi entity in entities)
            {                   
                if(entity.EntityState != EntityState.Added)
                continue;

                entity.AcceptChanges();
            }
            }
            finally
            {
                bulkCopy.Close();
            }
        }

		#endregion 
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a AlneVan.Entities.TbGajiProduksi object using a stored procedure.
		/// </summary>
		/// <remarks>
		/// Use this method to save an unsaved <see cref="TbGajiProduksi"/> object.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation succeeded; Returns false otherwise.</returns>
		/// <param name="entity">The <see cref="TbGajiProduksi"/> object to insert.</param>
		public override bool Insert(TransactionManager transactionManager, TbGajiProduksi entity)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGajiProduksi_Insert", this._useStoredProcedure);
			
			
			database.AddInParameter(commandWrapper, "@IdGajiProduksi", DbType.AnsiString, entity.IdGajiProduksi);
			// Nullable fields with no value are sent as DBNull so the column is stored as SQL
			// NULL.
			database.AddInParameter(commandWrapper, "@TanggalProduksi", DbType.DateTime, (entity.TanggalProduksi.HasValue ? (object) entity.TanggalProduksi  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Debit", DbType.Decimal, (entity.Debit.HasValue ? (object) entity.Debit  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Decimal, (entity.Kredit.HasValue ? (object) entity.Kredit  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			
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

			// The current key becomes the original key so a later Update can locate the row by it.
			entity.OriginalIdGajiProduksi = entity.IdGajiProduksi;

			// Changes are accepted whether or not the insert affected a row.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// A row count of zero reports failure, yet the entity has already been marked
			// accepted.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
   
		/// <summary>
		/// Updates a AlneVan.Entities.TbGajiProduksi object using a stored procedure.
		/// </summary>
		/// <remarks>
		/// Use this method to save an unsaved <see cref="TbGajiProduksi"/> object.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation succeeded; Returns false otherwise.</returns>
		/// <param name="entity">The <see cref="TbGajiProduksi"/> object to update.</param>
		public override bool Update(TransactionManager transactionManager, TbGajiProduksi entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBGajiProduksi_Update", this._useStoredProcedure);
			
			
			database.AddInParameter(commandWrapper, "@IdGajiProduksi", DbType.AnsiString, entity.IdGajiProduksi);
			// The original key lets the procedure find the row even when the key itself has been
			// changed in this update.
			database.AddInParameter(commandWrapper, "@OriginalIdGajiProduksi", DbType.AnsiString, entity.OriginalIdGajiProduksi);
			database.AddInParameter(commandWrapper, "@TanggalProduksi", DbType.DateTime, (entity.TanggalProduksi.HasValue ? (object) entity.TanggalProduksi : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Debit", DbType.Decimal, (entity.Debit.HasValue ? (object) entity.Debit : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Kredit", DbType.Decimal, (entity.Kredit.HasValue ? (object) entity.Kredit : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Keterangan", DbType.AnsiString, entity.Keterangan);
			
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

			// The tracked entry is dropped because the tracking key may change with the primary
			// key.
			if (DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);

			// After the update the new key becomes the original, so the next update searches by
			// it.
			entity.OriginalIdGajiProduksi = entity.IdGajiProduksi;

			entity.AcceptChanges();	
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Zero affected rows, such as when the original key no longer exists, returns false
			// after the entity has already been accepted.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
	} // End Class
	
} // End namespace
