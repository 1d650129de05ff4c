#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
#endregion

namespace AlneVan.Data.SqlClient
{
	// Base class	
	public abstract class SqlTbPenjualanDetilProviderBase : TbPenjualanDetilProviderBase
	{
		#region Private Members		
		private string _connectionString;
		private bool _useStoredProcedure; 
		private string _providerInvariantName;
		#endregion

		#region Constructors

		public SqlTbPenjualanDetilProviderBase() 
		{
		}

		public SqlTbPenjualanDetilProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
		#endregion

		#region Properties

		public string ConnectionString
		{
			get{return _connectionString;}
			set {_connectionString = value;}
		}

		/// <summary>
		/// If true, the Provider will use the Stored Procedure to communicate with the database.
		/// If false, it will use hard-coded SQL.
		/// </summary>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}
		
		public string ProviderInvariantName
		{
			get{return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}
		#endregion

		#region Data Access Methods			
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Based on the Primary Key value in the Entity itself.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idDetil)
		{		
		
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanDetil_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, _idDetil);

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
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbPenjualanDetil), _idDetil);
				EntityManager.StopTracking(entityKey);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;				
			return Convert.ToBoolean(results);
		}
		
		#region Find Methods
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="System.String"/> instance that represents a formatted expression that determines what records to select.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>
		/// You must avoid using this method, since it could introduce SQL Injection Vulnerability.
		/// Use the overloaded Find(TransactionManager transactionManager, IFilterParameterCollection parameters, SortParameterCollection sorts, int pageLength) instead.
		/// </remarks>
		/// <returns>An <see cref="TList<TbPenjualanDetil>"/> instance that caontains the selected records.</returns>
		public override TList<TbPenjualanDetil> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			if(whereClause == null)
				whereClause = String.Empty;
			if(whereClause.IndexOf(";") > -1)
				return new TList<TbPenjualanDetil>(); 
			
			// Database connection object
			Database database;
			DbCommand commandWrapper;

			// Create Instance of the Database
			database = new SqlDatabase(_connectionString);
			
			// Create command object
			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanDetil_Find", _useStoredProcedure);

			bool searchUsingOR = false;

			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;

			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Idbarang", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Hpp", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaJual", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pajak", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Subtotal", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Dimensi", DbType.AnsiString, System.DBNull.Value);

			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string[] whereConditions = whereClause.ToLower().Split('|');

			foreach(string whereCondition in whereConditions) 
			{
				if (whereCondition.Trim().StartsWith("idtrx ") || whereCondition.Trim().StartsWith("idtrx="))
				{
					database.SetParameterValue(commandWrapper, "@IdTrx", whereCondition.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (whereCondition.Trim().StartsWith("iddetil ") || whereCondition.Trim().StartsWith("iddetil="))
				{
					database.SetParameterValue(commandWrapper, "@IdDetil", whereCondition.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (whereCondition.Trim().StartsWith("idbarang ") || whereCondition.Trim().StartsWith("idbarang="))
				{
					database.SetParameterValue(commandWrapper, "@Idbarang", whereCondition.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (whereCondition.Trim().StartsWith("hpp ") || whereCondition.Trim().StartsWith("hpp="))
				{
					database.SetParameterValue(commandWrapper, "@Hpp", whereCondition.Trim().Remove(0, 3).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (whereCondition.Trim().StartsWith("hargajual ") || whereCondition.Trim().StartsWith("hargajual="))
				{
					database.SetParameterValue(commandWrapper, "@HargaJual", whereCondition.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (whereCondition.Trim().StartsWith("jumlah ") || whereCondition.Trim().StartsWith("jumlah="))
				{
					database.SetParameterValue(commandWrapper, "@Jumlah", whereCondition.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (whereCondition.Trim().StartsWith("diskon ") || whereCondition.Trim().StartsWith("diskon="))
				{
					database.SetParameterValue(commandWrapper, "@Diskon", whereCondition.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (whereCondition.Trim().StartsWith("pajak ") || whereCondition.Trim().StartsWith("pajak="))
				{
					database.SetParameterValue(commandWrapper, "@Pajak", whereCondition.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (whereCondition.Trim().StartsWith("subtotal ") || whereCondition.Trim().StartsWith("subtotal="))
				{
					database.SetParameterValue(commandWrapper, "@Subtotal", whereCondition.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if (whereCondition.Trim().StartsWith("dimensi ") || whereCondition.Trim().StartsWith("dimensi="))
				{
					database.SetParameterValue(commandWrapper, "@Dimensi", whereCondition.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
			
				if (whereCondition.Trim().Length > 0) throw new ArgumentException("Unable to use this part of the where clause in this version of Find: "+ whereCondition);			
			}			
			
			IDataReader reader = null;			
			TList<TbPenjualanDetil> tmp = new TList<TbPenjualanDetil>();
			
			try
			{						 
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));

				// Execute the stored procedure
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Read the results into a collection
				TbPenjualanDetilProviderBaseCore.Fill(reader, tmp, start, pageLength);
				
				if (reader.NextResult())
				{
					// Read the total row count if present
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
				{
					reader.Close();
				}
				commandWrapper = null;
			}	

			return tmp;		
		}
	
		/// <summary>
		/// 	Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects that represent an SQL WHERE clause.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An <see cref="TList<TbPenjualanDetil>"/> instance that contains the selected records.</returns>
		public override TList<TbPenjualanDetil> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filter = null;
			
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else
				filter = parameters.GetParameters();
			
			// Database connection object
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanDetil_Find_Dynamic", typeof(TbPenjualanDetilColumn), filter, orderBy, start , pageLength);
			
			// Add parameters collection
			foreach (SqlFilterParameter param in filter)
			{
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			// Create collection and retrieve count
			TList<TbPenjualanDetil> tmp = new TList<TbPenjualanDetil>();
			IDataReader reader = null; 
			
			try
			{			
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));// raise event 

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Read all records into the entity collection
				TbPenjualanDetilProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				
				count = tmp.Count;

				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));// raise event 
			}
			finally 
			{
				// Close reader
				if (reader != null) reader.Close();
				// Cleanup
				commandWrapper = null;
			}
			
			return tmp;
		}
		#endregion
		
		#region GetAll Methods
	
		/// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An <see cref="TList<TbPenjualanDetil>"/> instance that contains all the selected records.</returns>
		public override TList<TbPenjualanDetil> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			// Database connection object
			Database database;
			DbCommand commandWrapper;
			
			// Create Instance of the Database
			database = new SqlDatabase(_connectionString);
			
			// Create command object
			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanDetil_Get_List", _useStoredProcedure);
			
			// Create Collection
			IDataReader reader = null;
			TList<TbPenjualanDetil> tmp = new TList<TbPenjualanDetil>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));

				// Execute the stored procedure
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Read the results into a collection
				TbPenjualanDetilProviderBaseCore.Fill(reader, tmp, start, pageLength);

				// Read the total row count if present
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
				// Close reader
				if (reader != null) reader.Close();
				// Cleanup
				commandWrapper = null;
			}

			return tmp;		
		}
		#endregion
		
		#region GetPaged Methods
	
		/// <summary>
		/// 	Gets Paged rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="System.String"/> instance that represents a formatted expression that determines what records to select.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An <see cref="TList<TbPenjualanDetil>"/> instance that contains the selected records.</returns>	
		public override TList<TbPenjualanDetil> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			// Database connection object
			Database database;
			DbCommand commandWrapper;
			
			// Create Instance of the Database
			database = new SqlDatabase(_connectionString);
			
			// Create command object
			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanDetil_GetPaged", _useStoredProcedure);

			if(commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null) 
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));

			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
							
			// Create Collection
			IDataReader reader = null;
			TList<TbPenjualanDetil> tmp = new TList<TbPenjualanDetil>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));

				// Execute the stored procedure
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Read the results into a collection
				TbPenjualanDetilProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);

				// Read the resulting Row Count from the extended procedure
				count = tmp.Count;
				if (reader.NextResult())
				{
					// Read the total row count if present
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
				// Close reader
				if (reader != null) reader.Close();
				// Cleanup
				commandWrapper = null;
			}

			return tmp;	
		}	
		#endregion

		#region GetByIdDetil
		
		/// <summary>
		/// 	Gets rows from the datasource based on the UNIQUE constraint.
		/// </summary>
		/// <remarks>
		/// Based on unique constraint 'PK_TBPenjualanDetil', unique records can be gotten via GetByIdDetil methods.
		/// </remarks>
		/// <param name="_idDetil"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An <see cref="TbPenjualanDetil"/> instance.</returns>
		public override TbPenjualanDetil GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength, out int count)
		{
			// Database connection object
			Database database;
			DbCommand commandWrapper;
			
			// Create Instance of the Database
			database = new SqlDatabase(_connectionString);
			
			// Create command object
			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanDetil_GetByIdDetil", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, _idDetil);
			
			// Create Collection
			IDataReader reader = null;
			TList<TbPenjualanDetil> tmp = new TList<TbPenjualanDetil>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDetil", tmp));

				// Execute the stored procedure
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Read the results into a collection
				TbPenjualanDetilProviderBaseCore.Fill(reader, tmp, start, pageLength);
				
				// Read the total row count if present
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{	
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDetil", tmp));
			}
			finally
			{
				// Close reader
				if (reader != null) reader.Close();
				// Cleanup
				commandWrapper = null;
			}
	
			// Return one instance of the entity
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else
			{
				if (tmp.Count == 0) 
				{
					return null;
					
				}
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}	
		#endregion
		#endregion
		
		#region Helper Methods

		/// <summary>
		///     Perform an SqlBulkCopy operation on all <see cref="TList<TbPenjualanDetil>"/> entities that have been marked as added.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">An <see cref="TList<TbPenjualanDetil>"/> instance that wants to be saved.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbPenjualanDetil> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// use other constructor if transaction was supplied
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction); 
			}
			else // non transactional
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}	
			
			// set the destination table name
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBPenjualanDetil";
			DataTable table = new DataTable();
			
			// create schemas
			DataColumn c1 = table.Columns.Add("IDTrx", typeof(string));
			c1.AllowDBNull = true;
			DataColumn c2 = table.Columns.Add("IDDetil", typeof(string));
			c2.AllowDBNull = false;
			DataColumn c3 = table.Columns.Add("IDBARANG", typeof(string));
			c3.AllowDBNull = true;
			DataColumn c4 = table.Columns.Add("HPP", typeof(decimal));
			c4.AllowDBNull = true;
			DataColumn c5 = table.Columns.Add("HargaJual", typeof(decimal));
			c5.AllowDBNull = true;
			DataColumn c6 = table.Columns.Add("Jumlah", typeof(decimal));
			c6.AllowDBNull = true;
			DataColumn c7 = table.Columns.Add("Diskon", typeof(decimal));
			c7.AllowDBNull = true;
			DataColumn c8 = table.Columns.Add("Pajak", typeof(decimal));
			c8.AllowDBNull = true;
			DataColumn c9 = table.Columns.Add("Subtotal", typeof(decimal));
			c9.AllowDBNull = true;
			DataColumn c10 = table.Columns.Add("Dimensi", typeof(string));
			c10.AllowDBNull = true;
			
			// bulkCopy column mappings
			bulkCopy.ColumnMappings.Add("IDTrx", "IDTrx");
			bulkCopy.ColumnMappings.Add("IDDetil", "IDDetil");
			bulkCopy.ColumnMappings.Add("IDBARANG", "IDBARANG");
			bulkCopy.ColumnMappings.Add("HPP", "HPP");
			bulkCopy.ColumnMappings.Add("HargaJual", "HargaJual");
			bulkCopy.ColumnMappings.Add("Jumlah", "Jumlah");
			bulkCopy.ColumnMappings.Add("Diskon", "Diskon");
			bulkCopy.ColumnMappings.Add("Pajak", "Pajak");
			bulkCopy.ColumnMappings.Add("Subtotal", "Subtotal");
			bulkCopy.ColumnMappings.Add("Dimensi", "Dimensi");
			
			// fill table with only added rows
			foreach(TbPenjualanDetil e in entities)
			{
				if (e.EntityState != EntityState.Added) continue;

				DataRow row = table.NewRow();

				row["IDTrx"] = e.IdTrx;
				row["IDDetil"] = e.IdDetil;
				row["IDBARANG"] = e.Idbarang;
				row["HPP"] = e.Hpp == null ? System.DBNull.Value : (object)e.Hpp;
				row["HargaJual"] = e.HargaJual == null ? System.DBNull.Value : (object)e.HargaJual;
				row["Jumlah"] = e.Jumlah == null ? System.DBNull.Value : (object)e.Jumlah;
				row["Diskon"] = e.Diskon == null ? System.DBNull.Value : (object)e.Diskon;
				row["Pajak"] = e.Pajak == null ? System.DBNull.Value : (object)e.Pajak;
				row["Subtotal"] = e.Subtotal == null ? System.DBNull.Value : (object)e.Subtotal;
				row["Dimensi"] = e.Dimensi;

				table.Rows.Add(row);
			}
			
			// copy the data
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// cleanup
			foreach(TbPenjualanDetil e in entities)
			{
				if (e.EntityState != EntityState.Added) continue;

				e.AcceptChanges();
			}
		}

		/// <summary>
		///     Persists all <see cref="TList<TbPenjualanDetil>"/> entities using "INSERT" command.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">An <see cref="TbPenjualanDetil"/> instance that stands for the row being persisted.</param>
		public override bool Insert(TransactionManager transactionManager, TbPenjualanDetil entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanDetil_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, entity.IdDetil);
			database.AddInParameter(commandWrapper, "@Idbarang", DbType.AnsiString, entity.Idbarang);
			database.AddInParameter(commandWrapper, "@Hpp", DbType.Decimal, entity.Hpp.HasValue ? entity.Hpp : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaJual", DbType.Decimal, entity.HargaJual.HasValue ? entity.HargaJual : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, entity.Jumlah.HasValue ? entity.Jumlah : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, entity.Diskon.HasValue ? entity.Diskon : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pajak", DbType.Decimal, entity.Pajak.HasValue ? entity.Pajak : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Subtotal", DbType.Decimal, entity.Subtotal.HasValue ? entity.Subtotal : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Dimensi", DbType.AnsiString, entity.Dimensi);
			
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

			entity.OriginalIdDetil = entity.IdDetil;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		///     Persists all <see cref="TList<TbPenjualanDetil>"/> entities using "UPDATE" command.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">An <see cref="TbPenjualanDetil"/> instance that stands for the row being persisted.</param>
		public override bool Update(TransactionManager transactionManager, TbPenjualanDetil entity)
		{
			// Create Instance of the Database
			Database database = new SqlDatabase(_connectionString);
	
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanDetil_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, entity.IdDetil);
			database.AddInParameter(commandWrapper, "@OriginalIdDetil", DbType.AnsiString, entity.OriginalIdDetil);
			database.AddInParameter(commandWrapper, "@Idbarang", DbType.AnsiString, entity.Idbarang);
			database.AddInParameter(commandWrapper, "@Hpp", DbType.Decimal, entity.Hpp.HasValue ? entity.Hpp : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaJual", DbType.Decimal, entity.HargaJual.HasValue ? entity.HargaJual : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, entity.Jumlah.HasValue ? entity.Jumlah : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, entity.Diskon.HasValue ? entity.Diskon : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pajak", DbType.Decimal, entity.Pajak.HasValue ? entity.Pajak : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Subtotal", DbType.Decimal, entity.Subtotal.HasValue ? entity.Subtotal : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Dimensi", DbType.AnsiString, entity.Dimensi);
			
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
				EntityManager.StopTracking(entity.EntityTrackingKey);
	
			entity.OriginalIdDetil = entity.IdDetil;

			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			return Convert.ToBoolean(results);
		}
	
		#endregion
	} // end class
} // end namespace
