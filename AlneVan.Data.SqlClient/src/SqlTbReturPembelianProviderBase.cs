using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

using System.Data.SqlClient;

using System.Xml.Xsl;
using System.Xml.XPath;


using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlneVan.Data.Bases;
using AlneVan.Entities;

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TbReturPembelianProviderBase"/> implementation.
	/// It exposes properties that the inheriting class <b>MUST</b> set to enable database access layer to work properly.
	/// These properties and thus the link to the underlying database is meant to be set in the constructor of the inheriting class.
	/// </summary>
	public abstract class SqlTbReturPembelianProviderBase : TbReturPembelianProviderBase
	{
		/// <summary>
		/// These three values are expected to be set by the inheriting class, usually in its
		/// constructor, before any data method is called. Every method builds its database from
		/// _connectionString.
		/// </summary>
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		
		/// <summary> Initializes a new instance of the SqlTbReturPembelianProviderBase class. </summary>
		public SqlTbReturPembelianProviderBase()
		{
		}
		
		/// <summary> Initializes a new instance of the SqlTbReturPembelianProviderBase class. </summary>
		public SqlTbReturPembelianProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			#region Init ConnectionString and UseStoredProcedure
			
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
			
			#endregion
		}
		
		#region Properties Region
		public string ConnectionString
		{
			get {return _connectionString;}
            set {_connectionString = value;}
		}
		
		/// <summary>  Gets or sets a value indicating whether to use stored procedures or dynamic SQL. </summary>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}
		
		/// <summary> Get or sets the provider invariant name to use. </summary>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}
		
		#endregion
		
		#region Delete
		
		///<summary>
        /// Deletes a row from the DataSource.
		///</summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx"> A <see cref="System.String"/> instance. </param>
		/// <returns>Returns true if operation suceeded</returns>
		public override bool Delete(TransactionManager transactionManager, System.String _idTrx)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelian_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);
			
			// The request event fires before execution and the completion event after it, so
			// handlers can inspect or change the command first.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			// A supplied transaction manager runs the command on its transaction. Otherwise the
			// command runs on its own connection from the connection string.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The tracking key is built from the type and the id, so any cached instance for this
			// return is dropped after the delete.
			if(DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbReturPembelian), _idTrx);
				EntityManager.StopTracking(entityKey);
			}	
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A zero row count returns false. Entity tracking has already been stopped and
			// OnDataRequested has already fired by this point, whether or not anything was
			// deleted.
			if (results == 0)
			{
				return false;
			}
				
			commandWrapper = null;
			
			return System.Convert.ToBoolean(results);
		}
		#endregion

		#region Find

		/// <summary>
		/// Returns a <see cref="TList{TbReturPembelian}"/> class.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="System.String"/> instance. Specify a valid SQL WHERE statement, however do NOT include the keyword WHERE.</param>
		/// <returns>A <see cref="TList{TbReturPembelian}"/> containing the results.</returns>
		public override TList<TbReturPembelian> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
		    count = -1;
		    // A semicolon anywhere in the clause makes the method return an empty list without
		    // touching the database, and count stays -1. Callers cannot tell this from a search
		    // that matched nothing.
		    if (whereClause == null)
		        whereClause = String.Empty;
		    if (whereClause.IndexOf(";") > -1)
		        return new TList<TbReturPembelian>();

			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelian_Find", _useStoredProcedure);
			
			bool searchUsingOR = false;
			
			// The flag is set only when " OR " appears after the first character, because a match
			// at index 0 gives 0, not a positive index. It tells the procedure to combine the
			// parameters with OR instead of AND. Mixing AND and OR in one clause is not
			// expressible, because one flag covers all parts.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// Every filter parameter starts as DBNull, so a column absent from the clause is sent
			// as NULL. The procedure is expected to read NULL as "no filter on this column".
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSupplier", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, DBNull.Value);
			
			// The clause is split on " AND " and " OR " and then lowercased as a whole, so the
			// values are lowercased too. For example, "IdSupplier = 'SUP01' AND Jenis = 'Retur'"
			// becomes the two parts "idsupplier = 'sup01'" and "jenis = 'retur'". Separators in
			// other cases, such as " and ", are not split.
			string[] _whereClauses = whereClause.Replace(" AND ", "|").Replace(" OR ", "|").ToLower().Split('|');
			char[] splitChar = {'='};
			char[] charsToTrim = {'\''};
			foreach ( string s in _whereClauses )
			{
				if (s.Trim().StartsWith("idtrx ") || s.Trim().StartsWith("idtrx="))
				{
					// The count passed to Remove must equal the length of the column name. Here
					// "idtrx" is 5 characters, so "idtrx = 'r1'" leaves "r1" once the '=' and the
					// quotes are trimmed. The same rule holds in each branch below: tgltrx is 6,
					// idsupplier is 10, jenis is 5, diskon is 6, grandtotal is 10, username is 8
					// and nip is 3.
					database.SetParameterValue(commandWrapper, "@IdTrx", s.Trim().Remove(0, 5).Trim().TrimStart(splitChar).Trim().Trim(charsToTrim));
					continue;
				}

				if (s.Trim().StartsWith("tgltrx ") || s.Trim().StartsWith("tgltrx="))
				{
					// The value reaches the DateTime and Decimal parameters as text, so its
					// conversion happens when the command runs, not here.
					database.SetParameterValue(commandWrapper, "@Tgltrx", s.Trim().Remove(0, 6).Trim().TrimStart(splitChar).Trim().Trim(charsToTrim));
					continue;
				}

				if (s.Trim().StartsWith("idsupplier ") || s.Trim().StartsWith("idsupplier="))
				{
					database.SetParameterValue(commandWrapper, "@IdSupplier", s.Trim().Remove(0, 10).Trim().TrimStart(splitChar).Trim().Trim(charsToTrim));
					continue;
				}

				if (s.Trim().StartsWith("jenis ") || s.Trim().StartsWith("jenis="))
				{
					database.SetParameterValue(commandWrapper, "@Jenis", s.Trim().Remove(0, 5).Trim().TrimStart(splitChar).Trim().Trim(charsToTrim));
					continue;
				}

				if (s.Trim().StartsWith("diskon ") || s.Trim().StartsWith("diskon="))
				{
					database.SetParameterValue(commandWrapper, "@Diskon", s.Trim().Remove(0, 6).Trim().TrimStart(splitChar).Trim().Trim(charsToTrim));
					continue;
				}

				if (s.Trim().StartsWith("grandtotal ") || s.Trim().StartsWith("grandtotal="))
				{
					database.SetParameterValue(commandWrapper, "@Grandtotal", s.Trim().Remove(0, 10).Trim().TrimStart(splitChar).Trim().Trim(charsToTrim));
					continue;
				}

				if (s.Trim().StartsWith("username ") || s.Trim().StartsWith("username="))
				{
					database.SetParameterValue(commandWrapper, "@Username", s.Trim().Remove(0, 8).Trim().TrimStart(splitChar).Trim().Trim(charsToTrim));
					continue;
				}

				if (s.Trim().StartsWith("nip ") || s.Trim().StartsWith("nip="))
				{
					database.SetParameterValue(commandWrapper, "@Nip", s.Trim().Remove(0, 3).Trim().TrimStart(splitChar).Trim().Trim(charsToTrim));
					continue;
				}
				// Any part that matches no column throws. An empty part is skipped, so an empty
				// whereClause matches all rows. Operators other than '=' are also
				// not understood; "diskon > 5" would pass "> 5" as the value.
				if (s.Trim().Length > 0) throw new System.ArgumentException("Unable to use this part of the where clause in this version of Find: " + s);
			}

			IDataReader reader = null;
			TList<TbReturPembelian> rows = new TList<TbReturPembelian>();
			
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
				
				// Paging is applied on the client by Fill, which skips to start and keeps
				// pageLength rows. The second result set, when present, carries the total count
				// before paging.
				Fill(reader, rows, start, pageLength);
				if (reader.NextResult())
				{
					// The total count is read only if a second result set exists and has a row.
					// Otherwise count stays -1.
					if (reader.Read()) count = reader.GetInt32(0); // get total count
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
		/// Returns a <see cref="TList{TbReturPembelian}"/> class.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance holding the filter parameters.</param>
		/// <param name="orderBy"> Order By Parameters.</param>
		/// <param name="start"> Row number at which to start reading. </param>
		/// <param name="pageLength"> Number of rows in a page. </param>
		/// <returns>A <see cref="TList{TbReturPembelian}"/> containing the results.</returns>
		public override TList<TbReturPembelian> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
		    SqlFilterParameterCollection filters = null;

		    if (parameters != null)
		        filters = parameters.GetParameters();
		    else
		        filters = new SqlFilterParameterCollection();

			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelian_Find_Dynamic", typeof(TbReturPembelianColumn), filters, orderBy, start , pageLength);
			
			for (int j = 0; j < filters.Count; j++)
			{
				SqlFilterParameter param = filters[j];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<TbReturPembelian> rows = new TList<TbReturPembelian>();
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
				
				// The dynamic command receives start and pageLength itself, so every returned row
				// is kept here.
				Fill(reader, rows, 0, int.MaxValue);
				// This is the fallback count for when no second result set with a total is
				// returned.
				count = rows.Count;
				if (reader.NextResult())
				{
					if (reader.Read()) count = reader.GetInt32(0); // get total count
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
		
		#region Get By Index Functions

		#region GetAll
		
		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns all rows.</returns>
		public override TList<TbReturPembelian> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelian_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TbReturPembelian> rows = new TList<TbReturPembelian>();
			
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
				// The count stays -1 when no total row comes back.
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read()) count = reader.GetInt32(0); // get total count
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
		#endregion
		#region GetPaged

		///<summary>
		///	Returns all rows from the TbReturPembelian table in pages.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="whereClause">
		///	A <see cref="string"/> instance that contains the fields to query the table with, and the values.
		///</param>
		///<param name="orderBy"> Order By Parameters.</param>
		///<param name="start">
		///	A <see cref="int"/> instance that indicates the page to return.
		///</param>
		///<param name="pageLength">
		///	A <see cref="int"/> instance that indicates the number of records per page.
		///</param>
		public override TList<TbReturPembelian> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelian_GetPaged", _useStoredProcedure);
	
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// For text commands, the SqlUtil.PAGE_INDEX token gets a suffix of 8 hex
				// characters taken from a new Guid. This gives each call its own name wherever the
				// text uses that token. Stored procedure commands are left unchanged.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
	
			// whereClause and orderBy are passed through to the procedure as text and are not
			// inspected here, unlike in the first Find.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbReturPembelian> rows = new TList<TbReturPembelian>();	
			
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
				// The count defaults to the rows in the page and is replaced by the total when a
				// second result set supplies one.
				count = rows.Count;
				if (reader.NextResult())
				{
					if (reader.Read()) count = reader.GetInt32(0); // get total count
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

		#endregion
		
		#region GetByIdTrx
		
		/// <summary>
		/// 	Gets rows from the datasource based on the DataProviderBase.PrimaryKey Index enumeration.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx"> A <see cref="System.String"/> instance. </param>
		/// <returns>Returns an instance of the <see cref="TbReturPembelian"/> class.</returns>
		public override TbReturPembelian GetByIdTrx(TransactionManager transactionManager, System.String _idTrx, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelian_GetByIdTrx", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);
			IDataReader reader = null;
			TList<TbReturPembelian> rows = new TList<TbReturPembelian>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTrx", rows));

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
					if (reader.Read()) count = reader.GetInt32(0); // get total count
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTrx", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// Zero rows means the key is not present and returns null. More than one row breaks
			// the uniqueness of the key and throws. Because Fill pages with start and pageLength,
			// a page that skips past the row also yields null.
			if(rows.Count == 1)
				return rows[0]; 
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#endregion

		#region BulkInsert

		///<summary>
		///Inserts a collection of TbReturPembelian objects into the database using the <see cref="SqlBulkCopy"/> object.
		///<remarks>
		///This method is significantly faster for inserting large amounts of data 
		///than through the regular <see cref="Insert(TransactionManager, TbReturPembelian)">Insert</see> method.
		///</remarks>
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entities">A <see cref="TList{TbReturPembelian}"/> containing the data to save.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbReturPembelian> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// The bulk copy joins the caller's transaction only when the manager is open. A closed
			// manager falls back to a separate connection outside that transaction.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				// The connection and transaction are cast with 'as', so this path needs a
				// SqlClient transaction underneath.
				bulkCopy = new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction);
			}
			else
			{
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which bulk copy skips by default.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, giving 6 minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TBReturPembelian";
			DataTable dataTable = new DataTable();
			
			// The column names must match the destination table exactly, because the mappings
			// below map each name to itself.
			DataColumn colIDTrx = dataTable.Columns.Add("IDTrx", typeof(System.String));
			colIDTrx.AllowDBNull = false;
			
			DataColumn colTGLTRX = dataTable.Columns.Add("TGLTRX", typeof(System.DateTime));
			colTGLTRX.AllowDBNull = true;
			
			DataColumn colIDSupplier = dataTable.Columns.Add("IDSupplier", typeof(System.String));
			colIDSupplier.AllowDBNull = true;
			
			DataColumn colJenis = dataTable.Columns.Add("Jenis", typeof(System.String));
			colJenis.AllowDBNull = true;
			
			DataColumn colDiskon = dataTable.Columns.Add("Diskon", typeof(System.Decimal));
			colDiskon.AllowDBNull = true;
			
			DataColumn colGrandtotal = dataTable.Columns.Add("Grandtotal", typeof(System.Decimal));
			colGrandtotal.AllowDBNull = true;
			
			DataColumn colUsername = dataTable.Columns.Add("Username", typeof(System.String));
			colUsername.AllowDBNull = true;
			
			DataColumn colNIP = dataTable.Columns.Add("NIP", typeof(System.String));
			colNIP.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("IDTrx", "IDTrx");
			bulkCopy.ColumnMappings.Add("TGLTRX", "TGLTRX");
			bulkCopy.ColumnMappings.Add("IDSupplier", "IDSupplier");
			bulkCopy.ColumnMappings.Add("Jenis", "Jenis");
			bulkCopy.ColumnMappings.Add("Diskon", "Diskon");
			bulkCopy.ColumnMappings.Add("Grandtotal", "Grandtotal");
			bulkCopy.ColumnMappings.Add("Username", "Username");
			bulkCopy.ColumnMappings.Add("NIP", "NIP");
			foreach (TbReturPembelian entity in entities)
			{
				// Only entities in the Added state are copied. Entities in any other state are
				// ignored, not updated.
				if(entity.EntityState != EntityState.Added) continue;
				DataRow row = dataTable.NewRow();
				row["IDTrx"] = entity.IdTrx;
				// Empty nullable values must become DBNull, because a DataRow does not accept a
				// null Nullable as its value.
				row["TGLTRX"] = entity.Tgltrx.HasValue ? (object) entity.Tgltrx : System.DBNull.Value;
				row["IDSupplier"] = entity.IdSupplier;
				row["Jenis"] = entity.Jenis;
				row["Diskon"] = entity.Diskon.HasValue ? (object) entity.Diskon : System.DBNull.Value;
				row["Grandtotal"] = entity.Grandtotal.HasValue ? (object) entity.Grandtotal : System.DBNull.Value;
				row["Username"] = entity.Username;
				row["NIP"] = entity.Nip;
				dataTable.Rows.Add(row);
			}
			// The whole table goes to the server in one call. If it throws, no entity below has
			// its changes accepted, so the list keeps its Added states.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Changes are accepted only after a successful write, and again only for the Added
			// entities that were copied.
			foreach (TbReturPembelian entity in entities)
			{
				if(entity.EntityState != EntityState.Added) continue;
				entity.AcceptChanges();
			}
		}
		#endregion
		
		#region Insert

		/// <summary>
		/// Inserts a <see cref="TbReturPembelian"/> object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">A <see cref="TbReturPembelian"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, TbReturPembelian entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelian_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, (entity.Tgltrx == null) ? System.DBNull.Value : (object) entity.Tgltrx);
			database.AddInParameter(commandWrapper, "@IdSupplier", DbType.AnsiString, entity.IdSupplier);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, (entity.Diskon == null) ? System.DBNull.Value : (object) entity.Diskon);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, (entity.Grandtotal == null) ? System.DBNull.Value : (object) entity.Grandtotal);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, entity.Username);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);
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
			
			// The original key is set to the key just written, so a later Update finds the row
			// even if IdTrx is changed in between.
			entity.OriginalIdTrx = entity.IdTrx;
			// Changes are accepted even when the row count is zero. The entity then looks saved
			// whatever the return value says.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));


			// Convert.ToBoolean treats any nonzero row count as success.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update

		/// <summary>
		/// Updates an existing row in the datasource.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="TbReturPembelian"/> object.</param>
		public override bool Update(TransactionManager transactionManager, TbReturPembelian entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBReturPembelian_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			// The row is located by the key it had when loaded or last saved. This lets IdTrx
			// itself be changed by the update.
			database.AddInParameter(commandWrapper, "@OriginalIdTrx", DbType.AnsiString, entity.OriginalIdTrx);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, (entity.Tgltrx == null) ? System.DBNull.Value : (object) entity.Tgltrx);
			database.AddInParameter(commandWrapper, "@IdSupplier", DbType.AnsiString, entity.IdSupplier);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@Diskon", DbType.Decimal, (entity.Diskon == null) ? System.DBNull.Value : (object) entity.Diskon);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, (entity.Grandtotal == null) ? System.DBNull.Value : (object) entity.Grandtotal);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, entity.Username);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);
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
			// Tracking must stop while EntityTrackingKey still reflects the old state, before the
			// original key and changes are reset below.
			if(DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);
			// This keeps the next Update aimed at the key now stored in the database.
			entity.OriginalIdTrx = entity.IdTrx;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return System.Convert.ToBoolean(results);
		}
		#endregion
	}
}
