#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;

#endregion

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// SqlClient implementation of <see cref="TbHargaPulsaProviderBase"/>.
	/// </summary>
	public abstract class SqlTbHargaPulsaProviderBase : TbHargaPulsaProviderBase
	{
		#region Private Members

		/// <summary>
		/// The connection string specified in the web.config file.
		/// </summary>
		private string _connectionString;
		/// <summary>
		/// Use the stored procedures.
		/// </summary>
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbHargaPulsaProviderBase"/> class.
		/// </summary>
		public SqlTbHargaPulsaProviderBase()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbHargaPulsaProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">Connection string.</param>
		/// <param name="useStoredProcedure">If true then use stored procedures.</param>
		/// <param name="providerInvariantName">The provider invariant name.</param>
		public SqlTbHargaPulsaProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Properties

		/// <summary>
		/// Gets the Connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString; }
			set { _connectionString = value; }
		}

		/// <summary>
		/// Gets a value indicating whether to use stored procedures.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if stored procedures used: <c>false</c>.
		/// </value>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets the name of the Provider's invariant.
		/// </summary>
		/// <value>The name of the provider invariant.</value>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}

		#endregion
		
		#region Delete Methods
	
		/// <summary>
		///		 Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"></see> object.</param>
		/// <param name="_namaServer">. Primary Key.</param>
		/// <param name="_produk">. Primary Key.</param>
		/// <param name="_kode">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _namaServer, string _produk, string _kode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaPulsa_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NamaServer", DbType.AnsiString, _namaServer);
			database.AddInParameter(commandWrapper, "@Produk", DbType.AnsiString, _produk);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, _kode);
			 OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper); 
			}
			else
			{	//Execute the stored procedure with no transaction
 				results = Utility.ExecuteNonQuery(database, commandWrapper); 
			}

			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityTrackingKey = AlneVan.Entities.EntityLocator.ConstructKeyFromPkItems(typeof(TbHargaPulsa), _namaServer, _produk, _kode);
				AlneVan.Entities.EntityManager.StopTracking(entityTrackingKey);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			if (results == 0)
			{
				return false;
			}

			commandWrapper = null;
			return Convert.ToBoolean(results);
		}			

		#endregion Delete Methods

		#region Find Methods
	
		/// <summary>
		///	Retrieves a collection of rows from the Datasource based on a search criteria.
		/// </summary>
		/// <remarks>
		/// This methods uses the stored procedure, if it exists in the database, to select data
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">SQL WHERE clause to use in search.</param>
		/// <param name="count">Out. Returns number of rows selected.</param>
		/// <param name="start">Paging start index.</param>
		/// <param name="pageLength">Paging length (# items to return).</param>
		/// <returns>An <see cref="TList&lt;TbHargaPulsa&gt;"/> with the items found.</returns>
		public override AlneVan.Entities.TList<TbHargaPulsa> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			
			if ( whereClause == null )
				whereClause = String.Empty;
			if ( whereClause.IndexOf(";") > -1 )
				return new AlneVan.Entities.TList<TbHargaPulsa>();
				
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaPulsa_Find", _useStoredProcedure);
			bool searchUsingOR = false;
			// create a bool for saving whether the where clause used the 'OR' operator
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@NamaServer", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Produk", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nominal", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaJual", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FormatSms", DbType.AnsiString, System.DBNull.Value);
			
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|"); //Just need to differ between the two; the '|' as char is used to split the string in the if statement below
			string[] filterArray = whereClause.ToLower().Split('|');
			char[] charArr = "=".ToCharArray();
			char[] charArr2 = "'".ToCharArray();
			
			foreach ( string currentFilter in filterArray )
			{
				if (currentFilter.Trim().StartsWith("namaserver ") || currentFilter.Trim().StartsWith("namaserver="))
				{
					database.SetParameterValue(commandWrapper, "@NamaServer", currentFilter.Trim().Remove(0, 10).Trim().TrimStart(charArr).Trim().Trim(charArr2));
				}
				else if (currentFilter.Trim().StartsWith("produk ") || currentFilter.Trim().StartsWith("produk="))
				{
					database.SetParameterValue(commandWrapper, "@Produk", currentFilter.Trim().Remove(0, 6).Trim().TrimStart(charArr).Trim().Trim(charArr2));
				}
				else if (currentFilter.Trim().StartsWith("kode ") || currentFilter.Trim().StartsWith("kode="))
				{
					database.SetParameterValue(commandWrapper, "@Kode", currentFilter.Trim().Remove(0, 4).Trim().TrimStart(charArr).Trim().Trim(charArr2));
				}
				else if (currentFilter.Trim().StartsWith("nominal ") || currentFilter.Trim().StartsWith("nominal="))
				{
					database.SetParameterValue(commandWrapper, "@Nominal", currentFilter.Trim().Remove(0, 7).Trim().TrimStart(charArr).Trim().Trim(charArr2));
				}
				else if (currentFilter.Trim().StartsWith("hargajual ") || currentFilter.Trim().StartsWith("hargajual="))
				{
					database.SetParameterValue(commandWrapper, "@HargaJual", currentFilter.Trim().Remove(0, 9).Trim().TrimStart(charArr).Trim().Trim(charArr2));
				}
				else if (currentFilter.Trim().StartsWith("formatsms ") || currentFilter.Trim().StartsWith("formatsms="))
				{
					database.SetParameterValue(commandWrapper, "@FormatSms", currentFilter.Trim().Remove(0, 9).Trim().TrimStart(charArr).Trim().Trim(charArr2));
				}
				else if (currentFilter.Trim().Length > 0)
				{
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + currentFilter);
				}
			}
			
			IDataReader reader = null;
			TList<TbHargaPulsa> rows = new TList<TbHargaPulsa>();

			try
			{
				 OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				if ( transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
					
				Fill(reader, rows, start, pageLength);

				//get the count from the second result set and exit
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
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
		///	Retrieves a collection of rows from the Datasource based on a search criteria.
		/// </summary>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"></see> object.</param>
		/// <param name="parameters">An IFilterParameterCollection object runtime build select parameters.</param>
		/// <param name="count">Out. Returns total number of rows found.</param>
		/// <param name="pageLength">Paging length (# items to return).</param>
		/// <param name="start">Paging start index.</param>
		/// <param name="orderBy">Order By clause.</param>
		/// <returns>An <see cref="TList&lt;TbHargaPulsa&gt;"/> with the items found.</returns>
		public override AlneVan.Entities.TList<TbHargaPulsa> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
		SqlFilterParameterCollection myCollection = null;
			
			if ( parameters == null )
				myCollection = new SqlFilterParameterCollection();
			else
				myCollection = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaPulsa_Find_Dynamic", typeof(AlneVan.Entities.TbHargaPulsaColumn), myCollection, orderBy, start , pageLength);
			for ( int i = 0; i < myCollection.Count; i++)
				database.AddInParameter(commandWrapper, myCollection[i].Name, myCollection[i].DbType, myCollection[i].GetValue());
			
			TList<TbHargaPulsa> rows = new TList<TbHargaPulsa>();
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
				
				//generate the TList from the SqlDataReader
				Fill(reader, rows, 0, Int32.MaxValue);

				count = rows.Count;

				//get the count from the second result set and exit
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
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
		
		#region Get Methods	
		
		/// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"></see> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Returns number of rows selected.</param>
		/// <returns>An <see cref="TList&lt;TbHargaPulsa&gt;"/> class.</returns>
		public override AlneVan.Entities.TList<TbHargaPulsa> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Use the stored procedure defined by developer
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaPulsa_Get_List", _useStoredProcedure);
		
			IDataReader reader = null;
			AlneVan.Entities.TList<TbHargaPulsa> rows = new AlneVan.Entities.TList<TbHargaPulsa>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// read the result set
				Fill(reader, rows, start, pageLength);

				// Set the out count value
				count = -1;

				//get the count from the second result set and exit
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if ( reader != null ) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}	
		
		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"></see> object.</param>
		/// <param name="whereClause">SQL WHERE clause to use in search.</param>
		/// <param name="orderBy">SQL ORDER BY clause to use in search.</param>
		/// <param name="count">Out. Returns number of rows selected.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An <see cref="TList&lt;TbHargaPulsa&gt;"/> class.</returns>
		public override AlneVan.Entities.TList<TbHargaPulsa> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{	
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Use the stored procedure defined by developer
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaPulsa_GetPaged", _useStoredProcedure); 
			
			// NOTE: CmdText may change between the DbCommand and the
			// DBCommandWrapper due n the generation of parameters.  This will
			// cause some issues when building the TransactionLogging.
			// Need to refresh the cmdText
			// this is a fix specifically for the nettiers paging sproc
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// Replace the pagIndex Paraemeter
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}

			// Add Parameters to SPROC			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);			
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);			
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);			
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);			

			IDataReader reader = null;
			AlneVan.Entities.TList<TbHargaPulsa> rows = new AlneVan.Entities.TList<TbHargaPulsa>();
			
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

				Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				
				// get the count from the second result set
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0); // or you can use (int)reader["Count"], if you want to
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch (Exception)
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
		
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// 	Use this method if you expect multiple records to be returned, otherwise
		///		an error will occur
		/// </summary>
		/// <param name="_namaServer">. Primary Key.</param>
		/// <param name="_produk">. Primary Key.</param>
		/// <param name="_kode">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Returns number of rows selected.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"></see> object.</param>
		/// <returns>A <see cref="TbHargaPulsa"/> class.</returns>
		public override AlneVan.Entities.TbHargaPulsa GetByNamaServerProdukKode(TransactionManager transactionManager, string _namaServer, string _produk, string _kode, int start, int pageLength, out int count)
		{
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHargaPulsa_GetByNamaServerProdukKode",_useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NamaServer", DbType.AnsiString, _namaServer);
			database.AddInParameter(commandWrapper, "@Produk", DbType.AnsiString, _produk);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, _kode);

			IDataReader reader = null;
			AlneVan.Entities.TList<TbHargaPulsa> rows = new AlneVan.Entities.TList<TbHargaPulsa>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNamaServerProdukKode", rows));
				
				if ( transactionManager != null )
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				// read the result set
				Fill(reader, rows, start, pageLength);
				
				// Set the out count value
				count = -1;

				//get the count from the second result set and exit
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNamaServerProdukKode", rows));
			}
			finally
			{
				if ( reader != null ) reader.Close();
				commandWrapper = null;
			}

			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
			
		#region BulkInsert
		
		/// <summary>
		/// Bulk inserts a list of new entities into the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"></see> object.</param>
		/// <param name="entities">list entities to insert</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbHargaPulsa> entities)
		{
			SqlBulkCopy sbc = null;
			
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				sbc = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				sbc = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			//360 : 6 minute timeout for large batches
			sbc.BulkCopyTimeout = 360;
			sbc.DestinationTableName = "TBHargaPulsa";
			
			DataTable dt = new DataTable();
			DataColumn column;
			DataRow row;
			
			// Create columns
			column = dt.Columns.Add("NamaServer", typeof(string));
			column.AllowDBNull = false;
			column = dt.Columns.Add("Produk", typeof(string));
			column.AllowDBNull = false;
			column = dt.Columns.Add("Kode", typeof(string));
			column.AllowDBNull = false;
			column = dt.Columns.Add("Nominal", typeof(decimal));
			column.AllowDBNull = true;
			column = dt.Columns.Add("HargaJual", typeof(decimal));
			column.AllowDBNull = true;
			column = dt.Columns.Add("FormatSMS", typeof(string));
			column.AllowDBNull = true;

			
			// Create Column Mappings
			sbc.ColumnMappings.Add("NamaServer","NamaServer");
			sbc.ColumnMappings.Add("Produk","Produk");
			sbc.ColumnMappings.Add("Kode","Kode");
			sbc.ColumnMappings.Add("Nominal","Nominal");
			sbc.ColumnMappings.Add("HargaJual","HargaJual");
			sbc.ColumnMappings.Add("FormatSMS","FormatSMS");
						
			foreach (TbHargaPulsa entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					row = dt.NewRow();
					row["NamaServer"] = entity.NamaServer;
					row["Produk"] = entity.Produk;
					row["Kode"] = entity.Kode;
					row["Nominal"] = entity.Nominal.HasValue ? (object) entity.Nominal : DBNull.Value;
					row["HargaJual"] = entity.HargaJual.HasValue ? (object) entity.HargaJual : DBNull.Value;
					row["FormatSMS"] = entity.FormatSms;
					dt.Rows.Add(row);
				}
			}

			try
			{
				sbc.WriteToServer(dt);
			}
			finally
			{
				sbc.Close();
			}
			
			foreach (TbHargaPulsa entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="TbHargaPulsa"/> object into the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"></see> object.</param>
		/// <param name="entity"><see cref="TbHargaPulsa"/> object to insert.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, TbHargaPulsa entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.TBHargaPulsa_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NamaServer", DbType.AnsiString, entity.NamaServer);
			database.AddInParameter(commandWrapper, "@Produk", DbType.AnsiString, entity.Produk);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			database.AddInParameter(commandWrapper, "@Nominal", DbType.Decimal, entity.Nominal.HasValue ? (object) entity.Nominal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaJual", DbType.Decimal, entity.HargaJual.HasValue ? (object) entity.HargaJual : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FormatSms", DbType.AnsiString, entity.FormatSms);
			int results = 0;
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{	//Execute the stored procedure with no transaction
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			entity.OriginalNamaServer = entity.NamaServer;
			entity.OriginalProduk = entity.Produk;
			entity.OriginalKode = entity.Kode;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"></see> object.</param>
		/// <param name="entity"><see cref="TbHargaPulsa"/> object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, TbHargaPulsa entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.TBHargaPulsa_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NamaServer", DbType.AnsiString, entity.NamaServer);
			database.AddInParameter(commandWrapper, "@OriginalNamaServer", DbType.AnsiString, entity.OriginalNamaServer);
			database.AddInParameter(commandWrapper, "@Produk", DbType.AnsiString, entity.Produk);
			database.AddInParameter(commandWrapper, "@OriginalProduk", DbType.AnsiString, entity.OriginalProduk);
			database.AddInParameter(commandWrapper, "@Kode", DbType.AnsiString, entity.Kode);
			database.AddInParameter(commandWrapper, "@OriginalKode", DbType.AnsiString, entity.OriginalKode);
			database.AddInParameter(commandWrapper, "@Nominal", DbType.Decimal, entity.Nominal.HasValue ? (object) entity.Nominal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaJual", DbType.Decimal, entity.HargaJual.HasValue ? (object) entity.HargaJual : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FormatSms", DbType.AnsiString, entity.FormatSms);

			int results = 0;
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{	//Execute the stored procedure with no transaction
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			if (DataRepository.Provider.EnableEntityTracking) { AlneVan.Entities.EntityManager.StopTracking(entity.EntityTrackingKey); }

			entity.OriginalNamaServer = entity.NamaServer;
			entity.OriginalProduk = entity.Produk;
			entity.OriginalKode = entity.Kode;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return Convert.ToBoolean(results);
		}
		#endregion
	}
}
