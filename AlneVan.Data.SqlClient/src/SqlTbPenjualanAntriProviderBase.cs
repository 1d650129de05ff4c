#region Using Directives

using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using AlneVan.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using AlneVan.Data.Bases;
using AlneVan.Data;
#endregion

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbPenjualanAntriProviderBase"/> implementation.
	/// It inherits from the <see cref="TbPenjualanAntriProviderBase"/> class.
	/// </summary>
	public abstract class SqlTbPenjualanAntriProviderBase : TbPenjualanAntriProviderBase
	{
		#region Private Members
		
		/// <summary>
		/// The connection string of the database server.
		/// </summary>
		private string _connectionString;

		/// <summary>
		/// Specifies whether we will use stored procedure or not.
		/// </summary>
		private bool _useStoredProcedure;

		/// <summary>
		/// Specifies the invariant name.
		/// </summary>
		private string _providerInvariantName;

		#endregion Private Members
		
		#region Constructurs
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbPenjualanAntriProviderBase"/> class.
		/// </summary>
		public SqlTbPenjualanAntriProviderBase()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbPenjualanAntriProviderBase"/> class
		/// using the supplied connection string.
		/// </summary>
		/// <param name="connectionString">The connection string of the database server.</param>
		/// <param name="useStoredProcedure">Specifies whether to use stored procedure or not.</param>
		/// <param name="providerInvariantName">Name of the data provider invariant.</param>
		public SqlTbPenjualanAntriProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
		#endregion Constructurs
		
		#region Properties Methods

		/// <summary>
		/// Gets or sets connection string of the database.
		/// </summary>
		/// <value>The connection string of the database.</value>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether stored procedure will used.
		/// </summary>
		/// <value><c>true</c> if stored procedure will used; otherwise, <c>false</c>.</value>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}

		/// <summary>
		/// Gets or sets the name of the data provider invariant.
		/// </summary>
		/// <value>The name of the data provider invariant.</value>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}

		#endregion Properties Methods
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx">. Primary key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idTrx)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualan_Antri_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);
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
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbPenjualanAntri), _idTrx);
				EntityManager.StopTracking(entityKey);
			}	
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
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
		/// Returns rows meeting the whereClause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The search criteria.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows found.</param>
		/// <returns>Returns rows meeting the search condition from the DataSource.</returns>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		public override TList<TbPenjualanAntri> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{	
			count = -1;
			if (whereClause == null)
				whereClause = String.Empty;
			if (whereClause.IndexOf(";") > -1) return new TList<TbPenjualanAntri>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualan_Antri_Find", _useStoredProcedure);
			
			// search using or instead of and?
			bool searchUsingOR = false;
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;

			database.AddInParameter(commandWrapper, "@SearchUsingOR", System.Data.DbType.Boolean , searchUsingOR);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString , DBNull.Value);
			database.AddInParameter(commandWrapper, "@Penjualan", DbType.AnsiString , DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime , DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCustomer", DbType.AnsiString , DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString , DBNull.Value);
			database.AddInParameter(commandWrapper, "@TanggalJatuhTempo", DbType.DateTime , DBNull.Value);
			database.AddInParameter(commandWrapper, "@OngkosKirim", DbType.Decimal , DBNull.Value);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal , DBNull.Value);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString , DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString , DBNull.Value);
			database.AddInParameter(commandWrapper, "@Uangmuka", DbType.Decimal , DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal , DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kembali", DbType.Decimal , DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pengirim", DbType.AnsiString , DBNull.Value);
			database.AddInParameter(commandWrapper, "@AlamatKirim", DbType.AnsiString , DBNull.Value);
			
			// replace all AND and OR operators to | (pipe)
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			// When use the pipe we want only values inside the ' '
			string[] criteria = whereClause.ToLower().Split('|');
			char[] trimChar = new char[]{'='};
			char[] trimChar2 = new char[]{'\''};
			foreach(string myCriteria in criteria)
			{
				if (myCriteria.Trim().StartsWith("idtrx ") || myCriteria.Trim().StartsWith("idtrx="))
				{
					database.SetParameterValue(commandWrapper, "@IdTrx", myCriteria.Trim().Remove(0, 5).Trim().TrimStart(trimChar).Trim().Trim(trimChar2));
				}
				else if (myCriteria.Trim().StartsWith("penjualan ") || myCriteria.Trim().StartsWith("penjualan="))
				{
					database.SetParameterValue(commandWrapper, "@Penjualan", myCriteria.Trim().Remove(0, 9).Trim().TrimStart(trimChar).Trim().Trim(trimChar2));
				}
				else if (myCriteria.Trim().StartsWith("tgltrx ") || myCriteria.Trim().StartsWith("tgltrx="))
				{
					database.SetParameterValue(commandWrapper, "@Tgltrx", myCriteria.Trim().Remove(0, 6).Trim().TrimStart(trimChar).Trim().Trim(trimChar2));
				}
				else if (myCriteria.Trim().StartsWith("idcustomer ") || myCriteria.Trim().StartsWith("idcustomer="))
				{
					database.SetParameterValue(commandWrapper, "@IdCustomer", myCriteria.Trim().Remove(0, 10).Trim().TrimStart(trimChar).Trim().Trim(trimChar2));
				}
				else if (myCriteria.Trim().StartsWith("jenis ") || myCriteria.Trim().StartsWith("jenis="))
				{
					database.SetParameterValue(commandWrapper, "@Jenis", myCriteria.Trim().Remove(0, 5).Trim().TrimStart(trimChar).Trim().Trim(trimChar2));
				}
				else if (myCriteria.Trim().StartsWith("tanggaljatuhtempo ") || myCriteria.Trim().StartsWith("tanggaljatuhtempo="))
				{
					database.SetParameterValue(commandWrapper, "@TanggalJatuhTempo", myCriteria.Trim().Remove(0, 17).Trim().TrimStart(trimChar).Trim().Trim(trimChar2));
				}
				else if (myCriteria.Trim().StartsWith("ongkoskirim ") || myCriteria.Trim().StartsWith("ongkoskirim="))
				{
					database.SetParameterValue(commandWrapper, "@OngkosKirim", myCriteria.Trim().Remove(0, 11).Trim().TrimStart(trimChar).Trim().Trim(trimChar2));
				}
				else if (myCriteria.Trim().StartsWith("grandtotal ") || myCriteria.Trim().StartsWith("grandtotal="))
				{
					database.SetParameterValue(commandWrapper, "@Grandtotal", myCriteria.Trim().Remove(0, 10).Trim().TrimStart(trimChar).Trim().Trim(trimChar2));
				}
				else if (myCriteria.Trim().StartsWith("username ") || myCriteria.Trim().StartsWith("username="))
				{
					database.SetParameterValue(commandWrapper, "@Username", myCriteria.Trim().Remove(0, 8).Trim().TrimStart(trimChar).Trim().Trim(trimChar2));
				}
				else if (myCriteria.Trim().StartsWith("nip ") || myCriteria.Trim().StartsWith("nip="))
				{
					database.SetParameterValue(commandWrapper, "@Nip", myCriteria.Trim().Remove(0, 3).Trim().TrimStart(trimChar).Trim().Trim(trimChar2));
				}
				else if (myCriteria.Trim().StartsWith("uangmuka ") || myCriteria.Trim().StartsWith("uangmuka="))
				{
					database.SetParameterValue(commandWrapper, "@Uangmuka", myCriteria.Trim().Remove(0, 8).Trim().TrimStart(trimChar).Trim().Trim(trimChar2));
				}
				else if (myCriteria.Trim().StartsWith("bayar ") || myCriteria.Trim().StartsWith("bayar="))
				{
					database.SetParameterValue(commandWrapper, "@Bayar", myCriteria.Trim().Remove(0, 5).Trim().TrimStart(trimChar).Trim().Trim(trimChar2));
				}
				else if (myCriteria.Trim().StartsWith("kembali ") || myCriteria.Trim().StartsWith("kembali="))
				{
					database.SetParameterValue(commandWrapper, "@Kembali", myCriteria.Trim().Remove(0, 7).Trim().TrimStart(trimChar).Trim().Trim(trimChar2));
				}
				else if (myCriteria.Trim().StartsWith("pengirim ") || myCriteria.Trim().StartsWith("pengirim="))
				{
					database.SetParameterValue(commandWrapper, "@Pengirim", myCriteria.Trim().Remove(0, 8).Trim().TrimStart(trimChar).Trim().Trim(trimChar2));
				}
				else if (myCriteria.Trim().StartsWith("alamatkirim ") || myCriteria.Trim().StartsWith("alamatkirim="))
				{
					database.SetParameterValue(commandWrapper, "@AlamatKirim", myCriteria.Trim().Remove(0, 11).Trim().TrimStart(trimChar).Trim().Trim(trimChar2));
				}
				else if (myCriteria.Trim().Length > 0)
				{
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + myCriteria);
				}
				
			}
		
			IDataReader reader = null;
			TList<TbPenjualanAntri> rows = new TList<TbPenjualanAntri>();
			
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
				
				TbPenjualanAntriProviderBaseCore.Fill(reader, rows, start, pageLength);
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		
		/// <summary>
		/// Returns all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The parameters.</param>
		/// <param name="count">out. Number of rows found.</param>
		/// <returns>Returns a typed collection of TbPenjualanAntri objects.</returns>
		public override TList<TbPenjualanAntri> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = null;
			
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
			

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualan_Antri_Find_Dynamic", typeof(TbPenjualanAntriColumn), sqlParams, orderBy, start, pageLength);

			// Call Parameter Values
			for (int index = 0; index < sqlParams.Count; index++)
				database.AddInParameter(commandWrapper, sqlParams[index].Name, sqlParams[index].DbType, sqlParams[index].GetValue());

			TList<TbPenjualanAntri> rows = new TList<TbPenjualanAntri>();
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

				TbPenjualanAntriProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}

				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			return rows;
		}

		#endregion Find Methods
		
		#region Get By Foreign Key Functions
		
		#endregion Get By Foreign Key Functions
		
		#region Get By Index Functions
		
		#endregion Get By Index Functions
		
		#region Get Paged Methods
		
		#region GetAll

		/// <summary>
		/// Gets All rows from the datasource using the <see cref="SqlDatabase"/> object.
		/// </summary>
		/// <returns>A <see cref="TList&lt;TbPenjualanAntri&gt;"/> instance.</returns>
		public override TList<TbPenjualanAntri> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualan_Antri_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbPenjualanAntri> rows = new TList<TbPenjualanAntri>();
		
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

				TbPenjualanAntriProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}

				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		
		#endregion
		
		#region GetPaged
		
		/// <summary>
		/// Gets page of rows from the datasource using the <see cref="SqlDatabase"/> object and a specified filter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Filter criteria</param>
		/// <param name="orderBy">Sorting definition</param>
		/// <param name="start">Starting line</param>
		/// <param name="pageLength">Amount of rows per page</param>
		/// <param name="count">The number of totals rows.</param>
		/// <returns>A <see cref="TList&lt;TbPenjualanAntri&gt;"/> instance.</returns>
		public override TList<TbPenjualanAntri> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualan_Antri_GetPaged",  _useStoredProcedure);
			
			// generate unique statement
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}

			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);			
			IDataReader reader = null;
			TList<TbPenjualanAntri> rows = new TList<TbPenjualanAntri>();			 
			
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

				TbPenjualanAntriProviderBaseCore.Fill(reader, rows, 0, int.MaxValue); 
				count = rows.Count;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows)); 
			}
			catch(Exception)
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
		
		#endregion

		#endregion Get Paged Methods
		
		#region GetByIdTrx

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx"> Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The number of rows found.</param>
		/// <returns>A <see cref="TbPenjualanAntri"/> class.</returns>
		public override TbPenjualanAntri GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength, out int count)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualan_Antri_GetByIdTrx", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);
			IDataReader reader = null;
			TList<TbPenjualanAntri> rows = new TList<TbPenjualanAntri>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTrx", rows));

				if (transactionManager != null)
				{ 
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				TbPenjualanAntriProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTrx", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			if (rows.Count == 1) 
			{ 
				return rows[0];
			}
			// maybe it didn't find any
			else if (rows.Count == 0) 
			{ 
				return null;
			}
			// we found mmore than one
            throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion		
		
		#region BulkInsert

		/// <summary>
		/// BulkInserts a collection of <see cref="TbPenjualanAntri"/> object with the provided <c>TransactionManager</c>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The entities to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbPenjualanAntri> entities)
		{
			SqlBulkCopy sqlBulkCopy;
			
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				sqlBulkCopy = new SqlBulkCopy( connection, SqlBulkCopyOptions.CheckConstraints, transaction );
			}
			else		
			{
				sqlBulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Setting the timeout
			sqlBulkCopy.BulkCopyTimeout = 360;
			sqlBulkCopy.DestinationTableName = "TBPenjualan_Antri";

			DataTable table = new DataTable();
			sqlBulkCopy.ColumnMappings.Add("IDTrx", "IDTrx");
			sqlBulkCopy.ColumnMappings.Add("Penjualan", "Penjualan");
			sqlBulkCopy.ColumnMappings.Add("TGLTRX", "TGLTRX");
			sqlBulkCopy.ColumnMappings.Add("IDCustomer", "IDCustomer");
			sqlBulkCopy.ColumnMappings.Add("Jenis", "Jenis");
			sqlBulkCopy.ColumnMappings.Add("TanggalJatuhTempo", "TanggalJatuhTempo");
			sqlBulkCopy.ColumnMappings.Add("OngkosKirim", "OngkosKirim");
			sqlBulkCopy.ColumnMappings.Add("Grandtotal", "Grandtotal");
			sqlBulkCopy.ColumnMappings.Add("Username", "Username");
			sqlBulkCopy.ColumnMappings.Add("NIP", "NIP");
			sqlBulkCopy.ColumnMappings.Add("uangmuka", "uangmuka");
			sqlBulkCopy.ColumnMappings.Add("Bayar", "Bayar");
			sqlBulkCopy.ColumnMappings.Add("Kembali", "Kembali");
			sqlBulkCopy.ColumnMappings.Add("Pengirim", "Pengirim");
			sqlBulkCopy.ColumnMappings.Add("AlamatKirim", "AlamatKirim");
			DataColumn IDTrxColumn = table.Columns.Add("IDTrx", typeof(System.String));
			IDTrxColumn.AllowDBNull = false;
			DataColumn PenjualanColumn = table.Columns.Add("Penjualan", typeof(System.String));
			PenjualanColumn.AllowDBNull = true;
			DataColumn TGLTRXColumn = table.Columns.Add("TGLTRX", typeof(System.DateTime));
			TGLTRXColumn.AllowDBNull = true;
			DataColumn IDCustomerColumn = table.Columns.Add("IDCustomer", typeof(System.String));
			IDCustomerColumn.AllowDBNull = true;
			DataColumn JenisColumn = table.Columns.Add("Jenis", typeof(System.String));
			JenisColumn.AllowDBNull = true;
			DataColumn TanggalJatuhTempoColumn = table.Columns.Add("TanggalJatuhTempo", typeof(System.DateTime));
			TanggalJatuhTempoColumn.AllowDBNull = true;
			DataColumn OngkosKirimColumn = table.Columns.Add("OngkosKirim", typeof(System.Decimal));
			OngkosKirimColumn.AllowDBNull = true;
			DataColumn GrandtotalColumn = table.Columns.Add("Grandtotal", typeof(System.Decimal));
			GrandtotalColumn.AllowDBNull = true;
			DataColumn UsernameColumn = table.Columns.Add("Username", typeof(System.String));
			UsernameColumn.AllowDBNull = true;
			DataColumn NIPColumn = table.Columns.Add("NIP", typeof(System.String));
			NIPColumn.AllowDBNull = true;
			DataColumn uangmukaColumn = table.Columns.Add("uangmuka", typeof(System.Decimal));
			uangmukaColumn.AllowDBNull = true;
			DataColumn BayarColumn = table.Columns.Add("Bayar", typeof(System.Decimal));
			BayarColumn.AllowDBNull = true;
			DataColumn KembaliColumn = table.Columns.Add("Kembali", typeof(System.Decimal));
			KembaliColumn.AllowDBNull = true;
			DataColumn PengirimColumn = table.Columns.Add("Pengirim", typeof(System.String));
			PengirimColumn.AllowDBNull = true;
			DataColumn AlamatKirimColumn = table.Columns.Add("AlamatKirim", typeof(System.String));
			AlamatKirimColumn.AllowDBNull = true;
			
			foreach (TbPenjualanAntri entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					
					row["IDTrx"] = entity.IdTrx;
					row["Penjualan"] = entity.Penjualan;
					row["TGLTRX"] = entity.Tgltrx.HasValue ? (object) entity.Tgltrx : System.DBNull.Value;
					row["IDCustomer"] = entity.IdCustomer;
					row["Jenis"] = entity.Jenis;
					row["TanggalJatuhTempo"] = entity.TanggalJatuhTempo.HasValue ? (object) entity.TanggalJatuhTempo : System.DBNull.Value;
					row["OngkosKirim"] = entity.OngkosKirim.HasValue ? (object) entity.OngkosKirim : System.DBNull.Value;
					row["Grandtotal"] = entity.Grandtotal.HasValue ? (object) entity.Grandtotal : System.DBNull.Value;
					row["Username"] = entity.Username;
					row["NIP"] = entity.Nip;
					row["uangmuka"] = entity.Uangmuka.HasValue ? (object) entity.Uangmuka : System.DBNull.Value;
					row["Bayar"] = entity.Bayar.HasValue ? (object) entity.Bayar : System.DBNull.Value;
					row["Kembali"] = entity.Kembali.HasValue ? (object) entity.Kembali : System.DBNull.Value;
					row["Pengirim"] = entity.Pengirim;
					row["AlamatKirim"] = entity.AlamatKirim;
					table.Rows.Add(row);
				}
			}
			
			try
			{
				sqlBulkCopy.WriteToServer(table);
			}
			finally
			{
				sqlBulkCopy.Close();
			}
			
			foreach (TbPenjualanAntri entity in entities)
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
		/// Inserts a TbPenjualanAntri object.		
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TbPenjualanAntri instance.</param>
		/// <remarks>After calling this method, the changes made in the <paramref name="entity">Entity</paramref> parameter are also applied to the data source. As such, the entity parameter will be in sync with the datasource</remarks>
		/// <remarks>After calling this method, the primary key will be returned in <paramref name="entity">Entity</paramref>.</remarks>
		public override bool Insert(TransactionManager transactionManager, TbPenjualanAntri entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualan_Antri_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(commandWrapper, "@Penjualan", DbType.AnsiString, entity.Penjualan);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, entity.Tgltrx.HasValue ? (object) entity.Tgltrx : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCustomer", DbType.AnsiString, entity.IdCustomer);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@TanggalJatuhTempo", DbType.DateTime, entity.TanggalJatuhTempo.HasValue ? (object) entity.TanggalJatuhTempo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@OngkosKirim", DbType.Decimal, entity.OngkosKirim.HasValue ? (object) entity.OngkosKirim : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, entity.Grandtotal.HasValue ? (object) entity.Grandtotal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, entity.Username);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);
			database.AddInParameter(commandWrapper, "@Uangmuka", DbType.Decimal, entity.Uangmuka.HasValue ? (object) entity.Uangmuka : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, entity.Bayar.HasValue ? (object) entity.Bayar : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kembali", DbType.Decimal, entity.Kembali.HasValue ? (object) entity.Kembali : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pengirim", DbType.AnsiString, entity.Pengirim);
			database.AddInParameter(commandWrapper, "@AlamatKirim", DbType.AnsiString, entity.AlamatKirim);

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
 
			// Save the original key values into the origianl* fields properties to be able
			// to support updating of pks.
			
			entity.OriginalIdTrx = entity.IdTrx;

			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);	
		}	
		#endregion Insert Methods
		
		#region Update Methods
		
		/// <summary>
		/// Updates a record in the TbPenjualanAntri object.
		///		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TbPenjualanAntri instance.</param>
		/// <remarks>After calling this method, the changes made in the <paramref name="entity">Entity</paramref> parameter are also applied to the data source. As such, the entity parameter will be in sync with the datasource</remarks>
		/// </summary>
		/// <remarks>
		/// Update Method might not be able to update primary key(s) of the table. In those cases, use a DELETE and an INSERT.
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, TbPenjualanAntri entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualan_Antri_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(commandWrapper, "@OriginalIdTrx", DbType.AnsiString, entity.OriginalIdTrx);
			database.AddInParameter(commandWrapper, "@Penjualan", DbType.AnsiString, entity.Penjualan);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, entity.Tgltrx.HasValue ? (object) entity.Tgltrx : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCustomer", DbType.AnsiString, entity.IdCustomer);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@TanggalJatuhTempo", DbType.DateTime, entity.TanggalJatuhTempo.HasValue ? (object) entity.TanggalJatuhTempo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@OngkosKirim", DbType.Decimal, entity.OngkosKirim.HasValue ? (object) entity.OngkosKirim : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, entity.Grandtotal.HasValue ? (object) entity.Grandtotal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, entity.Username);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);
			database.AddInParameter(commandWrapper, "@Uangmuka", DbType.Decimal, entity.Uangmuka.HasValue ? (object) entity.Uangmuka : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, entity.Bayar.HasValue ? (object) entity.Bayar : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kembali", DbType.Decimal, entity.Kembali.HasValue ? (object) entity.Kembali : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pengirim", DbType.AnsiString, entity.Pengirim);
			database.AddInParameter(commandWrapper, "@AlamatKirim", DbType.AnsiString, entity.AlamatKirim);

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
			if (DataRepository.Provider.EnableEntityTracking)
			{
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}
			// Save the original key values into the origianl* fields properties to be able
			// to support updating of pks.
			
			entity.OriginalIdTrx = entity.IdTrx;

			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return Convert.ToBoolean(results);
		}	
		#endregion Update Methods
		
		#region Helper Functions
		#endregion Helper Functions
		
		#region DeepLoad Methods
		#endregion
	} // end class
} // end namespace
