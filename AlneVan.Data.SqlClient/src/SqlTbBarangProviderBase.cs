using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the generated DataAccessLayer Provider Base.
	/// Customizations should be made in ProviderBase.cs
	/// </summary>
	public abstract class SqlTbBarangProviderBase : TbBarangProviderBase
	{
		#region Standard data members

		/// <summary>
		/// Hold the connectionString.
		/// </summary>
		private string _connectionString = null;

		private bool _useStoredProcedure = false;

		private string _providerInvariantName = null;

		#endregion

		#region Constructs Accessors

		/// <summary>
		/// Constructs a TbBarangSqlProvider object.
		/// </summary>
		public SqlTbBarangProviderBase() : base(){}

		/// <summary>
		/// Constructs a TbBarangSqlProvider object.
		/// </summary>
		public SqlTbBarangProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) : base()
		{
			_connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}

		#endregion

		#region Virtual Properties

		/// <summary>
		/// Get or set the database connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		/// <summary>
		/// If UseStoredProcedure property is true, then the Stored Procedures
		/// are used to manipulate the data.
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return this._useStoredProcedure; }
			set { this._useStoredProcedure = value; }
		}

		/// <summary>
		/// Get the ADO.Net Invarient Provider Name.
		/// </summary>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}

		#endregion

		#region Delete from Foreign Keys Methods

		#endregion Delete from Foreign Keys Methods

		#region Get from Many To Many Relationship Functions

		#endregion
		
		#region SqlDelete Methods

		/// <summary>
		/// Deletes a record from the TBBarang table. ( Transaction Support )
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction scope.</param>
		/// <param name="_kodeBarang">Original value of KodeBarang key. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _kodeBarang)
		{		

			SqlDatabase database = new SqlDatabase(_connectionString);
	
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarang_Delete", this.UseStoredProcedure);
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, _kodeBarang);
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
			if (DataRepository.Provider.EnableEntityTracking)
			{	
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbBarang),_kodeBarang);
				EntityManager.StopTracking(entityKey);
				
				
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
		
			if (results == 0) { return false; }

			commandWrapper = null;
			return Convert.ToBoolean(results);
			
		}
		#endregion

		#region SqlFind Methods

		/// <summary>
		/// Finds records in the TBBarang table. ( Transaction Support )
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction scope.</param>
		/// <returns>Returns a typed collection of TbBarangEntity objects.</returns>
		public override TList<TbBarang> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			if ( whereClause == null )
				whereClause = String.Empty;
			if ( whereClause.IndexOf(";") > -1 )
				return new TList<TbBarang>();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarang_Find", this.UseStoredProcedure);
			bool searchUsingOR = false;
			if ( whereClause.IndexOf(" OR ") > 0) 
			{
				searchUsingOR = true;
			}
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@KodeBarcode", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Satuan", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@StokMinimal", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@IsPenjualan", DbType.Int32, DBNull.Value);
			
			string whereClauseSearchKey = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string[] whereClauseElementArray = whereClauseSearchKey.ToLower().Split('|');
			
			foreach (string whereClauseElement in whereClauseElementArray)
			{
					
				if ( whereClauseElement.Trim().StartsWith("kodebarang ") || whereClauseElement.Trim().StartsWith("kodebarang="))
				{
					database.SetParameterValue(commandWrapper, "@KodeBarang", whereClauseElement.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
				}	
				else if ( whereClauseElement.Trim().StartsWith("kodebarcode ") || whereClauseElement.Trim().StartsWith("kodebarcode="))
				{
					database.SetParameterValue(commandWrapper, "@KodeBarcode", whereClauseElement.Trim().Remove(0, 11).Trim().TrimStart('=').Trim().Trim('\''));
				}	
				else if ( whereClauseElement.Trim().StartsWith("nama ") || whereClauseElement.Trim().StartsWith("nama="))
				{
					database.SetParameterValue(commandWrapper, "@Nama", whereClauseElement.Trim().Remove(0, 4).Trim().TrimStart('=').Trim().Trim('\''));
				}	
				else if ( whereClauseElement.Trim().StartsWith("satuan ") || whereClauseElement.Trim().StartsWith("satuan="))
				{
					database.SetParameterValue(commandWrapper, "@Satuan", whereClauseElement.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
				}	
				else if ( whereClauseElement.Trim().StartsWith("kategori ") || whereClauseElement.Trim().StartsWith("kategori="))
				{
					database.SetParameterValue(commandWrapper, "@Kategori", whereClauseElement.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
				}	
				else if ( whereClauseElement.Trim().StartsWith("stokminimal ") || whereClauseElement.Trim().StartsWith("stokminimal="))
				{
					database.SetParameterValue(commandWrapper, "@StokMinimal", whereClauseElement.Trim().Remove(0, 11).Trim().TrimStart('=').Trim().Trim('\''));
				}	
				else if ( whereClauseElement.Trim().StartsWith("is_penjualan ") || whereClauseElement.Trim().StartsWith("is_penjualan="))
				{
					database.SetParameterValue(commandWrapper, "@IsPenjualan", whereClauseElement.Trim().Remove(0, 12).Trim().TrimStart('=').Trim().Trim('\''));
				}	
				else if (whereClauseElement.Trim().Length > 0)
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + whereClauseElement);
			}
		
			IDataReader reader = null;
			TList<TbBarang> rows = new TList<TbBarang>();
			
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
				Fill(reader, rows, start, pageLength);
				if (reader.NextResult()) 
				{
					if (reader.Read()) count = reader.GetInt32(0);
				}							
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		
		/// <summary>
		/// Finds records in the TBBarang table. ( Transaction Support )
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction scope.</param>
		/// <returns>Returns a typed collection of TbBarangEntity objects.</returns>
		/// <remarks>
		/// Operators must be capitalized (OR, AND)
		/// Operators must be separated by at least one space character
		/// Columns must be from teh set {c1, c2...cn}
		/// The format of a filter is '<col> <op> <value>'
		/// 
		/// </remarks>
		public override TList<TbBarang> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParameters = null;

			if (parameters == null)
				sqlParameters = new SqlFilterParameterCollection();
			else
				sqlParameters = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarang_Find_Dynamic", typeof(TbBarangColumn), sqlParameters, orderBy, start, pageLength);
			for (int i = 0; i < sqlParameters.Count; i++)
			{
				SqlFilterParameter parameter = sqlParameters[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<TbBarang> rows = new TList<TbBarang>();
			IDataReader reader = null;
			
			count = 0;
			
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
				Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				
				if (reader.NextResult())
				{
					if (reader.Read()) count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;			
			}

			return rows;
		}
		
		#endregion
		
		#region SqlGet By Index Methods

		/// <summary>
		/// Gets records from the TBBarang table through the Get_List stored procedure. ( Transaction Support )
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction scope.</param>
		public override TList<TbBarang> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarang_Get_List", this.UseStoredProcedure);
			IDataReader reader = null;
			TList<TbBarang> rows = new TList<TbBarang>();
			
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
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		
		#endregion
		
		#region SqlGetPaged Methods
	
		/// <summary>
		/// Gets a page of records from the TBBarang table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction scope.</param>
		/// <param name="start">Start index. Default is 0</param>
		/// <param name="pageLength">Number of records in a page. Default is 20</param>
		/// <returns>Returns a typed collection of TbBarang objects.</returns>		
		public override TList<TbBarang> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarang_GetPaged", this.UseStoredProcedure);
			
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX  + Guid.NewGuid().ToString("N").Substring(0, 8));
			}

			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbBarang> rows = new TList<TbBarang>();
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
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch (Exception)
			{
				#if DEBUG
				Console.WriteLine(commandWrapper.CommandText);
				foreach (SqlParameter p in commandWrapper.Parameters)
				{
					Console.WriteLine("{0} = {1}", p.ParameterName, p.Value);
				}
				#endif
				throw;
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		

		#endregion

		#region SqlGetByKodeBarang Methods

		/// <summary>
		/// Gets records from the TBBarang table through the TBBarang_GetByKodeBarang stored procedure. ( Transaction Support )
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction scope.</param>
		/// <returns>Returns a typed collection of TbBarangEntity objects.</returns>
		public override TbBarang GetByKodeBarang(TransactionManager transactionManager, string _kodeBarang, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarang_GetByKodeBarang", this.UseStoredProcedure);
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, _kodeBarang);
			IDataReader reader = null;
			TList<TbBarang> rows = new TList<TbBarang>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByKodeBarang", rows));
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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByKodeBarang", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}

			if(rows.Count == 1)
				return rows[0];
			else if(rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
			
		}
		
		#endregion
		
		#region SqlBulkInsert method

		/// <summary>
		/// Bulk inserts a collection of entity objects into the table. (Transaction support)
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction scope.</param>
		/// <param name="entities">The records to insert</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbBarang> entities)
		{	
			SqlBulkCopy bulkCopy = null;
			
			if (transactionManager != null && transactionManager.IsOpen) 
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBBarang";

			// Create a datatable a match the bulk copy schema
			DataTable table = new DataTable();
			DataColumn col;

			//** Column KodeBarang
			col = table.Columns.Add("KodeBarang", typeof(string));
			col.AllowDBNull = false;
			//** Column KodeBarcode
			col = table.Columns.Add("KodeBarcode", typeof(string));
			col.AllowDBNull = true;
			//** Column Nama
			col = table.Columns.Add("Nama", typeof(string));
			col.AllowDBNull = true;
			//** Column Satuan
			col = table.Columns.Add("Satuan", typeof(string));
			col.AllowDBNull = true;
			//** Column Kategori
			col = table.Columns.Add("Kategori", typeof(string));
			col.AllowDBNull = true;
			//** Column StokMinimal
			col = table.Columns.Add("StokMinimal", typeof(decimal));
			col.AllowDBNull = true;
			//** Column is_penjualan
			col = table.Columns.Add("is_penjualan", typeof(int));
			col.AllowDBNull = true;

			
			bulkCopy.ColumnMappings.Add("KodeBarang", "KodeBarang" );
			bulkCopy.ColumnMappings.Add("KodeBarcode", "KodeBarcode" );
			bulkCopy.ColumnMappings.Add("Nama", "Nama" );
			bulkCopy.ColumnMappings.Add("Satuan", "Satuan" );
			bulkCopy.ColumnMappings.Add("Kategori", "Kategori" );
			bulkCopy.ColumnMappings.Add("StokMinimal", "StokMinimal" );
			bulkCopy.ColumnMappings.Add("is_penjualan", "is_penjualan" );
			
			
			foreach (TbBarang entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				DataRow row = table.NewRow();
				
				row["KodeBarang"] = entity.KodeBarang;
				row["KodeBarcode"] = entity.KodeBarcode;
				row["Nama"] = entity.Nama;
				row["Satuan"] = entity.Satuan;
				row["Kategori"] = entity.Kategori;
				row["StokMinimal"] = (entity.StokMinimal == null) ? DBNull.Value : (object)entity.StokMinimal;
				row["is_penjualan"] = (entity.IsPenjualan == null) ? DBNull.Value : (object)entity.IsPenjualan;
				
				table.Rows.Add(row);
			}

			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			
			// Set the status of the objects, no need to retrieve again from db.
			foreach(TbBarang entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				entity.AcceptChanges();
			}

			
		}

		#endregion
		
		#region Custom - See end of the file

		#region Custom SqlInsert Method

		/// <summary>
		/// Inserts a TbBarang object with values that need to be specified.  
		/// The TbBarang object will also be populated with newly generated values.
		///  Use this method if you want to specify the value of the primary key instead of using Auto-Generate.
		///  This is an INSERT statement derived from getting a scripted insert from SqlDmo identical to that of the Insert function.
		/// 
		/// </summary>
		/// <param name="entity">TbBarang</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction scope.</param>
		/// <returns>true on success, false on failure</returns>
		public override bool Insert(TransactionManager transactionManager, TbBarang entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarang_Insert", this.UseStoredProcedure);
	
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, entity.KodeBarang);
			database.AddInParameter(commandWrapper, "@KodeBarcode", DbType.AnsiString, entity.KodeBarcode);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Satuan", DbType.AnsiString, entity.Satuan);
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, entity.Kategori);
			database.AddInParameter(commandWrapper, "@StokMinimal", DbType.Decimal, (entity.StokMinimal.HasValue ? (object) entity.StokMinimal : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IsPenjualan", DbType.Int32, (entity.IsPenjualan.HasValue ? (object) entity.IsPenjualan : System.DBNull.Value));
			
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
			entity.OriginalKodeBarang = entity.KodeBarang;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			return Convert.ToBoolean(results);
		}
		#endregion

		#region Custom Update Method

		/// <summary>
		/// Update an existing row in the TBBarang table. (Transaction support)
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, TbBarang entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarang_Update", this.UseStoredProcedure);
		
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, entity.KodeBarang);
			database.AddInParameter(commandWrapper, "@OriginalKodeBarang", DbType.AnsiString, entity.OriginalKodeBarang);
			database.AddInParameter(commandWrapper, "@KodeBarcode", DbType.AnsiString, entity.KodeBarcode);
			database.AddInParameter(commandWrapper, "@Nama", DbType.AnsiString, entity.Nama);
			database.AddInParameter(commandWrapper, "@Satuan", DbType.AnsiString, entity.Satuan);
			database.AddInParameter(commandWrapper, "@Kategori", DbType.AnsiString, entity.Kategori);
			database.AddInParameter(commandWrapper, "@StokMinimal", DbType.Decimal, (entity.StokMinimal.HasValue ? (object) entity.StokMinimal : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IsPenjualan", DbType.Int32, (entity.IsPenjualan.HasValue ? (object) entity.IsPenjualan : System.DBNull.Value));
			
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
			entity.OriginalKodeBarang = entity.KodeBarang;
			entity.AcceptChanges(); 
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			return Convert.ToBoolean(results);
		}
		#endregion

		#endregion
	}
}
