#region Using Directives
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the base class for any <see cref="TbReturPembelianDetilProviderBase"/> implementation.
	/// It exposes methods to retreive, insert, delete and update data from the 'dbo' schema table 'TBReturPembelianDetil' that can be 
	/// mapped to a object instance of <see cref="TbReturPembelianDetil"/>'
	///</summary>
	public abstract partial class  SqlTbReturPembelianDetilProviderBase : AlneVan.Data.Bases.TbReturPembelianDetilProviderBase
	{
		
		#region Private variables
		string _connectionString;
		bool _useStoredProcedure;
		string _providerInvariantName;		
		#endregion
		
		
		#region Contructors
		///<summary>
		/// Creates a new <see cref="SqlTbReturPembelianDetilProviderBase"/> instance.
		///</summary>	
		public SqlTbReturPembelianDetilProviderBase()
		{
		}
		
		///<summary>
		/// Creates a new <see cref="SqlTbReturPembelianDetilProviderBase"/> instance.
		/// <param name="connectionString">Connection string for your database</param>
		/// <param name="useStoredProcedure">Specifies wether to use stored procedures or inline parametrized SQL</param>
		/// <param name="providerInvariantName">Your ADO.NET provider's invariant name</param>		
		///</summary>	
		public SqlTbReturPembelianDetilProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		
		#endregion

		#region Properties
		
		///<summary>
		/// Gets or sets the database connection string.
		///</summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }
		}
		
		///<summary>
		/// Gets or sets the UseStoredProcedure property. 
		///</summary>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure; }
			set {_useStoredProcedure = value; }
		}
		
		///<summary>
		/// Gets or sets the ADO.NET provider's invariant name.
		///</summary>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName; }
			set {_providerInvariantName = value; }
		}
		#endregion
		
		#region Delete Methods

		///<summary>
		/// Deletes a row from the 'dbo.TBReturPembelianDetil' table.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idDetil"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>		
		public override bool Delete(TransactionManager transactionManager, string _idDetil)
		{
		
			// A new SqlDatabase is built per call from the current ConnectionString, so a changed
			// string applies to the next call.
			Database database = new SqlDatabase(_connectionString);
			
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianDetil_Delete", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, _idDetil);

			OnDataRequesting( new CommandEventArgs(commandWrapper, "Delete") );			
			int results = 0;
			// A null transaction manager means the command runs on its own connection through the
			// database object.
			if (transactionManager != null)
            {
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Tracking is stopped whether or not a row was actually deleted.
			if ( DataRepository.Provider.EnableEntityTracking ) 
			{
				string entityTrackingKey = AlneVan.Entities.EntityLocator.ConstructKeyFromPkItems(typeof(TbReturPembelianDetil), _idDetil);
				EntityManager.StopTracking(entityTrackingKey);
			}	
				
			OnDataRequested( new CommandEventArgs(commandWrapper, "Delete") );			
					
			// No affected row gives false; any positive count converts to true.
			if (results == 0) 
			{
				return false;
			}
				
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Find Methods
		///<summary>
		/// Returns rows meeting the whereclause condition from the 'dbo.TBReturPembelianDetil' table.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="whereClause">Specifies the condition to apply on the returned. Specify a valid 'natural' SQL WHERE clause beginning with key word WHERE.</param>    
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out: See <see cref="DataSet.Tables.Count"/></param>
		/// <returns>A <see cref="TList&lt;TbReturPembelianDetil&gt;"/> class.</returns>
		/// <remarks>
		/// Operators must be captilized (OR, AND)
		/// String values must be included in single quotes ('value')
		/// Columns with spaces must be enclosed in brackets ([Order Total] > 5)
		/// <para></para>
		/// </remarks>		
		public override AlneVan.Entities.TList<TbReturPembelianDetil> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// Any semicolon in the clause makes Find return an empty list without running a
			// command, and count stays -1.
			if (whereClause == null)
				whereClause = String.Empty;
			if (whereClause.IndexOf(";") > -1) return new TList<TbReturPembelianDetil>();
			
			
			Database database = new SqlDatabase(_connectionString);
			
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianDetil_Find", _useStoredProcedure);

			// set the Append Search Param SQL
			bool searchUsingOR = false;
			// The test is IndexOf > 0, so " OR " at position 0 does not switch on OR mode. A
			// clause that mixes AND and OR is searched with OR for every term.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);

			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaBeli", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaRetur", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Subtotal", DbType.Decimal, DBNull.Value);
			
			// Both connectors become '|', so each piece is one "column op value" term. For
			// example, "idtrx = 'A1' AND jumlah = 5" splits into "idtrx = 'a1'" and "jumlah = 5".
			string searchQuery = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			// Lowercasing happens before the split, so the values passed as parameters are
			// lowercased too: 'A1' is sent as 'a1'.
			string[] appendedFields = searchQuery.ToLower().Split('|');
			char[] eqSplitter = { '=' };
			char[] apos = { '\'' };
			foreach (string fieldName in appendedFields)
			{
				// If Field Name is Name, we need to check the SQL for: WHERE ([Name] = 'test')
				// Otherwise we will error as the parameter @Name is not defined
				if (fieldName.Trim().StartsWith("idtrx ") || fieldName.Trim().StartsWith("idtrx=")) 
				{
 					// Remove(0, 5) drops "idtrx", then a leading '=' and the surrounding quotes
 					// are trimmed. Only the value is kept; the operator in the term is not sent.
 					database.SetParameterValue(commandWrapper, "@IdTrx", fieldName.Trim().Remove(0, 5).Trim().TrimStart(eqSplitter).Trim().Trim(apos));
				} 
				else if (fieldName.Trim().StartsWith("iddetil ") || fieldName.Trim().StartsWith("iddetil=")) 
				{
 					database.SetParameterValue(commandWrapper, "@IdDetil", fieldName.Trim().Remove(0, 7).Trim().TrimStart(eqSplitter).Trim().Trim(apos));
				} 
				else if (fieldName.Trim().StartsWith("kodebarang ") || fieldName.Trim().StartsWith("kodebarang=")) 
				{
 					database.SetParameterValue(commandWrapper, "@KodeBarang", fieldName.Trim().Remove(0, 10).Trim().TrimStart(eqSplitter).Trim().Trim(apos));
				} 
				else if (fieldName.Trim().StartsWith("hargabeli ") || fieldName.Trim().StartsWith("hargabeli=")) 
				{
 					// A string is set on a Decimal parameter, so a non-numeric value fails when
 					// the command runs, not here.
 					database.SetParameterValue(commandWrapper, "@HargaBeli", fieldName.Trim().Remove(0, 9).Trim().TrimStart(eqSplitter).Trim().Trim(apos));
				} 
				else if (fieldName.Trim().StartsWith("hargaretur ") || fieldName.Trim().StartsWith("hargaretur=")) 
				{
 					database.SetParameterValue(commandWrapper, "@HargaRetur", fieldName.Trim().Remove(0, 10).Trim().TrimStart(eqSplitter).Trim().Trim(apos));
				} 
				else if (fieldName.Trim().StartsWith("jumlah ") || fieldName.Trim().StartsWith("jumlah=")) 
				{
 					database.SetParameterValue(commandWrapper, "@Jumlah", fieldName.Trim().Remove(0, 6).Trim().TrimStart(eqSplitter).Trim().Trim(apos));
				} 
				else if (fieldName.Trim().StartsWith("subtotal ") || fieldName.Trim().StartsWith("subtotal=")) 
				{
 					database.SetParameterValue(commandWrapper, "@Subtotal", fieldName.Trim().Remove(0, 8).Trim().TrimStart(eqSplitter).Trim().Trim(apos));
				} 
				else if (fieldName.Trim().Length > 0)
				{
					// This throws before any command executes, so no events fire for a rejected
					// clause.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + fieldName);
				}
			}
			
			IDataReader reader = null;
			TList<TbReturPembelianDetil> rows = new TList<TbReturPembelianDetil>();
			
			try
			{
				OnDataRequesting( new CommandEventArgs(commandWrapper, "Find", rows) );
				
				if (transactionManager == null)
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}					
				
				// Fill skips start rows and keeps pageLength rows of what the reader returns.
				Fill(reader, rows, start, pageLength);
				// Count is only set when a second result set with a row comes back; otherwise it
				// stays -1.
				if (reader.NextResult() && reader.Read()) count = reader.GetInt32(0);
							
				OnDataRequested( new CommandEventArgs(commandWrapper, "Find", rows) );
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		#endregion
		
		#region Find With Filters Methods
		
		///<summary>
		///	Returns a typed collection of AlneVan.Entities.TbReturPembelianDetil objects.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">
		/// The <see cref="SqlFilterParameterCollection"/>  class contains a collection of <see cref="SqlFilterParameter"/> objects. 
		/// </param>
		///<param name="orderBy"> Specifies the sort criteria for the rows in the result set. 
		///	Its a comma seprated list of column names optionally followed by the ASC or DESC keyword.
		///	ORDER BY column_name [ASC | DESC]
		///	<code>
		///	Employee_Id Desc
		///	</code>
		///	example.
		///</param>
		/// <param name="start">
		///		Row number at which to start reading.
		///		The first row is 0th row.
		///		<remarks>
		///		Integer. If zero, starts from the first matching record.
		///		</remarks>
		///	</param>
		/// <param name="pageLength">
		///	 Number of rows to return.
		///	<remarks>
		///	Integer. If this parameter equals zero, all records RecordSet from start-location will be returned.
		///	</remarks>
		/// </param>
		/// <param name="count">
		///	Out: Number of total rows are available. 
		///</param>
		/// <returns>Returns a typed collection of AlneVan.Entities.TbReturPembelianDetil objects.</returns>
		public override AlneVan.Entities.TList<TbReturPembelianDetil> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null collection becomes an empty one, so the loop below adds no parameters.
			SqlFilterParameterCollection sqlFilterParams = null;
			if (parameters == null) 
				sqlFilterParams = new SqlFilterParameterCollection();
			else
				sqlFilterParams = parameters.GetParameters();
				
			Database database = new SqlDatabase(_connectionString);
			
            // This overload builds its command from the filters, order and paging itself, and does
            // not pass _useStoredProcedure.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianDetil_Find_Dynamic", 
				typeof(AlneVan.Entities.TbReturPembelianDetilColumn), sqlFilterParams, orderBy, start , pageLength);
			
			for (int i = 0; i < sqlFilterParams.Count; i++)
			{
				SqlFilterParameter param = sqlFilterParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<TbReturPembelianDetil> rows = new TList<TbReturPembelianDetil>();
			IDataReader reader = null;
			
			try
			{
				OnDataRequesting( new CommandEventArgs(commandWrapper, "Find", rows) );
				
				if (transactionManager == null)
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}					
				
				// Paging is already applied by the built command, so every returned row is read.
				// Count falls back to rows.Count when no total follows.
				Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				if (reader.NextResult() && reader.Read()) count = reader.GetInt32(0);
							
				OnDataRequested( new CommandEventArgs(commandWrapper, "Find", rows) );
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		#endregion
		
		#region Get By Foreign Key Functions
		
		#endregion 
		
		#region Get Methods
		#region GetAll Methods
		
		/// <summary>
		///	Gets All AlneVan.Entities.TbReturPembelianDetil objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">
		///		Row number at which to start reading.
		///		<remarks>
		///		Integer.If 0, read from start.
		///		</remarks>
		///	</param>
		/// <param name="pageLength">
		///		Number of rows to return.
		///		<remarks>
		///		Integer, If 0, return all data from start.
		///		</remarks>
		///	</param>
		/// <param name="count">
		///		<remarks>Out: Number of items in total.</remarks>
		/// </param>
		/// <returns>A <see cref="TList&lt;TbReturPembelianDetil&gt;"/> class.</returns>
		public override AlneVan.Entities.TList<TbReturPembelianDetil> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianDetil_Get_List", _useStoredProcedure);

			IDataReader reader = null;
			TList<TbReturPembelianDetil> rows = new TList<TbReturPembelianDetil>();
			
			try
			{
				OnDataRequesting( new CommandEventArgs(commandWrapper, "GetAll", rows) );
				
				if (transactionManager == null)
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}					
				
				
				Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult() && reader.Read()) count = reader.GetInt32(0);
						
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetAll", rows) );
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		#endregion 
		
		#region GetPaged Methods
		///<summary>
		/// Returns a page of 'dbo.TBReturPembelianDetil' table
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="whereClause">Specify the criteria to find specific rows required from the row numbered <i>start</i> to get the <i>pageLength</i> number of rows.
		/// <br>Specify a valid 'natural' SQL WHERE clause beginning with key word WHERE without the terminal semicolon (;). This value can be an empty string but not null.</br></param>
		///<param name="orderBy">Specify a valid 'natural' SQL ORDER BY clause beginning with key word ORDER BY without the terminal semicolon (;). This value can be an empty string but not null.</param>
		/// <param name="start">Row number at which to start reading</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="count">Out: count of total number rows selected</param>
		/// <returns>A <see cref="TList&lt;TbReturPembelianDetil&gt;"/> class.</returns>
		public override AlneVan.Entities.TList<TbReturPembelianDetil> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianDetil_GetPaged", _useStoredProcedure);

			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null) 
			{
				// In text mode each call gets its own temp table name by appending 8 hex
				// characters of a new GUID. This keeps calls sharing a session from colliding.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8)); // make temp table unique
			}
			
			
			// The where and order clauses are passed as text to the command. They may be empty but
			// not null.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is passed as @PageIndex unchanged, and pageLength as @PageSize.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);	
		
			IDataReader reader = null;
			TList<TbReturPembelianDetil> rows = new TList<TbReturPembelianDetil>();
			try
			{
				OnDataRequesting( new CommandEventArgs(commandWrapper, "GetPaged", rows) );
				
				if (transactionManager == null)
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}					
				
				// The page is cut by the command, so all returned rows are kept here.
				Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				if (reader.NextResult() && reader.Read()) count = reader.GetInt32(0);
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetPaged", rows) );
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
		
		#region GetByIdDetil
		
		///<summary>
		///	Gets a row from the 'dbo.TBReturPembelianDetil' table that can be mapped to the walue of the key
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idDetil"></param>
		/// <param name="start">Row number at which to start reading</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="count">Out: count of total number rows selected</param>
		/// <returns>A <see cref="TbReturPembelianDetil"/> class.</returns>
		public override AlneVan.Entities.TbReturPembelianDetil GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianDetil_GetByIdDetil", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, _idDetil);

			IDataReader reader = null;
			TList<TbReturPembelianDetil> rows = new TList<TbReturPembelianDetil>();
			
			try
			{
				OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdDetil", rows) );
			
				if (transactionManager == null)
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}					
				
				
				// start and pageLength page the reader's rows here, so a start beyond the single
				// match yields null.
				Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult() && reader.Read()) count = reader.GetInt32(0);
						
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetByIdDetil", rows) );
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// Exactly one row returns it and none returns null. More than one row throws, since
			// IdDetil is expected to be unique.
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
		#endregion 
		#endregion 
		
		#region BulkInsert
		///<summary>
		/// Bulk inserts a list of <see cref="TbReturPembelianDetil"/>
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <c>TbReturPembelianDetil</c> instances</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbReturPembelianDetil> entities)
		{

			SqlBulkCopy loader = null;

			// With an open transaction manager the copy shares its connection and transaction, so
			// it commits or rolls back with them. Otherwise it opens a separate connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the table's check constraints apply during the copy.
				loader = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{ 
				loader = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds: 360 means six minutes.
			loader.BulkCopyTimeout = 360;
			// The name has no schema, so it resolves through the login's default schema.
			loader.DestinationTableName = "TBReturPembelianDetil";

			//Creating DataTable
			DataTable t = new DataTable();

			//Creating columns for the DataTable same as the TbReturPembelianDetil Type
			DataColumn c1 = t.Columns.Add("IDTrx", typeof(System.String));
			// Only IDDetil is non-null, matching the key that Delete and GetByIdDetil use.
			c1.AllowDBNull = true;
			DataColumn c2 = t.Columns.Add("IDDetil", typeof(System.String));
			c2.AllowDBNull = false;
			DataColumn c3 = t.Columns.Add("KodeBarang", typeof(System.String));
			c3.AllowDBNull = true;
			DataColumn c4 = t.Columns.Add("HargaBeli", typeof(System.Decimal));
			c4.AllowDBNull = true;
			DataColumn c5 = t.Columns.Add("HargaRetur", typeof(System.Decimal));
			c5.AllowDBNull = true;
			DataColumn c6 = t.Columns.Add("Jumlah", typeof(System.Decimal));
			c6.AllowDBNull = true;
			DataColumn c7 = t.Columns.Add("Subtotal", typeof(System.Decimal));
			c7.AllowDBNull = true;

			//Creating Column Mapping s
			loader.ColumnMappings.Add("IDTrx","IDTrx");
			// Columns are mapped by name, so the DataTable order need not match the table.
			loader.ColumnMappings.Add("IDDetil","IDDetil");
			loader.ColumnMappings.Add("KodeBarang","KodeBarang");
			loader.ColumnMappings.Add("HargaBeli","HargaBeli");
			loader.ColumnMappings.Add("HargaRetur","HargaRetur");
			loader.ColumnMappings.Add("Jumlah","Jumlah");
			loader.ColumnMappings.Add("Subtotal","Subtotal");

			foreach (TbReturPembelianDetil entity in entities)
			{
				// Only entities in the Added state are copied; all others are left untouched by
				// both loops.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				DataRow row = t.NewRow();

				row["IDTrx"] = entity.IdTrx;
				row["IDDetil"] = entity.IdDetil;
				row["KodeBarang"] = entity.KodeBarang;
				// An empty nullable becomes DBNull so the cell is sent as SQL NULL.
				row["HargaBeli"] = entity.HargaBeli.HasValue ? entity.HargaBeli : (object)DBNull.Value ;
				row["HargaRetur"] = entity.HargaRetur.HasValue ? entity.HargaRetur : (object)DBNull.Value ;
				row["Jumlah"] = entity.Jumlah.HasValue ? entity.Jumlah : (object)DBNull.Value ;
				row["Subtotal"] = entity.Subtotal.HasValue ? entity.Subtotal : (object)DBNull.Value ;

				t.Rows.Add(row);
			}

			// If this throws, no entity reaches AcceptChanges and all stay Added for a retry.
			try
			{
				loader.WriteToServer(t);
			}
			finally
			{
				loader.Close();
			}

			// now sync the rows
			foreach (TbReturPembelianDetil entity in entities)
			{
				// The same Added test is repeated here because AcceptChanges below changes the
				// state. Sync must come after the write and must not touch skipped entities.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				entity.AcceptChanges();
			}
		}
		#endregion
		
		#region Insert Methods
		
		///<summary>
		/// Inserts a AlneVan.Entities.TbReturPembelianDetil object into the database by calling 'dbo.TBReturPembelianDetil_Insert' procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Object AlneVan.Entities.TbReturPembelianDetil instance.</param>
		/// <returns>Returns true on success, false on failure.</returns>
		public override bool Insert(TransactionManager transactionManager, AlneVan.Entities.TbReturPembelianDetil entity)
		{
			Database database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianDetil_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, entity.IdDetil);
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, entity.KodeBarang);
			// An empty nullable is sent as DBNull so the column is stored as NULL.
			database.AddInParameter(commandWrapper, "@HargaBeli", DbType.Decimal, entity.HargaBeli ?? (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaRetur", DbType.Decimal, entity.HargaRetur ?? (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, entity.Jumlah ?? (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Subtotal", DbType.Decimal, entity.Subtotal ?? (object)System.DBNull.Value);

			
			int results = 0;
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Insert", entity) );			
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The original key is updated before AcceptChanges so a later Update targets the key
			// just stored. This also runs when no row was inserted.
			entity.OriginalIdDetil = entity.IdDetil;
			entity.AcceptChanges();
			
			OnDataRequested( new CommandEventArgs(commandWrapper, "Insert", entity) );	
			// Zero affected rows gives false; the entity is still marked unchanged.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		///<summary>
		/// Updates a AlneVan.Entities.TbReturPembelianDetil object in the database by calling 'dbo.TBReturPembelianDetil_Update'.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Object AlneVan.Entities.TbReturPembelianDetil instance.</param>
		/// <returns>Returns true on success, false on failure.</returns>
		public override bool Update(TransactionManager transactionManager, AlneVan.Entities.TbReturPembelianDetil entity)
		{
			Database database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelianDetil_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, entity.IdDetil);
			// The stored row is located by OriginalIdDetil, which lets an Update change IdDetil
			// itself.
			database.AddInParameter(commandWrapper, "@OriginalIdDetil", DbType.AnsiString, entity.OriginalIdDetil);
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, entity.KodeBarang);
			database.AddInParameter(commandWrapper, "@HargaBeli", DbType.Decimal, entity.HargaBeli ?? (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaRetur", DbType.Decimal, entity.HargaRetur ?? (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, entity.Jumlah ?? (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Subtotal", DbType.Decimal, entity.Subtotal ?? (object)System.DBNull.Value);
			
			int results = 0;
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Update", entity) );				
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);	
			}
			
			// Tracking under the entity's key is stopped before the key may change below.
			if (DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// The new key becomes the original, so the next Update finds the row under its new
			// IdDetil.
			entity.OriginalIdDetil = entity.IdDetil;
			entity.AcceptChanges();
			
			OnDataRequested( new CommandEventArgs(commandWrapper, "Update", entity) );
			return Convert.ToBoolean(results);
		}
		#endregion
	}
}
