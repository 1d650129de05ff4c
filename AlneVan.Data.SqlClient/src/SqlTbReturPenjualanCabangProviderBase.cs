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

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql provider class ( SqlClient ) that implements the abstract data access methods to retreive and save <see cref="TbReturPenjualanCabang"></see> objects. 
	/// </summary>
	public abstract class SqlTbReturPenjualanCabangProviderBase : TbReturPenjualanCabangProviderBase
	{
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;

		/// <summary>
		/// Creates a new <see cref="SqlTbReturPenjualanCabangProviderBase"></see> instance.
		/// </summary>
		public SqlTbReturPenjualanCabangProviderBase()
		{
		}
		/// <summary>
		/// Creates a new <see cref="SqlTbReturPenjualanCabangProviderBase"></see> instance.
		/// </summary>
		public SqlTbReturPenjualanCabangProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}

		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets the UseStoredProcedure option which determines if the sql data provider should use ad-hoc sql or stored procedures for the query execution.
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}

		/// <summary>
		/// Gets or set the provider invariant name which the Enterprise Library should use.
		/// </summary>
		/// <value>The provider invariant name.</value>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}

		#region DeleteSp
		/// <summary>
		///  This method delete a record from the TBReturPenjualanCabang table.
		/// </summary>
		/// <remarks>Stored Procedures are prepared. Returns true if deletion is successful.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx">The _IdTrx to delete.</param> 
		public override bool Delete(TransactionManager transactionManager, string _idTrx)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPenjualanCabang_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);
			OnDataRequesting(new CommandEventArgs( commandWrapper, "Delete"));
			int results = 0; 
			
			string _key = "";
			if ( transactionManager == null)
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			else
			{	
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);					
			}
			if ( DataRepository.Provider.EnableEntityTracking )
			{
				_key = AlneVan.Entities.EntityLocator.ConstructKeyFromPkItems( typeof( TbReturPenjualanCabang ), _idTrx );
				EntityManager.StopTracking( _key );
			}
			
			OnDataRequested(new CommandEventArgs( commandWrapper, "Delete"));
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region FindSp
		/// <summary>
		/// 	Gets rows from the TBReturPenjualanCabang table using a dynamic stored procedure and a where clause.
		/// </summary>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The where clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">RecordCount.</param>
		/// <returns>A <see cref="TList&lt;TbReturPenjualanCabang&gt;"/> instance.</returns>
		public override TList<TbReturPenjualanCabang> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			
			if (whereClause == null)
				whereClause = String.Empty;
			if (whereClause.IndexOf(";") > -1) return new TList<TbReturPenjualanCabang>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPenjualanCabang_Find", _useStoredProcedure);
			
			bool searchUsingOR = false;
			if(whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);

			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@IdCustomer", DbType.AnsiString, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString, DBNull.Value);
			
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			string[] items = whereClause.ToLower().Split('|');
			char[] splitter = {'='};
			char[] splitter2 = {'\''};
			
			foreach (string item in items)
			{
				if(item.Trim().StartsWith("idtrx ") || item.Trim().StartsWith("idtrx="))
				{
					database.SetParameterValue(commandWrapper, "@IdTrx", item.Trim().Remove(0, 5).Trim().TrimStart(splitter).Trim().Trim(splitter2));
					continue;
				}
			
				if(item.Trim().StartsWith("tgltrx ") || item.Trim().StartsWith("tgltrx="))
				{
					database.SetParameterValue(commandWrapper, "@Tgltrx", item.Trim().Remove(0, 6).Trim().TrimStart(splitter).Trim().Trim(splitter2));
					continue;
				}
			
				if(item.Trim().StartsWith("idcustomer ") || item.Trim().StartsWith("idcustomer="))
				{
					database.SetParameterValue(commandWrapper, "@IdCustomer", item.Trim().Remove(0, 10).Trim().TrimStart(splitter).Trim().Trim(splitter2));
					continue;
				}
			
				if(item.Trim().StartsWith("jenis ") || item.Trim().StartsWith("jenis="))
				{
					database.SetParameterValue(commandWrapper, "@Jenis", item.Trim().Remove(0, 5).Trim().TrimStart(splitter).Trim().Trim(splitter2));
					continue;
				}
			
				if(item.Trim().StartsWith("grandtotal ") || item.Trim().StartsWith("grandtotal="))
				{
					database.SetParameterValue(commandWrapper, "@Grandtotal", item.Trim().Remove(0, 10).Trim().TrimStart(splitter).Trim().Trim(splitter2));
					continue;
				}
			
				if(item.Trim().StartsWith("username ") || item.Trim().StartsWith("username="))
				{
					database.SetParameterValue(commandWrapper, "@Username", item.Trim().Remove(0, 8).Trim().TrimStart(splitter).Trim().Trim(splitter2));
					continue;
				}
			
				if(item.Trim().StartsWith("nip ") || item.Trim().StartsWith("nip="))
				{
					database.SetParameterValue(commandWrapper, "@Nip", item.Trim().Remove(0, 3).Trim().TrimStart(splitter).Trim().Trim(splitter2));
					continue;
				}
			
				if(item.Trim().StartsWith("cabang ") || item.Trim().StartsWith("cabang="))
				{
					database.SetParameterValue(commandWrapper, "@Cabang", item.Trim().Remove(0, 6).Trim().TrimStart(splitter).Trim().Trim(splitter2));
					continue;
				}
			
				if(item.Trim().Length > 0) throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + item);
			}
			
			IDataReader reader = null;
			TList<TbReturPenjualanCabang> rows = new TList<TbReturPenjualanCabang>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				if ( transactionManager == null )
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				
				AlneVan.Data.Bases.TbReturPenjualanCabangProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				if(reader.NextResult() && reader.Read())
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
		/// 	Gets rows from the TBReturPenjualanCabang table using a comma-separated list of sorted columns, passing a value for each parameter.
		/// </summary>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The <see cref="IFilterParameterCollection">IFilterParameterCollection</see> collection containing the columns and parameters to be added as a search filter.</param>
		/// <param name="orderBy"> A comma-separated list of sorted columns in the format (columnname, columnname). </param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">[in/out] RecordCount.</param>
		/// <returns>A <see cref="TList&lt;TbReturPenjualanCabang&gt;"/> instance.</returns>
		public override TList<TbReturPenjualanCabang> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null ) sqlParams = new SqlFilterParameterCollection(); else sqlParams = parameters.GetParameters();
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPenjualanCabang_Find_Dynamic", typeof(TbReturPenjualanCabangColumn), sqlParams, orderBy, start, pageLength);
			
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter sqlParam = sqlParams[i];
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
				
			
			TList<TbReturPenjualanCabang> rows = new TList<TbReturPenjualanCabang>();
			IDataReader reader = null;
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				if ( transactionManager == null )
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				
				AlneVan.Data.Bases.TbReturPenjualanCabangProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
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
	
		#region GetAllSp
		/// <summary>
		///	This method returns the rows from the TBReturPenjualanCabang table using a stored procedure.
		/// </summary>
		/// <remarks>Stored Procedures are prepared.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">RecordCount.</param>
		/// <returns>A <see cref="TList&lt;TbReturPenjualanCabang&gt;"/> class.</returns>
		public override TList<TbReturPenjualanCabang> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
						
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPenjualanCabang_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			
			TList<TbReturPenjualanCabang> rows = new TList<TbReturPenjualanCabang>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs( commandWrapper, "GetAll", rows));
				if ( transactionManager == null )
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				
				AlneVan.Data.Bases.TbReturPenjualanCabangProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
							
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}	
			return rows;
		}
		#endregion
		
		#region GetPagedSp
		/// <summary>
		///	Gets a page of rows from the TBReturPenjualanCabang table using a where clause and an order by clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The where clause.</param>
		/// <param name="orderBy">The ORDER BY clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">RecordCount.</param>
		/// <returns>A <see cref="TList&lt;TbReturPenjualanCabang&gt;"/> class.</returns>
		public override TList<TbReturPenjualanCabang> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
					
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPenjualanCabang_GetPaged", _useStoredProcedure);
			
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbReturPenjualanCabang> rows = new TList<TbReturPenjualanCabang>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				
				
				// Execute command
				if ( transactionManager == null )
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}

				AlneVan.Data.Bases.TbReturPenjualanCabangProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
			
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch(Exception )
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

		#region GetByIdTrxSp
		/// <summary>
		///	This method wrap the 'TBReturPenjualanCabang_GetByIdTrx' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx">The _IdTrx to retrieve.</param> 
		/// <returns>A <see cref="AlneVan.Entities.TbReturPenjualanCabang"/> instance.</returns>
		public override AlneVan.Entities.TbReturPenjualanCabang GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPenjualanCabang_GetByIdTrx", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);
			
			IDataReader reader = null;
			TList<TbReturPenjualanCabang> rows = new TList<TbReturPenjualanCabang>();
			try
			{
		    	OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTrx", rows));
							
				if ( transactionManager == null )
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				
				AlneVan.Data.Bases.TbReturPenjualanCabangProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTrx", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}					
			
			if ( rows.Count == 1 )
			{
				return rows[0];
			}
			else if ( rows.Count == 0 )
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
        /// Performs a bulk insert of a collection of TbReturPenjualanCabang objects using SqlBulkCopy.
        /// </summary>
        /// <param name="transactionManager">The transaction manager.</param>
        /// <param name="entities">The t bl return penjualan cabang to bulk insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, AlneVan.Entities.TList<TbReturPenjualanCabang> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			if ( transactionManager != null && transactionManager.IsOpen )
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy  = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else
			{
				bulkCopy  = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBReturPenjualanCabang";

			//Create a DataTable that mirrors the source table.
			DataTable bulkData = new DataTable(); 
			
			DataColumn IdTrxBulkColumn = bulkData.Columns.Add("IDTrx", typeof(string));
            IdTrxBulkColumn.AllowDBNull = false;
			
		
			DataColumn TgltrxBulkColumn = bulkData.Columns.Add("TGLTRX", typeof(System.DateTime));

			TgltrxBulkColumn.AllowDBNull = true;
			
			
			DataColumn IdCustomerBulkColumn = bulkData.Columns.Add("IDCustomer", typeof(string));

			IdCustomerBulkColumn.AllowDBNull = true;
			
			
			DataColumn JenisBulkColumn = bulkData.Columns.Add("Jenis", typeof(string));

			JenisBulkColumn.AllowDBNull = true;
			
			
			DataColumn GrandtotalBulkColumn = bulkData.Columns.Add("Grandtotal", typeof(decimal));

			GrandtotalBulkColumn.AllowDBNull = true;
			
			
			DataColumn UsernameBulkColumn = bulkData.Columns.Add("Username", typeof(string));

			UsernameBulkColumn.AllowDBNull = true;
			
			
			DataColumn NipBulkColumn = bulkData.Columns.Add("NIP", typeof(string));

			NipBulkColumn.AllowDBNull = true;
			
			
			DataColumn CabangBulkColumn = bulkData.Columns.Add("Cabang", typeof(string));

			CabangBulkColumn.AllowDBNull = true;
			
			
			// Add mappings
			bulkCopy.ColumnMappings.Add( "IDTrx", "IDTrx" );
			bulkCopy.ColumnMappings.Add( "TGLTRX", "TGLTRX" );
			bulkCopy.ColumnMappings.Add( "IDCustomer", "IDCustomer" );
			bulkCopy.ColumnMappings.Add( "Jenis", "Jenis" );
			bulkCopy.ColumnMappings.Add( "Grandtotal", "Grandtotal" );
			bulkCopy.ColumnMappings.Add( "Username", "Username" );
			bulkCopy.ColumnMappings.Add( "NIP", "NIP" );
			bulkCopy.ColumnMappings.Add( "Cabang", "Cabang" );
			
				
			foreach (TbReturPenjualanCabang entity in entities)
			{
				if(entity.EntityState != EntityState.Added)
					continue;
					
				DataRow row = bulkData.NewRow();
				row["IDTrx"] = entity.IdTrx;
				row["TGLTRX"] = entity.Tgltrx.HasValue ? (object)entity.Tgltrx : System.DBNull.Value;
				row["IDCustomer"] = entity.IdCustomer;
				row["Jenis"] = entity.Jenis;
				row["Grandtotal"] = entity.Grandtotal.HasValue ? (object)entity.Grandtotal : System.DBNull.Value;
				row["Username"] = entity.Username;
				row["NIP"] = entity.Nip;
				row["Cabang"] = entity.Cabang;
				bulkData.Rows.Add(row);
			}
			
			try
			{
				bulkCopy.WriteToServer(bulkData);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (TbReturPenjualanCabang entity in entities)
			{
				if(entity.EntityState != EntityState.Added)
					continue;
				entity.AcceptChanges(); 
			}
			
		}//End bulk insert


		#endregion
		
		#region InsertSp
		/// <summary>
		///	This method wrap the 'TBReturPenjualanCabang_Insert' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The entity to insert.</param>
		/// <remarks>After insert, the entity is updated those fields who are marked as database generated as well as the modified columns. </remarks>
        /// <returns>true, if the operation was successful</returns> 
		public override bool Insert(TransactionManager transactionManager, AlneVan.Entities.TbReturPenjualanCabang entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPenjualanCabang_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, entity.Tgltrx.HasValue ? (object)entity.Tgltrx : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCustomer", DbType.AnsiString, entity.IdCustomer);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, entity.Grandtotal.HasValue ? (object)entity.Grandtotal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, entity.Username);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString, entity.Cabang);

			
			int results = 0;
			
			OnDataRequesting(new CommandEventArgs( commandWrapper, "Insert", entity));
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			entity.OriginalIdTrx = entity.IdTrx;
		
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs( commandWrapper, "Insert", entity));
				
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region UpdateSp
		/// <summary>
		///	This method wrap the 'TBReturPenjualanCabang_Update' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The entity to update.</param>
		/// <remarks> After update, the entity is updated those fields who are marked as database generated as well as the modified columns. </remarks>
		/// <returns> true if the update has been successful. </returns>
		public override bool Update(TransactionManager transactionManager, AlneVan.Entities.TbReturPenjualanCabang entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPenjualanCabang_Update", _useStoredProcedure);
			
			
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(commandWrapper, "@OriginalIdTrx", DbType.AnsiString, entity.OriginalIdTrx);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, entity.Tgltrx.HasValue ? (object)entity.Tgltrx : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCustomer", DbType.AnsiString, entity.IdCustomer);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, entity.Grandtotal.HasValue ? (object)entity.Grandtotal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, entity.Username);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString, entity.Cabang);
			
			int results = 0;
			
			OnDataRequesting(new CommandEventArgs( commandWrapper, "Update", entity));
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			if (DataRepository.Provider.EnableEntityTracking)
				AlneVan.Entities.EntityManager.StopTracking(entity.EntityTrackingKey);
		
			entity.OriginalIdTrx = entity.IdTrx;
		
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs( commandWrapper, "Update", entity));
			
			return Convert.ToBoolean(results);
		}
		#endregion
	} // end class
} // end namespace
