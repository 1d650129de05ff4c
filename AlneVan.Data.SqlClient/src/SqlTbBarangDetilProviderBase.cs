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
	/// This class is the base class for any <see cref="TbBarangDetilProviderBase"/> implementation.
	/// It exposes the methods used to consume SqlParameters for strongly typed
	/// parameters based on the supplied SqlProcedures.
	/// </summary>
	public abstract class SqlTbBarangDetilProviderBase : AlneVan.Data.Bases.TbBarangDetilProviderBase
	{			
		System.String _connectionString;
		bool _useStoredProcedure;
		string _providerInvariantName;
		
		/// <summary>
		///  This property controls whether or not Command Objects are created with the CommandType
		///  equal to Text or StoredProcedure.
		/// </summary>
		/// <value>
		///		<c>true</c> if stored procedures should be used; otherwise, <c>false</c>.
		/// </value>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the connection string for this instance.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get	{ return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets the name of the provider invariant.
		/// </summary>
		/// <value>The name of the provider invariant.</value>
		public string ProviderInvariantName
		{
			get	{ return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbBarangDetilProviderBase"/> class.
		/// </summary>
		public SqlTbBarangDetilProviderBase()
		{
			 
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTbBarangDetilProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">Specifies if the stored procedures should be used.</param>
		/// <param name="providerInvariantName">The provider invariant name.</param>
		public SqlTbBarangDetilProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}		
		
		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// 	Deletes based on a primary key(s).
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, System.String _idDetil)
		{
			// Create instance of the database object to create the parameters with
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarangDetil_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, _idDetil);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			// result counts the rows affected. If no row matched the key, the method returns
			// false, but tracking for that key has already stopped.
			int result = 0;
			if(transactionManager != null)
			{
				result = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				result = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Stop Tracking This Entity
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The tracking key is built from the type and primary key alone, so it matches the
				// key used when the entity was tracked.
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbBarangDetil), _idDetil);
				EntityManager.StopTracking(entityKey);
			} // if

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// A count of zero returns false here. Any count above zero becomes true through
			// Convert.ToBoolean.
			if ( result ==0 )
				return false;

			commandWrapper = null;
			return (System.Convert.ToBoolean(result));
		}
		#endregion

		#region Get By Foreign Key Functions
		#endregion
		
		#region Get By Index Functions
		#endregion

		#region Deep Loads

		#endregion 
		
		#region Custom Methods
		
		#region Find

		/// <summary>
		///	Returns a collection of <see cref="AlneVan.Entities.TbBarangDetil"/> objects.
		/// </summary>
		/// <remarks>
		/// 	A where clause that contains ';' yields an empty collection.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="System.String"/> instance that contains the 'where' clause of the query.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The number of rows in the DataSource that satisfy the where clause.</param>
		/// <returns>Returns a collection of <see cref="TbBarangDetil"/> objects.</returns>
		/// <exception cref="ArgumentException">Thrown if <paramref name="whereClause"/> contains unsupported expression.</exception>
		public override TList<TbBarangDetil> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// A where clause containing ';' returns an empty list without querying, and count
			// stays -1. A null whereClause is read as an empty one, which matches all rows.
			if ( whereClause == null)
				whereClause = String.Empty;
			if ( whereClause.IndexOf(";") > -1)
				return new TList<TbBarangDetil>();

			// Create instance of the database object to create the parameters with
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarangDetil_Find", _useStoredProcedure);

			bool searchUsingOR = false;

			// OR mode is chosen only when " OR " appears after the first character, and then
			// applies to every term. A clause mixing AND and OR is searched entirely with OR.
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;

			
			// Every filter parameter starts as DBNull, so any column the clause does not name is
			// sent as NULL.
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KodeMasterBarang", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NamaMasterBarang", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@JumlahProduksi", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaProduksi", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@BiayaProduksi", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HargaSatuan", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NamaBarang", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Subtotal", DbType.Decimal, System.DBNull.Value);
			
			// sort the Where clauses, basically for methods
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			// The clause is lowercased before splitting, so string values arrive at the procedure
			// in lower case. For example, "NamaBarang = 'Semen'" sends "semen". Only the
			// upper-case separators " AND " and " OR " are recognised, because the replacement
			// runs before lowercasing.
			string[] parameters = whereClause.ToLower().Split('|');
			char[] equalOperator = new char[] {'='};
			char[] stringQualifier = new char[] {'\''};

			foreach (string param in parameters)
			{
				// Each prefix is tested with a trailing space or '=' so that one column name does
				// not match a longer one that begins with it. For example, "harga=5" does not
				// match "hargasatuan", and "jumlah" does not match "jumlahproduksi".
				if (param.Trim().StartsWith("iddetil ") || param.Trim().StartsWith("iddetil="))
				{
					// The Remove count must equal the length of the column name, here 7 for
					// "iddetil". Then leading '=' characters, spaces and surrounding quotes are
					// stripped. For example, "iddetil = 'd01'" yields "d01". Only '=' is handled,
					// so another operator such as "iddetil > 5" would leave "> 5" as the value.
					database.SetParameterValue(commandWrapper, "@IdDetil", param.Trim().Remove(0,7).Trim().TrimStart(equalOperator).Trim().Trim(stringQualifier));
				}
				else if (param.Trim().StartsWith("kodemasterbarang ") || param.Trim().StartsWith("kodemasterbarang="))
				{
					database.SetParameterValue(commandWrapper, "@KodeMasterBarang", param.Trim().Remove(0,16).Trim().TrimStart(equalOperator).Trim().Trim(stringQualifier));
				}
				else if (param.Trim().StartsWith("namamasterbarang ") || param.Trim().StartsWith("namamasterbarang="))
				{
					database.SetParameterValue(commandWrapper, "@NamaMasterBarang", param.Trim().Remove(0,16).Trim().TrimStart(equalOperator).Trim().Trim(stringQualifier));
				}
				else if (param.Trim().StartsWith("jumlahproduksi ") || param.Trim().StartsWith("jumlahproduksi="))
				{
					// The value is passed as text to a Decimal parameter. For example,
					// "jumlahproduksi=12.5" sets the string "12.5", and the conversion happens
					// when the command runs.
					database.SetParameterValue(commandWrapper, "@JumlahProduksi", param.Trim().Remove(0,14).Trim().TrimStart(equalOperator).Trim().Trim(stringQualifier));
				}
				else if (param.Trim().StartsWith("hargaproduksi ") || param.Trim().StartsWith("hargaproduksi="))
				{
					database.SetParameterValue(commandWrapper, "@HargaProduksi", param.Trim().Remove(0,13).Trim().TrimStart(equalOperator).Trim().Trim(stringQualifier));
				}
				else if (param.Trim().StartsWith("biayaproduksi ") || param.Trim().StartsWith("biayaproduksi="))
				{
					database.SetParameterValue(commandWrapper, "@BiayaProduksi", param.Trim().Remove(0,13).Trim().TrimStart(equalOperator).Trim().Trim(stringQualifier));
				}
				else if (param.Trim().StartsWith("hargasatuan ") || param.Trim().StartsWith("hargasatuan="))
				{
					database.SetParameterValue(commandWrapper, "@HargaSatuan", param.Trim().Remove(0,11).Trim().TrimStart(equalOperator).Trim().Trim(stringQualifier));
				}
				else if (param.Trim().StartsWith("kodebarang ") || param.Trim().StartsWith("kodebarang="))
				{
					database.SetParameterValue(commandWrapper, "@KodeBarang", param.Trim().Remove(0,10).Trim().TrimStart(equalOperator).Trim().Trim(stringQualifier));
				}
				else if (param.Trim().StartsWith("namabarang ") || param.Trim().StartsWith("namabarang="))
				{
					database.SetParameterValue(commandWrapper, "@NamaBarang", param.Trim().Remove(0,10).Trim().TrimStart(equalOperator).Trim().Trim(stringQualifier));
				}
				else if (param.Trim().StartsWith("jumlah ") || param.Trim().StartsWith("jumlah="))
				{
					// The "jumlah" test has to come after "jumlahproduksi". The trailing space or
					// '=' in the prefix is what keeps the two apart, and the Remove count of 6
					// matches "jumlah".
					database.SetParameterValue(commandWrapper, "@Jumlah", param.Trim().Remove(0,6).Trim().TrimStart(equalOperator).Trim().Trim(stringQualifier));
				}
				else if (param.Trim().StartsWith("harga ") || param.Trim().StartsWith("harga="))
				{
					database.SetParameterValue(commandWrapper, "@Harga", param.Trim().Remove(0,5).Trim().TrimStart(equalOperator).Trim().Trim(stringQualifier));
				}
				else if (param.Trim().StartsWith("subtotal ") || param.Trim().StartsWith("subtotal="))
				{
					database.SetParameterValue(commandWrapper, "@Subtotal", param.Trim().Remove(0,8).Trim().TrimStart(equalOperator).Trim().Trim(stringQualifier));
				}
				else if (param.Trim().Length > 0)
				{
					// Any term that names none of the known columns rejects the whole search. An
					// empty term, such as one left by a trailing " AND ", is skipped.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + param);
				}

			}

			IDataReader reader = null;
			TList<TbBarangDetil> tbBarangDetilCollection = new TList<TbBarangDetil>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tbBarangDetilCollection));

				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Paging is done on the client: Fill skips rows before start and keeps at most
				// pageLength. The procedure still returns every matching row.
				AlneVan.Data.Bases.TbBarangDetilProviderBaseCore.Fill(reader, tbBarangDetilCollection, start, pageLength);
				// Retrieve total count for records
				if (reader.NextResult() && reader.Read())
		   			count = reader.GetInt32(0);

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tbBarangDetilCollection));

			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}

			return tbBarangDetilCollection;
		}
		
		#endregion 
		
		#region FindWithParameters

		/// <summary>
		///	Returns a collection of 'TbBarangDetil' objects.
		/// </summary>
		/// <remarks>
		/// 	Use of this method requires all parameters properly configured and placed in sequential order according to data type (Exact, Wildcard, Range).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">An expression used to indicate the 'order by' clause of the query.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The number of rows in the DataSource that satisfy the where clause.</param>
		/// <returns>Returns a collection of <see cref="TbBarangDetil"/> objects.</returns>
		public override TList<TbBarangDetil> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlFilterParameters = null;
			if (parameters == null)
				sqlFilterParameters = new SqlFilterParameterCollection();
			else
				sqlFilterParameters = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(this._connectionString);
			// Paging and ordering are built into the command itself, so Fill below reads the whole
			// result with start 0 and length int.MaxValue.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarangDetil_Find_Dynamic", typeof(TbBarangDetilColumn), sqlFilterParameters, orderBy, start, pageLength);

			// Parameters are added in collection order, which has to match the placeholders the
			// command wrapper generated from the same collection.
			for (int i = 0; i < sqlFilterParameters.Count; i++)
			{
				SqlFilterParameter parameter = sqlFilterParameters[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
				
			TList<TbBarangDetil> tbBarangDetilCollection = new TList<TbBarangDetil>();
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tbBarangDetilCollection));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Because paging happened on the server, every returned row is kept.
				AlneVan.Data.Bases.TbBarangDetilProviderBaseCore.Fill(reader, tbBarangDetilCollection, 0, int.MaxValue);
				// Retrieve total count for records
				count = tbBarangDetilCollection.Count;
				// Retrieve total count for records
				if (reader.NextResult() && reader.Read())
					count = reader.GetInt32(0);

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tbBarangDetilCollection));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}

			return tbBarangDetilCollection;			
		}
		#endregion
		
		#region Get By Index Functions


		#endregion	
		
		#region Get Paged

		#region GetAll
		
		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The number of rows in the DataSource that satisfy the where clause.</param>
		/// <returns>Returns a typed collection of TbBarangDetil objects.</returns>
		public override TList<TbBarangDetil> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			// Create instance of the database object to create the parameters with
			SqlDatabase database = new SqlDatabase(this._connectionString);
			
			// Get the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarangDetil_Get_List", _useStoredProcedure);

			IDataReader reader = null;
			TList<TbBarangDetil> tbBarangDetilCollection = new TList<TbBarangDetil>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tbBarangDetilCollection));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// GetAll also pages on the client, so the whole table is read even for a small
				// page.
				AlneVan.Data.Bases.TbBarangDetilProviderBaseCore.Fill(reader, tbBarangDetilCollection, start, pageLength);
				// Retrieve total count for records
				count = -1;
				if (reader.NextResult() && reader.Read())
   					count = reader.GetInt32(0);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tbBarangDetilCollection));

			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
				
			return tbBarangDetilCollection;
		}

		#endregion
		
		#region GetPaged

		/// <summary>
		/// Gets a page of rows from the DataSource. Paged.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="whereClause">The where clause.</param>
		/// <param name="orderBy">The order by.</param>
		/// <param name="start">The start.</param>
		/// <param name="pageLength">Length of the page.</param>
		/// <param name="count">The count.</param>
		/// <returns>A TList&lt;TbBarangDetil&gt; instance.</returns>
		public override TList<TbBarangDetil> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			// Create instance of the database object to create the parameters with
			SqlDatabase database = new SqlDatabase(this._connectionString);
			// Get the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarangDetil_GetPaged", _useStoredProcedure);

						// For text commands, the page-index token in the SQL gets a random
						// 8-hex-character suffix. This keeps the name unique per call. For
						// example, the token plus "3fa2b9c1".
						if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null && commandWrapper.CommandText.Contains(SqlUtil.PAGE_INDEX)){
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0,8));
			}

			// whereClause and orderBy are passed as text for the procedure to build SQL from. They
			// are not parsed or checked here.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent as @PageIndex, a page number, whereas Find and GetAll treat start as a
			// row offset for Fill.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			
			IDataReader reader = null;
			TList<TbBarangDetil> tbBarangDetilCollection = new TList<TbBarangDetil>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tbBarangDetilCollection));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// The procedure returns only the requested page, so Fill keeps all rows. count
				// defaults to the page size when no total result set follows.
				AlneVan.Data.Bases.TbBarangDetilProviderBaseCore.Fill(reader, tbBarangDetilCollection, 0, int.MaxValue);
				// Retrieve total count for records
				count = tbBarangDetilCollection.Count;
				if (reader.NextResult() && reader.Read())
   					count = reader.GetInt32(0);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tbBarangDetilCollection));
			}	
			catch(Exception)
			{
				throw;
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
				
			return tbBarangDetilCollection;
		}

		#endregion
		
		#region GetByIdDetil

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_TBBarangDetil_IdDetil index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="AlneVan.Entities.TransactionManager"/> object.</param>
		/// <param name="_idDetil"> Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The number of rows in the DataSource that satisfy the where clause.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbBarangDetil"/> class.</returns>
		public override AlneVan.Entities.TbBarangDetil GetByIdDetil(TransactionManager transactionManager, System.String _idDetil, int start, int pageLength, out int count)
		{
			// Create instance of the database object to create the parameters with
			SqlDatabase database = new SqlDatabase(this._connectionString);
			// Get the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarangDetil_GetByIdDetil", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, _idDetil);
			
			IDataReader reader = null;
			TList<TbBarangDetil> tbBarangDetilCollection = new TList<TbBarangDetil>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDetil", tbBarangDetilCollection));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// The start and pageLength paging applies to a primary-key lookup as well. A start
				// beyond 0 can therefore skip the single matching row and return null.
				AlneVan.Data.Bases.TbBarangDetilProviderBaseCore.Fill(reader, tbBarangDetilCollection, start, pageLength);
				// Retrieve total count for records
				count = -1;
				if (reader.NextResult() && reader.Read())
   					count = reader.GetInt32(0);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDetil", tbBarangDetilCollection));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			
			// Find the result set to enumerate.
			if ( tbBarangDetilCollection.Count == 1 )
			{
				// return the first instance.
				return tbBarangDetilCollection[0];
			}
			else if ( tbBarangDetilCollection.Count == 0 )
			{
				// no instances returned, so return a false value.
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		

		#endregion

		#endregion 
		

		#region BulkInsert

		/// <summary>
		/// BulkCopy insert TbBarangDetil entity objects
		/// </summary>
		/// <param name="transactionManager">A <see cref="AlneVan.Entities.TransactionManager"/> object.</param>
		/// <param name="entities">TList of &lt;TbBarangDetil&gt;</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TbBarangDetil> entities)
		{
			SqlBulkCopy sqlBulkCopy = null;

			// When an open transaction exists, the bulk copy joins that connection and
			// transaction, so it commits or rolls back with the rest. Otherwise it opens its own
			// connection with no transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;

				// CheckConstraints makes the server enforce table constraints during the copy,
				// which bulk copy would otherwise skip.
				sqlBulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				sqlBulkCopy = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}			
			
			// The timeout is in seconds, so 360 allows six minutes for the copy.
			sqlBulkCopy.BulkCopyTimeout = 360;
			sqlBulkCopy.DestinationTableName = "TBBarangDetil";
			
			DataTable dataTable = new DataTable();

			// The column names and types must match the destination table and the mappings below.
			// For example, the decimal columns take System.Decimal values or DBNull.
			DataColumn idDetilColumn = dataTable.Columns.Add("IDDetil", typeof(System.String));
			// The key column is the only one that rejects DBNull, so a null IdDetil fails when the
			// row is added, before anything is sent.
			idDetilColumn.AllowDBNull = false;


			DataColumn kodeMasterBarangColumn = dataTable.Columns.Add("KodeMasterBarang", typeof(System.String));
			kodeMasterBarangColumn.AllowDBNull = true;
			DataColumn namaMasterBarangColumn = dataTable.Columns.Add("NamaMasterBarang", typeof(System.String));
			namaMasterBarangColumn.AllowDBNull = true;
			DataColumn jumlahProduksiColumn = dataTable.Columns.Add("JumlahProduksi", typeof(System.Decimal));
			jumlahProduksiColumn.AllowDBNull = true;
			DataColumn hargaProduksiColumn = dataTable.Columns.Add("HargaProduksi", typeof(System.Decimal));
			hargaProduksiColumn.AllowDBNull = true;
			DataColumn biayaProduksiColumn = dataTable.Columns.Add("BiayaProduksi", typeof(System.Decimal));
			biayaProduksiColumn.AllowDBNull = true;
			DataColumn hargaSatuanColumn = dataTable.Columns.Add("HargaSatuan", typeof(System.String));
			hargaSatuanColumn.AllowDBNull = true;
			DataColumn kodeBarangColumn = dataTable.Columns.Add("KodeBarang", typeof(System.String));
			kodeBarangColumn.AllowDBNull = true;
			DataColumn namaBarangColumn = dataTable.Columns.Add("NamaBarang", typeof(System.String));
			namaBarangColumn.AllowDBNull = true;
			DataColumn jumlahColumn = dataTable.Columns.Add("Jumlah", typeof(System.Decimal));
			jumlahColumn.AllowDBNull = true;
			DataColumn hargaColumn = dataTable.Columns.Add("Harga", typeof(System.Decimal));
			hargaColumn.AllowDBNull = true;
			DataColumn subtotalColumn = dataTable.Columns.Add("Subtotal", typeof(System.Decimal));
			subtotalColumn.AllowDBNull = true;
			
			sqlBulkCopy.ColumnMappings.Add("IDDetil", "IDDetil");
			sqlBulkCopy.ColumnMappings.Add("KodeMasterBarang", "KodeMasterBarang");
			sqlBulkCopy.ColumnMappings.Add("NamaMasterBarang", "NamaMasterBarang");
			sqlBulkCopy.ColumnMappings.Add("JumlahProduksi", "JumlahProduksi");
			sqlBulkCopy.ColumnMappings.Add("HargaProduksi", "HargaProduksi");
			sqlBulkCopy.ColumnMappings.Add("BiayaProduksi", "BiayaProduksi");
			sqlBulkCopy.ColumnMappings.Add("HargaSatuan", "HargaSatuan");
			sqlBulkCopy.ColumnMappings.Add("KodeBarang", "KodeBarang");
			sqlBulkCopy.ColumnMappings.Add("NamaBarang", "NamaBarang");
			sqlBulkCopy.ColumnMappings.Add("Jumlah", "Jumlah");
			sqlBulkCopy.ColumnMappings.Add("Harga", "Harga");
			sqlBulkCopy.ColumnMappings.Add("Subtotal", "Subtotal");
			foreach (TbBarangDetil entity in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted entities in the
				// list are ignored, not updated.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				DataRow row = dataTable.NewRow();

				row["IDDetil"] = entity.IdDetil;
				row["KodeMasterBarang"] = entity.KodeMasterBarang;
				row["NamaMasterBarang"] = entity.NamaMasterBarang;
				// Nullable values must become DBNull explicitly, because a DataRow does not accept
				// a null reference for a value-type column.
				row["JumlahProduksi"] = entity.JumlahProduksi.HasValue ? (object)entity.JumlahProduksi : System.DBNull.Value;
				row["HargaProduksi"] = entity.HargaProduksi.HasValue ? (object)entity.HargaProduksi : System.DBNull.Value;
				row["BiayaProduksi"] = entity.BiayaProduksi.HasValue ? (object)entity.BiayaProduksi : System.DBNull.Value;
				row["HargaSatuan"] = entity.HargaSatuan;
				row["KodeBarang"] = entity.KodeBarang;
				row["NamaBarang"] = entity.NamaBarang;
				row["Jumlah"] = entity.Jumlah.HasValue ? (object)entity.Jumlah : System.DBNull.Value;
				row["Harga"] = entity.Harga.HasValue ? (object)entity.Harga : System.DBNull.Value;
				row["Subtotal"] = entity.Subtotal.HasValue ? (object)entity.Subtotal : System.DBNull.Value;
				dataTable.Rows.Add(row);
			}
			
			// WriteToServer sends all rows in one call. If it throws, the loop below never runs
			// and no entity is marked accepted.
			try
			{
				sqlBulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				sqlBulkCopy.Close();
			}
			
			// States are accepted only after the copy succeeds. The same Added filter picks
			// exactly the entities that were sent.
			foreach (TbBarangDetil entity in entities)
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
		///		Inserts a AlneVan.Entities.TbBarangDetil object using a AlneVan.Entities.TransactionManager object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="AlneVan.Entities.TransactionManager"/> instance.</param>
		/// <param name="entity">AlneVan.Entities.TbBarangDetil object to insert.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, TbBarangDetil entity)
		{
			// Create instance of the database object to create the parameters with
			SqlDatabase database = new SqlDatabase(this._connectionString);
			
			// Get the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarangDetil_Insert", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, entity.IdDetil);
			database.AddInParameter(commandWrapper, "@KodeMasterBarang", DbType.AnsiString, entity.KodeMasterBarang);
			database.AddInParameter(commandWrapper, "@NamaMasterBarang", DbType.AnsiString, entity.NamaMasterBarang);
			database.AddInParameter(commandWrapper, "@JumlahProduksi", DbType.Decimal, (entity.JumlahProduksi.HasValue ? (object)entity.JumlahProduksi : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@HargaProduksi", DbType.Decimal, (entity.HargaProduksi.HasValue ? (object)entity.HargaProduksi : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@BiayaProduksi", DbType.Decimal, (entity.BiayaProduksi.HasValue ? (object)entity.BiayaProduksi : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@HargaSatuan", DbType.AnsiString, entity.HargaSatuan);
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, entity.KodeBarang);
			database.AddInParameter(commandWrapper, "@NamaBarang", DbType.AnsiString, entity.NamaBarang);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, (entity.Jumlah.HasValue ? (object)entity.Jumlah : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, (entity.Harga.HasValue ? (object)entity.Harga : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Subtotal", DbType.Decimal, (entity.Subtotal.HasValue ? (object)entity.Subtotal : System.DBNull.Value));
			
			int results = 0;

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// original values are different now
			entity.OriginalIdDetil = entity.IdDetil;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			commandWrapper = null;
			return (System.Convert.ToBoolean(results));
		}
		#endregion

		#region Update Methods

		/// <summary>
		///		Updates a AlneVan.Entities.TbBarangDetil object using a AlneVan.Entities.TransactionManager object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="AlneVan.Entities.TransactionManager"/> instance.</param>
		/// <param name="entity">AlneVan.Entities.TbBarangDetil object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, TbBarangDetil entity)
		{
			// Create instance of the database object to create the parameters with
			SqlDatabase database = new SqlDatabase(this._connectionString);
			
			// Get the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarangDetil_Update", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@IdDetil", DbType.AnsiString, entity.IdDetil);
			// The row is located by OriginalIdDetil and its key is set to IdDetil, which lets
			// Update change the primary key.
			database.AddInParameter(commandWrapper, "@OriginalIdDetil", DbType.AnsiString, entity.OriginalIdDetil);
			database.AddInParameter(commandWrapper, "@KodeMasterBarang", DbType.AnsiString, entity.KodeMasterBarang);
			database.AddInParameter(commandWrapper, "@NamaMasterBarang", DbType.AnsiString, entity.NamaMasterBarang);
			database.AddInParameter(commandWrapper, "@JumlahProduksi", DbType.Decimal, (entity.JumlahProduksi.HasValue ? (object)entity.JumlahProduksi : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@HargaProduksi", DbType.Decimal, (entity.HargaProduksi.HasValue ? (object)entity.HargaProduksi : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@BiayaProduksi", DbType.Decimal, (entity.BiayaProduksi.HasValue ? (object)entity.BiayaProduksi : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@HargaSatuan", DbType.AnsiString, entity.HargaSatuan);
			database.AddInParameter(commandWrapper, "@KodeBarang", DbType.AnsiString, entity.KodeBarang);
			database.AddInParameter(commandWrapper, "@NamaBarang", DbType.AnsiString, entity.NamaBarang);
			database.AddInParameter(commandWrapper, "@Jumlah", DbType.Decimal, (entity.Jumlah.HasValue ? (object)entity.Jumlah : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Harga", DbType.Decimal, (entity.Harga.HasValue ? (object)entity.Harga : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Subtotal", DbType.Decimal, (entity.Subtotal.HasValue ? (object)entity.Subtotal : System.DBNull.Value));
			
			int results = 0;

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			if(transactionManager != null)
			{
				results =  Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			
			// Stop tracking this entity
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);

			// original values are different now
			entity.OriginalIdDetil = entity.IdDetil;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			commandWrapper = null;
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		#endregion
		
		#region Helper Functions		
		#endregion
	} // end class
} // end namespace
