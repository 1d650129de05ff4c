#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using AlneVan.Data.Bases;
using AlneVan.Entities;
using AlneVan.Entities.Validation;

#endregion

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the TbReturPenjualanProviderBase class.
	/// </summary>
	public abstract partial class SqlTbReturPenjualanProviderBase : TbReturPenjualanProviderBase
	{
		#region Sql Data Member
		/// <summary>
		/// ConnectionString member.
		/// </summary>
		private string _connectionString = String.Empty;
		
		/// <summary>
		/// Determine wheither to use store procedure or just plain inline parameterize query.
		/// </summary>
		private bool _useStoredProcedure = false;
		/// <summary>
		/// Provider Specific Setting Identifier
		/// </summary>
		private string _providerInvariantName = String.Empty;
		#endregion Sql Data Member

		#region Sql Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbReturPenjualanProviderBase"/> class.
		/// </summary>
		public SqlTbReturPenjualanProviderBase() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbReturPenjualanProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The Connection string.</param>
		/// <param name="useStoredProcedure">If set to <c>true</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlTbReturPenjualanProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Sql ConnectionString
		/// <summary>
		/// Gets or sets the Connection string.
		/// </summary>
		/// <value>The Connection string.</value>
		public string ConnectionString { 
			get { return _connectionString; }
			set{ _connectionString = value;}
		}
		#endregion
		
		#region UseStoredProcedure

		/// <summary>
		/// Gets or sets a value indicating whether use stored procedure or to use parameterize queries.
		/// </summary>
		/// <value>
		///     <c>true</c> if use stored procedure; otherwise, <c>false</c>.
		/// </value>
		public bool UseStoredProcedure { 
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}
		#endregion UseStoredProcedure
		
		#region ProviderInvariantName

		/// <summary>
		/// Gets or sets the Provider Invariant Name.
		/// </summary>
		/// <value>
		/// Provider Specific Setting Identifier.
		/// </value>
		public string ProviderInvariantName { 
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}
		#endregion ProviderInvariantName

		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx">ID Trx. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idTrx)
		{
			Database database = new SqlDatabase(_connectionString);


			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.TBReturPenjualan_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbReturPenjualan), _idTrx);						
				EntityManager.StopTracking(entityKey);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			if ( results == 0 )
				return false;

			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion Delete

		#region Find Methods
		/// <summary>
		/// Returns a collection of <see cref="TbReturPenjualan"/> class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name of parameters should be esclosed within &lt; and &gt; ) eg. "Id = &lt" + Id + "&gt" + " And Category = &lt" + Category + "&gt"</param>
		/// <param name="start">Table index to start from (zero based).</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an casted instance of the <see cref="TList&lt;TbReturPenjualan&gt;"/> class.</returns>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <remarks>Parameter values must be delimited using quotation mark (\') </remarks>
		public override TList<TbReturPenjualan> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;

			//-- Parse the query and construct the query string
			//-- This is to hide the actual db table and column names for better security
			//-- Also added the formatting of the where clause if the user input spaces between the delimeters

			if (whereClause == null)
				whereClause = String.Empty;
			if (whereClause.IndexOf(";")>-1)
				return new TList<TbReturPenjualan>();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.TBReturPenjualan_Find", _useStoredProcedure);
			bool searchUsingOR = false;
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCustomer", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, DBNull.Value);
			whereClause=whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string[] items = whereClause.ToLower().Split('|');
			char[] splitchar={'='};
			char[] charsToTrim = {'\''};
			foreach (string item in items)
			{
				if (item.Trim().StartsWith("idtrx ") || item.Trim().StartsWith("idtrx="))
				{
					database.SetParameterValue(commandWrapper, "@IdTrx", item.Trim().Remove(0,5).Trim().TrimStart(splitchar).Trim().Trim(charsToTrim));
				}
				else if (item.Trim().StartsWith("tgltrx ") || item.Trim().StartsWith("tgltrx="))
				{
					database.SetParameterValue(commandWrapper, "@Tgltrx", item.Trim().Remove(0,6).Trim().TrimStart(splitchar).Trim().Trim(charsToTrim));
				}
				else if (item.Trim().StartsWith("idcustomer ") || item.Trim().StartsWith("idcustomer="))
				{
					database.SetParameterValue(commandWrapper, "@IdCustomer", item.Trim().Remove(0,10).Trim().TrimStart(splitchar).Trim().Trim(charsToTrim));
				}
				else if (item.Trim().StartsWith("jenis ") || item.Trim().StartsWith("jenis="))
				{
					database.SetParameterValue(commandWrapper, "@Jenis", item.Trim().Remove(0,5).Trim().TrimStart(splitchar).Trim().Trim(charsToTrim));
				}
				else if (item.Trim().StartsWith("grandtotal ") || item.Trim().StartsWith("grandtotal="))
				{
					database.SetParameterValue(commandWrapper, "@Grandtotal", item.Trim().Remove(0,10).Trim().TrimStart(splitchar).Trim().Trim(charsToTrim));
				}
				else if (item.Trim().StartsWith("username ") || item.Trim().StartsWith("username="))
				{
					database.SetParameterValue(commandWrapper, "@Username", item.Trim().Remove(0,8).Trim().TrimStart(splitchar).Trim().Trim(charsToTrim));
				}
				else if (item.Trim().StartsWith("nip ") || item.Trim().StartsWith("nip="))
				{
					database.SetParameterValue(commandWrapper, "@Nip", item.Trim().Remove(0,3).Trim().TrimStart(splitchar).Trim().Trim(charsToTrim));
				}
				else if (item.Trim().Length > 0)
				{
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + item);
				}
			}

			IDataReader reader= null;
			TList<TbReturPenjualan> tmp = new TList<TbReturPenjualan>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, tmp, start, pageLength);

				if ( reader.NextResult() )
					if ( reader.Read() )
						count = reader.GetInt32(0);

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}			
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return tmp;
		}

		/// <summary>
		/// Returns a collection of <see cref="TbReturPenjualan"/> class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">the collection of paramater filters</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set (exclude the 'ORDER BY'), e.g. "Id ASC", "Category DESC, ItemName ASC"</param>
		/// <param name="start">Table index to start from (zero based).</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an casted instance of the <see cref="TList&lt; TbReturPenjualan &gt;"/> class.</returns>
		public override TList<TbReturPenjualan> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection SqlParamsColl = null;
			if (parameters == null)
				SqlParamsColl = new SqlFilterParameterCollection();
			else
				SqlParamsColl = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPenjualan_Find_Dynamic", typeof(TbReturPenjualanColumn), SqlParamsColl, orderBy, start, pageLength);
			for ( int i = 0; i < SqlParamsColl.Count; i++ )
			{
				SqlFilterParameter param = SqlParamsColl[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			TList<TbReturPenjualan> tmp = new TList<TbReturPenjualan>();
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmp, 0, int.MaxValue);
				count = tmp.Count;
				
				if ( reader.NextResult() )
					if ( reader.Read() )
						count = reader.GetInt32(0);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}			
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		#endregion Find

		#region Get By Foreign Key Functions

		#endregion

		#region Get Paged/All Methods
		
		/// <summary>
		/// Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>The <see cref="TList&lt; TbReturPenjualan &gt;"/> class is an inherited class which inherits the <see cref="VList&lt; TbReturPenjualan &gt;"/> class. This allows you to perform dynamic additions, removals, changes and checking without having to requery the database. This means that once you have a <see cref="VList&lt; TbReturPenjualan &gt;"/> object, you can add up to 2,147,483,647 TbReturPenjualan objects to the list without having to go back to the database.</remarks>
		/// <returns>Returns a typed collection of TbReturPenjualan objects.</returns>
		public override TList<TbReturPenjualan> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper;
			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.TBReturPenjualan_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbReturPenjualan> tmp = new TList<TbReturPenjualan>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
		
				Fill(reader, tmp, start, pageLength);
				count = -1;
				if ( reader.NextResult() )
					if ( reader.Read() )
						count = reader.GetInt32(0);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}			
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// Gets a page of rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="String"/> specifying the where condition.</param>
		/// <param name="orderBy">A <see cref="String"/> specifying the sort criteria.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>The <see cref="TList&lt; TbReturPenjualan &gt;"/> class is an inherited class which inherits the <see cref="VList&lt; TbReturPenjualan &gt;"/> class. This allows you to perform dynamic additions, removals, changes and checking without having to requery the database. This means that once you have a <see cref="VList&lt; TbReturPenjualan &gt;"/> object, you can add up to 2,147,483,647 TbReturPenjualan objects to the list without having to go back to the database.</remarks>
		/// <returns>Returns a typed collection of TbReturPenjualan objects.</returns>
		public override TList<TbReturPenjualan> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper;
			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.TBReturPenjualan_GetPaged", _useStoredProcedure);

			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0,8));
			}

			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<TbReturPenjualan> tmp = new TList<TbReturPenjualan>();

			try
			{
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
				count = tmp.Count;
				if ( reader.NextResult() )
					if ( reader.Read() )
						count = reader.GetInt32(0);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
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
		#endregion

		#region GetByIdTrx
		/// <summary>
		/// Gets rows from the datasource based on the IX_TBReturPenjualan_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx">ID Trx.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TbReturPenjualan"/> class.</returns>
		public override TbReturPenjualan GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper;
			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.TBReturPenjualan_GetByIdTrx", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);

			IDataReader reader = null;
			TList<TbReturPenjualan> tmp = new TList<TbReturPenjualan>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTrx", tmp));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, tmp, start, pageLength);
				count = -1;
				if ( reader.NextResult() )
					if ( reader.Read() )
						count = reader.GetInt32(0);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTrx", tmp));
			}			
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			if ( tmp.Count == 1 )
			{
				return tmp[0];
			}
			else if ( tmp.Count == 0 )
			{
				return null;
			}
			else
			{
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion

		#region BulkInsert

		/// <summary>
		/// Uses SqlBulkCopy to bulk insert a <see cref="TList&lt; TbReturPenjualan &gt;"/> into the TBReturPenjualan table.
		/// </summary>
		/// <param name="entities">A list of <c>"TbReturPenjualan"</c> instances.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbReturPenjualan> entities)
		{
			SqlBulkCopy bulkCopy = null;

			if (transactionManager != null  && transactionManager.IsOpen)
			{
				SqlConnection transactionConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transactionWithBulk = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(transactionConnection, SqlBulkCopyOptions.CheckConstraints, transactionWithBulk);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBReturPenjualan";

			DataTable dataTable = new DataTable();

			DataColumn dataColumn = null;
			
			dataColumn = dataTable.Columns.Add("IDTrx", typeof(String));	
			dataColumn.AllowDBNull=false;
			
			dataColumn = dataTable.Columns.Add("TGLTRX", typeof(System.DateTime));	
			dataColumn.AllowDBNull=true;
			
			dataColumn = dataTable.Columns.Add("IDCustomer", typeof(String));	
			dataColumn.AllowDBNull=true;
			
			dataColumn = dataTable.Columns.Add("Jenis", typeof(String));	
			dataColumn.AllowDBNull=true;
			
			dataColumn = dataTable.Columns.Add("Grandtotal", typeof(Decimal));	
			dataColumn.AllowDBNull=true;
			
			dataColumn = dataTable.Columns.Add("Username", typeof(String));	
			dataColumn.AllowDBNull=true;
			
			dataColumn = dataTable.Columns.Add("NIP", typeof(String));	
			dataColumn.AllowDBNull=true;
			
			
			bulkCopy.ColumnMappings.Add("IDTrx", "IDTrx");
				
			bulkCopy.ColumnMappings.Add("TGLTRX", "TGLTRX");
				
			bulkCopy.ColumnMappings.Add("IDCustomer", "IDCustomer");
				
			bulkCopy.ColumnMappings.Add("Jenis", "Jenis");
				
			bulkCopy.ColumnMappings.Add("Grandtotal", "Grandtotal");
				
			bulkCopy.ColumnMappings.Add("Username", "Username");
				
			bulkCopy.ColumnMappings.Add("NIP", "NIP");

			foreach(TbReturPenjualan entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				DataRow dataRow = dataTable.NewRow();
				
				dataRow["IDTrx"] = entity.IdTrx;
				dataRow["TGLTRX"] = (entity.Tgltrx == null) ? System.DBNull.Value : (object)entity.Tgltrx;
				dataRow["IDCustomer"] = entity.IdCustomer;
				dataRow["Jenis"] = entity.Jenis;
				dataRow["Grandtotal"] = (entity.Grandtotal == null) ? System.DBNull.Value : (object)entity.Grandtotal;
				dataRow["Username"] = entity.Username;
				dataRow["NIP"] = entity.Nip;
				dataTable.Rows.Add(dataRow);
			}
			
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach(TbReturPenjualan entity in entities)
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
		/// Inserts a TbReturPenjualan object into the datasource using a stored procedure.
		/// </summary>
		/// <remarks>After inserting into the datasource, the TbReturPenjualan object will be updated to properly reflect any identity, or sequences, and computed columns.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TbReturPenjualan object.</param>
		public override bool Insert(TransactionManager transactionManager, TbReturPenjualan entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.TBReturPenjualan_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, (entity.Tgltrx == null)?System.DBNull.Value:(object)entity.Tgltrx);
			database.AddInParameter(commandWrapper, "@IdCustomer", DbType.AnsiString, entity.IdCustomer);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, (entity.Grandtotal == null)?System.DBNull.Value:(object)entity.Grandtotal);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, entity.Username);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);

			int results=0;

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			entity.OriginalIdTrx = entity.IdTrx;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));


			return Convert.ToBoolean(results);
		}
		#endregion Insert Methods

		#region Update Methods
		/// <summary>
		/// Updates an existing row in the TBReturPenjualan table.
		/// </summary>
		/// <remarks>Update the PrimaryKey in the primaryKeyProperty collection with the new value.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">TbReturPenjualan object.</param>
		public override bool Update(TransactionManager transactionManager, TbReturPenjualan entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.TBReturPenjualan_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(commandWrapper, "@OriginalIdTrx", DbType.AnsiString, entity.OriginalIdTrx);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, (entity.Tgltrx == null)?System.DBNull.Value:(object)entity.Tgltrx);
			database.AddInParameter(commandWrapper, "@IdCustomer", DbType.AnsiString, entity.IdCustomer);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, (entity.Grandtotal == null)?System.DBNull.Value:(object)entity.Grandtotal);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, entity.Username);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);

			int results=0;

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
				EntityManager.StopTracking(entity.EntityTrackingKey);
			
			entity.OriginalIdTrx = entity.IdTrx;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return Convert.ToBoolean(results);
		}
		#endregion Update Methods
	} // end class
} // end namespace
