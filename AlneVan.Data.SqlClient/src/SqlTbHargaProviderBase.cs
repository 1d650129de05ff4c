#region Using Directives

using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;


#endregion

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the ProviderBase abstract class that fully implements all methods
	/// and uses a specified Sql database to retrieve the data from.
	/// </summary>
	public abstract class SqlTbHargaProviderBase : TbHargaProviderBase
	{
		#region Declarations
		
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the SqlTbHargaProviderBase class.
		/// </summary>
		public SqlTbHargaProviderBase() 
		{
		}

		/// <summary>
		/// Initializes a new instance of the SqlTbHargaProviderBase class.
		/// </summary>
		/// <param name="connectionString">The connection string for the database.</param>
		/// <param name="useStoredProcedure">Indicates wether to use Stored Procedures for managing data.</param>		
		public SqlTbHargaProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) 
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}

		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the 'Connection String" for the database.
		/// </summary>
		/// <value>A <see cref="System.String" /> contains the connection string for the database.</value>
		public string ConnectionString
		{
			get {return _connectionString;}
			set	{_connectionString = value;}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to use Stored Procedures for managing data.
		/// </summary>
		/// <value><c>true</c> if using Stored Procedures for managing data; otherwise, <c>false</c>.</value>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;} 
			set {_useStoredProcedure = value;}
		}
		
		/// <summary>
		/// Gets or sets the name of the ADO.NET data provider to use for this provider.
		/// </summary>
		/// <value>A <see cref="System.String" /> that contains the name of the ADO.NET data provider to use for this provider.</value>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set	{_providerInvariantName = value;}
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodeBarang">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, String _kodeBarang )
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHarga_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, _kodeBarang);
			
			// The command runs inside the caller's transaction when a TransactionManager is given,
			// and on its own connection otherwise.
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
			
			// The cached entity for this key is dropped even when no row was deleted, so a later
			// read fetches fresh data.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string key = EntityLocator.ConstructKeyFromPkItems(typeof(TbHarga), _kodeBarang);
				EntityManager.StopTracking(key);
			}
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows (no such key) gives false; any positive count gives true.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);	
		}
		
		#endregion "Delete Methods"

		#region Find Methods

		/// <summary>
		/// Gets rows from the DataSource based on a WHERE clause.
		/// </summary>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// Usage: "ContactName = 'Bob' AND ContactID = 'A635D3E7-01B5-4611-9567-90578FCD12A0' OR ProductName LIKE 'Taco%'"
		/// <br/> - Uppercase strings must be enclosed in single quotes ('Bob') or denoted as a literal ('Bob' = N'Bob')
		/// <br/> - Guids must be enclosed with single quotes ('A635D3E7-01B5-4611-9567-90578FCD12A0')
		/// <br/> - Strings may also be enclosed in N'MyString' to avoid improper typecasts.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The WHERE clause.</param>
		/// <param name="start">Gets or sets the index of the first record to retrieve.  Use 0 to start at the beginning.</param>
		/// <param name="pageLength">Gets or sets the number of records to return.</param>
		/// <param name="count">Number of records that match the criteria</param>
		/// <returns>Returns a typed collection of TbHarga objects.</returns>
		public override TList<TbHarga> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// count stays -1 unless the command returns a second result set holding the total.
			count = -1;
			// A semicolon anywhere in the clause returns an empty list with count left at -1, so
			// multi-statement text never reaches the command.
			if (whereClause == null)
				whereClause = String.Empty;
			if (whereClause.IndexOf(";") > -1) 
				return new TList<TbHarga>();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHarga_Find", _useStoredProcedure);

			bool searchUsingOR = false;
			// One capital " OR " anywhere switches the whole search to OR, so a mixed clause such
			// as "A AND B OR C" is treated as all-OR. IndexOf > 0 means an " OR " at position zero
			// does not count.
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;

			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// Every filter starts as DBNull, and a column left as DBNull is expected to mean "no
			// filter on this column" to the procedure.
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaBeli", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaHpp", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaJualUmum", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaJualToko", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargajualSales", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@TanggalUpdate", DbType.DateTime, DBNull.Value);

			// Only " AND " and " OR " with surrounding spaces and in capitals are split on;
			// lowercase "and"/"or" stay inside one condition and make it fail to match a column
			// below. All parts are then sent as one command, with @SearchUsingOR deciding how they
			// combine.
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");

			// Lowercasing lets column names match in any case, but it also lowercases the values,
			// so a KodeBarang filter is sent in lowercase.
			string[] conditions = whereClause.ToLower ().Split('|');
			foreach (string condition in conditions)
			{
				// Each Remove count is the length of the column name, e.g. 10 for "kodebarang".
				// The rest is trimmed of spaces, one leading '=' and surrounding single quotes, so
				// "kodebarang = 'B01'" gives b01. Only equality is parsed: "hargabeli > 5" leaves
				// "> 5" as the value. A column named twice keeps only its last value.
				if (condition.Trim().StartsWith("kodebarang ") || condition.Trim().StartsWith("kodebarang="))
					database.SetParameterValue(commandWrapper, "@KodeBarang", condition.Trim().Remove(0, 10).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
				else if (condition.Trim().StartsWith("hargabeli ") || condition.Trim().StartsWith("hargabeli="))
					database.SetParameterValue(commandWrapper, "@HargaBeli", condition.Trim().Remove(0, 9).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
				else if (condition.Trim().StartsWith("hargahpp ") || condition.Trim().StartsWith("hargahpp="))
					database.SetParameterValue(commandWrapper, "@HargaHpp", condition.Trim().Remove(0, 8).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
				else if (condition.Trim().StartsWith("hargajualumum ") || condition.Trim().StartsWith("hargajualumum="))
					database.SetParameterValue(commandWrapper, "@HargaJualUmum", condition.Trim().Remove(0, 13).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
				else if (condition.Trim().StartsWith("hargajualtoko ") || condition.Trim().StartsWith("hargajualtoko="))
					database.SetParameterValue(commandWrapper, "@HargaJualToko", condition.Trim().Remove(0, 13).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
				else if (condition.Trim().StartsWith("hargajualsales ") || condition.Trim().StartsWith("hargajualsales="))
					database.SetParameterValue(commandWrapper, "@HargajualSales", condition.Trim().Remove(0, 14).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
				else if (condition.Trim().StartsWith("tanggalupdate ") || condition.Trim().StartsWith("tanggalupdate="))
					database.SetParameterValue(commandWrapper, "@TanggalUpdate", condition.Trim().Remove(0, 13).Trim().TrimStart(new char[] {'='}).Trim().Trim(new char[] {'\''}));
				else if (condition.Trim().Length > 0) throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + condition);
			}

			IDataReader reader = null;
			TList<TbHarga> tmp = new TList<TbHarga>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Paging happens on the client here: Fill is given start and pageLength and skips
				// rows from the full result.
				TbHargaProviderBaseCore.Fill(reader, tmp, start, pageLength);
				// The total row count, when given, is the first column of the second result set.
				if (reader.NextResult() && reader.Read())//get row count
				{
					count = reader.GetInt32(0);
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
				
		/// <summary>
		/// Gets rows from the datasource based on a WHERE clause.
		/// <para> Operators must be capitalized (OR, AND)</para>
		/// <para>Usage: parameters.Add(new SqlFilterParameter("ContactName", SqlDbType.NVarChar, "Bob", SqlFilterParameter.Operand.Equal, SqlFilterParameter.Condition.AND));</para>
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> <see cref="IFilterParameterCollection"/></param>
		/// <param name="orderBy">Order by clause</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="start">Row number at which to start reading</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of TbHarga objects.</returns>
		public override TList<TbHarga> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			
			SqlFilterParameterCollection sqlParamsCollection = null;
			
			if (parameters == null) 
				sqlParamsCollection = new SqlFilterParameterCollection();
			else 
				sqlParamsCollection = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
            // Paging and ordering are built into the command, so every row read is kept (0,
            // int.MaxValue).
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHarga_Find_Dynamic", typeof(TbHargaColumn), sqlParamsCollection, orderBy, start, pageLength);
		
			for (int i = 0; i < sqlParamsCollection.Count; i++)
			{
				SqlFilterParameter param = sqlParamsCollection[i];
				// Parameters are added after the command is built, so their names must match the
				// ones the builder put into the command text.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			TList<TbHarga> tmp = new TList<TbHarga>();
			IDataReader reader = null;
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				
				TbHargaProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				// If no count result set follows, the count falls back to the number of rows on
				// this page, not the total.
				count = tmp.Count;
				
				if (reader.NextResult() && reader.Read())//get row count
				{
					count = reader.GetInt32(0);
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}


		#endregion "Find Methods"
		
		#region Get By Index Methods
		
		/// <summary>
		/// Gets a DbCommand object for all Records
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Start record.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter for total count.</param>
		/// <returns>Returns a typed collection of TbHarga objects.</returns>
		public override TList<TbHarga> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHarga_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbHarga> tmp = new TList<TbHarga>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				TbHargaProviderBaseCore.Fill(reader, tmp, start, pageLength);
				count = -1;
				if (reader.NextResult() && reader.Read())//get row count
				{
					count = reader.GetInt32(0);
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		
		/// <summary>
		/// Gets a page of records by an arbitrary WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The WHERE clause.</param>
		/// <param name="orderBy">Order by Statement.</param>
		/// <param name="start">Start record.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter for total records</param>
		/// <returns></returns>
		public override TList<TbHarga> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHarga_GetPaged", _useStoredProcedure);
			// this code assits us to avoid concurency
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			// The WHERE and ORDER BY text goes as parameter values, and the paging itself is done
			// by the command, so all returned rows are kept.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is passed as @PageIndex, so it is read as a page number by the procedure and
			// not a row offset.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			// create the typed list
			TList<TbHarga> tmp = new TList<TbHarga>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				TbHargaProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				// Without a second result set, count equals the rows on this page only.
				count = tmp.Count;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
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
			return tmp;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodeBarang">. Primary Key.</param>
		/// <param name="start">Gets or sets the index of the first record to retrieve.  Use 0 to start at the beginning.</param>
		/// <param name="pageLength">Gets or sets the number of records to return.</param>
		/// <param name="count">Number of records that match the criteria</param>
		/// <returns>Returns an instance of the <see cref="TbHarga"/> class.</returns>
		public override TbHarga GetByKodeBarang(TransactionManager transactionManager, String _kodeBarang, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHarga_GetByKodeBarang", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, _kodeBarang);
			
			IDataReader reader = null;
			TList<TbHarga> tmp = new TList<TbHarga>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByKodeBarang", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				TbHargaProviderBaseCore.Fill(reader, tmp, start, pageLength);
				count = -1;
				if (reader.NextResult() && reader.Read())//get row count
				{
					count = reader.GetInt32(0);
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByKodeBarang", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The key is expected to be unique: no row gives null, and more than one throws
			// DataException.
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
		
		#region BulkInsert

		/// <summary>
		/// Inserts all newly added rows from a custom collection into the TBHarga table
		/// in the database using a bulk copy.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object containing the connection and transaction to use.</param>
		/// <param name="entities">The collection containing the rows to be inserted.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbHarga> entities)
		{
			SqlBulkCopy bc = null;

			// A manager that is not open is ignored and the copy uses its own connection, outside
			// any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check table constraints during the copy, which
				// it skips by default.
				bc = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else
			{
				bc = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes.
			bc.BulkCopyTimeout = 360;
			bc.DestinationTableName = "TBHarga";
			
			DataTable dt = new DataTable();
			
			// DataTable column names must match the mappings below exactly, including the case of
			// "HargaHPP" and "HargajualSales".
			DataColumn col00 = dt.Columns.Add("KodeBarang", typeof(System.String));
			col00.AllowDBNull = false;
			
			DataColumn col01 = dt.Columns.Add("HargaBeli", typeof(System.Decimal));
			col01.AllowDBNull = true;
			
			DataColumn col02 = dt.Columns.Add("HargaHPP", typeof(System.Decimal));
			col02.AllowDBNull = true;
			
			DataColumn col03 = dt.Columns.Add("HargaJualUmum", typeof(System.Decimal));
			col03.AllowDBNull = true;
			
			DataColumn col04 = dt.Columns.Add("HargaJualToko", typeof(System.Decimal));
			col04.AllowDBNull = true;
			
			DataColumn col05 = dt.Columns.Add("HargajualSales", typeof(System.Decimal));
			col05.AllowDBNull = true;
			
			DataColumn col06 = dt.Columns.Add("TanggalUpdate", typeof(System.DateTime));
			col06.AllowDBNull = true;
			

			bc.ColumnMappings.Add("KodeBarang", "KodeBarang");
			
			bc.ColumnMappings.Add("HargaBeli", "HargaBeli");
			
			bc.ColumnMappings.Add("HargaHPP", "HargaHPP");
			
			bc.ColumnMappings.Add("HargaJualUmum", "HargaJualUmum");
			
			bc.ColumnMappings.Add("HargaJualToko", "HargaJualToko");
			
			bc.ColumnMappings.Add("HargajualSales", "HargajualSales");
			
			bc.ColumnMappings.Add("TanggalUpdate", "TanggalUpdate");
			
			
			
			foreach (TbHarga entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified or deleted ones
				// are skipped here and left untouched in the loop after the write.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				DataRow newRow = dt.NewRow();
				
				newRow["KodeBarang"] = entity.KodeBarang;
				
				newRow["HargaBeli"] = entity.HargaBeli.HasValue ? (object)entity.HargaBeli : System.DBNull.Value;
				
				newRow["HargaHPP"] = entity.HargaHpp.HasValue ? (object)entity.HargaHpp : System.DBNull.Value;
				
				newRow["HargaJualUmum"] = entity.HargaJualUmum.HasValue ? (object)entity.HargaJualUmum : System.DBNull.Value;
				
				newRow["HargaJualToko"] = entity.HargaJualToko.HasValue ? (object)entity.HargaJualToko : System.DBNull.Value;
				
				newRow["HargajualSales"] = entity.HargajualSales.HasValue ? (object)entity.HargajualSales : System.DBNull.Value;
				
				newRow["TanggalUpdate"] = entity.TanggalUpdate.HasValue ? (object)entity.TanggalUpdate : System.DBNull.Value;
				
				dt.Rows.Add(newRow);
			}
			
			// Acceptance comes after WriteToServer, so if the copy throws, no entity is marked as
			// saved.
			try
			{
				bc.WriteToServer(dt);
			}
			finally
			{
				bc.Close();
			}
			
			foreach (TbHarga entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				entity.AcceptChanges();
			}
		}
		#endregion
		
		#region Insert and Update Methods

		/// <summary>
		/// Inserts a AlneVan.Entities.TbHarga object using a DbCommand object
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">AlneVan.Entities.TbHarga object to insert.</param>
		/// <returns>True if the insert successfully completes</returns>
		public override bool Insert(TransactionManager transactionManager, TbHarga entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHarga_Insert", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, entity.KodeBarang);
			database.AddInParameter(commandWrapper, "@HargaBeli", DbType.Decimal, entity.HargaBeli.HasValue ? (object)entity.HargaBeli : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaHpp", DbType.Decimal, entity.HargaHpp.HasValue ? (object)entity.HargaHpp : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaJualUmum", DbType.Decimal, entity.HargaJualUmum.HasValue ? (object)entity.HargaJualUmum : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaJualToko", DbType.Decimal, entity.HargaJualToko.HasValue ? (object)entity.HargaJualToko : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargajualSales", DbType.Decimal, entity.HargajualSales.HasValue ? (object)entity.HargajualSales : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TanggalUpdate", DbType.DateTime, entity.TanggalUpdate.HasValue ? (object)entity.TanggalUpdate : System.DBNull.Value);
			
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
			
			// The current key becomes the original key, so a later Update finds this row by the
			// key it was saved under.
			entity.OriginalKodeBarang = entity.KodeBarang;
			entity.AcceptChanges();

			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The result is true when any row was affected. Entities are accepted before this,
			// even when the count is zero.
			return Convert.ToBoolean(results);		
		}
		
		/// <summary>
		/// Updates data in AlneVan.Entities.TbHarga object using a DbCommand object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The AlneVan.Entities.TbHarga object to update.</param>
		/// <returns>True if the update successfully completes</returns>
		public override bool Update(TransactionManager transactionManager, TbHarga entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBHarga_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, entity.KodeBarang);
			// The row is found by OriginalKodeBarang, so the key itself can be changed by setting
			// KodeBarang to a new value.
			database.AddInParameter(commandWrapper, "@OriginalKodeBarang", DbType.AnsiString, entity.OriginalKodeBarang);
			database.AddInParameter(commandWrapper, "@HargaBeli", DbType.Decimal, entity.HargaBeli.HasValue ? (object)entity.HargaBeli : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaHpp", DbType.Decimal, entity.HargaHpp.HasValue ? (object)entity.HargaHpp : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaJualUmum", DbType.Decimal, entity.HargaJualUmum.HasValue ? (object)entity.HargaJualUmum : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaJualToko", DbType.Decimal, entity.HargaJualToko.HasValue ? (object)entity.HargaJualToko : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargajualSales", DbType.Decimal, entity.HargajualSales.HasValue ? (object)entity.HargajualSales : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TanggalUpdate", DbType.DateTime, entity.TanggalUpdate.HasValue ? (object)entity.TanggalUpdate : System.DBNull.Value);
			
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
			
			// Tracking stops under the old key before AcceptChanges, so the cache keeps no stale
			// copy.
			if (DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);
			
			entity.OriginalKodeBarang = entity.KodeBarang;
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return Convert.ToBoolean(results);		
		}

		#endregion
	}
}
