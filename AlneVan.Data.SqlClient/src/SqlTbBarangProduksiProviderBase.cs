using System;
using System.Configuration;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the Sql implementation of the DataAccess Object design pattern for the TbBarangProduksi entity.
	///</summary>	
	///<remarks>
	/// All database access (CRUD) for <see cref="TbBarangProduksi"/> entities are defined in this class. 
	/// 
	/// The functionality of CRUD is performed by several internal methods
	/// defined in the inherited abstract class: <c>TbBarangProduksiProviderBase</c>
	/// 
	/// <c>TbBarangProduksiProviderBase</c> inherits from <c>EntityProviderBase</c>,
	/// which in turn, inherits from the <c>ProviderBase</c> class
	/// found in the Microsoft Entreprise Library Data Access Application Block.
	/// 
	///	All stored procedure calls are performed from this class and are defined within
	/// this namespace. They are called from within the abstract methods from the 
	/// abstract ProviderBase class from which this class inherits. You must
	/// override the abstract methods within this class, which will include all
	/// CRUD methods: Insert, Update, Delete, GET, and Find.
	/// 
	/// The constructors for this class allow you to programmatically point to 
	/// a different database at run time. You can pass in the name of the 
	/// connection string you wish to use from the web.config file. 
	/// You can also specify whether this class will use stored procedures or 
	/// not (as opposed to using direct SQL calls). You must also supply the 
	/// provider name (i.e. Provider=SQLOLEDB) that should be used with 
	/// this database.
	/// 
	/// As an added bonus, <br/>
	/// if you specify the connectionStringName, <br/>
	///	then the useStoredProcedure and providerInvariant (if not specified), <br/> 
	///	will be read from the connectionStrings section of the configuration file.
	/// </remarks>
	/// <example>
	/// <code>
	///	//This example is already pre-defined in the 
	///	//EntLibConfiguration.cs.template file
	///	//For this you need to download and install 
	///	//Enterprise Library. 
	///	//Afterwards, copy this file into your project, 
	///	//remove the .template extension, 
	///	//uncomment the properties and modify the values as needed.
	///
	/// namespace MyNamespace
	/// {
	///		[ConfigurationProperty(DataAccess.ProviderSection)]
	///		[SqlTbBarangProduksiProviderBaseCore(ConnectionStringName = "NetTiersConnectionString", 
	///			UseStoredProcedure = false, 
	///			ProviderInvariantName = "System.Data.SqlClient")]
	///		public partial class TbBarangProduksiProvider : SqlTbBarangProduksiProviderBaseCore
	///		{		
	///		}
	///	}
	/// </code>
	/// </example>
	[CLSCompliant(true)]
	public abstract class SqlTbBarangProduksiProviderBase : TbBarangProduksiProviderBase
	{
		#region Private Properties
	
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion
		
		#region Constructors
	
		/// <summary>
		///  Initializes the <see cref="SqlTbBarangProduksiProviderBase"/> class.
		/// </summary>
		public SqlTbBarangProduksiProviderBase() {}
		
		/// <summary>
		///  Initializes the <see cref="SqlTbBarangProduksiProviderBase"/> class
		///  with the specified values.
		/// </summary>
		/// <param name="connectionString">The database ConnectionString.</param>
		/// <param name="useStoredProcedure">Specifies if database calls will use 
		/// stored procedures or inline sql.</param>
		/// <param name="providerInvariantName">The database Provider Invariant Name 
		/// (i.e. System.Data.SqlClient).</param>
		public SqlTbBarangProduksiProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}

		#endregion
		
		#region Properties
		/// <summary>
		/// Gets or sets the ConnectionString for the provider
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets the UseStoredProcedures property for the provider
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the ProviderInvariantName property for the provider
		/// </summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		#endregion
		
		#region Delete Methods
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idProduksi"> Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idProduksi)
		{	
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarangProduksi_Delete", _useStoredProcedure);
			
				database.AddInParameter(commandWrapper, "@IdProduksi", DbType.AnsiString,  _idProduksi);
			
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
				string _entityTrackingKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbBarangProduksi), _idProduksi);
				
				EntityManager.StopTracking(_entityTrackingKey);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
				
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Find Methods
			
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified <paramref name="whereClause"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition to satisfy to complete the update.</param>
		/// <param name="start">Row number, at which to start reading.</param>
		///	<param name="pageLength">Specifies how many rows to return in the result set.</param>
		/// <param name="count">Number of rows in the DataSource which satisfies the filter. (Will be -1 when not supported by the type of the provider.</param>
		/// <returns>Returns a typesafe collection of <see cref="TbBarangProduksi"/> objects.</returns>
		/// <remarks>	
		/// Operators must be capitalized (OR, AND)
		/// Columns must be in the mapped format ([Id], [Name])
		/// The text values must be enclosed in single quotes (SearchText = 'Hello') 
		///	Equals Operator appears as follows "COLUMN = 'VALUE'" (ColumnA = ValueA)
		/// Not Equals Operator appears as follows "COLUMN != 'VALUE'" (ColumnA != 'ValueA')
		/// Less/Greater Than Operator appears as follows "COLUMN [&lt;|&gt;] 'VALUE'" (ColumnA &lt; 'ValueA')
		/// Like Operator appears as follows "COLUMN LIKE 'VALUE%'" (ColumnA LIKE 'ValueA%')
		/// IN Operator appears as follows "COLUMN IN ('VALUEA', 'VALUEB', 'VALUEC')"
		/// Between Operator appears as "COLUMN >= 'VALUEA' AND COLUMN &lt;= 'VALUEZ'"
		/// </remarks>	
		public override TList<TbBarangProduksi> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			SqlDatabase database;
			DbCommand commandWrapper;
			// only allow procedures to be executed
			if (whereClause == null)
				whereClause = String.Empty;
			if (whereClause.IndexOf(";") > -1) return new TList<TbBarangProduksi>();
			
			database = new SqlDatabase(_connectionString);
			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarangProduksi_Find", _useStoredProcedure);

			bool searchUsingOR = false;
			if (whereClause.IndexOf(" OR ") > 0) 
				searchUsingOR = true;
				
			
				database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
				database.AddInParameter(commandWrapper, "@IdProduksi", DbType.AnsiString, DBNull.Value);
				database.AddInParameter(commandWrapper, "@KodeMasterBarang", DbType.AnsiString, DBNull.Value);
				database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, DBNull.Value);
				database.AddInParameter(commandWrapper, "@JumlahProduksi", DbType.Decimal, DBNull.Value);
				database.AddInParameter(commandWrapper, "@TotalGaji", DbType.Decimal, DBNull.Value);
				database.AddInParameter(commandWrapper, "@TotalBahan", DbType.Decimal, DBNull.Value);
				database.AddInParameter(commandWrapper, "@BiayaProduksi", DbType.Decimal, DBNull.Value);
				database.AddInParameter(commandWrapper, "@HargaSatuan", DbType.Decimal, DBNull.Value);
				
			string[] args = whereClause.Replace(" AND ", "|").Replace(" OR ", "|").ToLower().Split('|');
			foreach (string arg in args)
			{
				if (arg.Trim().StartsWith("idproduksi ") || arg.Trim().StartsWith("idproduksi="))
				{
					database.SetParameterValue(commandWrapper, "@IdProduksi", arg.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (arg.Trim().StartsWith("kodemasterbarang ") || arg.Trim().StartsWith("kodemasterbarang="))
				{
					database.SetParameterValue(commandWrapper, "@KodeMasterBarang", arg.Trim().Remove(0, 16).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (arg.Trim().StartsWith("tanggal ") || arg.Trim().StartsWith("tanggal="))
				{
					database.SetParameterValue(commandWrapper, "@Tanggal", arg.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (arg.Trim().StartsWith("jumlahproduksi ") || arg.Trim().StartsWith("jumlahproduksi="))
				{
					database.SetParameterValue(commandWrapper, "@JumlahProduksi", arg.Trim().Remove(0, 14).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (arg.Trim().StartsWith("totalgaji ") || arg.Trim().StartsWith("totalgaji="))
				{
					database.SetParameterValue(commandWrapper, "@TotalGaji", arg.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (arg.Trim().StartsWith("totalbahan ") || arg.Trim().StartsWith("totalbahan="))
				{
					database.SetParameterValue(commandWrapper, "@TotalBahan", arg.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (arg.Trim().StartsWith("biayaproduksi ") || arg.Trim().StartsWith("biayaproduksi="))
				{
					database.SetParameterValue(commandWrapper, "@BiayaProduksi", arg.Trim().Remove(0, 13).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (arg.Trim().StartsWith("hargasatuan ") || arg.Trim().StartsWith("hargasatuan="))
				{
					database.SetParameterValue(commandWrapper, "@HargaSatuan", arg.Trim().Remove(0, 11).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				
				if (arg.Trim().Length > 0) throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + arg);
			} // end foreach 
			
			IDataReader reader = null;	
			
			TList<TbBarangProduksi> tmpCollection = new TList<TbBarangProduksi>();
			
			try 
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, tmpCollection, start, pageLength);
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}				

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmpCollection;
		}

		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified <paramref name="whereClause"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">SqlFilterparameter Object</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <param name="start">Row number, at which to start reading.</param>
		///	<param name="pageLength">Specifies how many rows to return in the result set.</param>
		/// <param name="count">Number of rows in the DataSource which satisfies the filter. (Will be -1 when not supported by the type of the provider.</param>
		/// <returns>Returns a typesafe collection of <see cref="TbBarangProduksi"/> objects.</returns>
		/// <remarks>	
		/// Operators must be capitalized (OR, AND)
		/// Columns must be in the mapped format ([Id], [Name])
		/// The text values must be enclosed in single quotes (SearchText = 'Hello') 
		///	Equals Operator appears as follows "COLUMN = 'VALUE'" (ColumnA = ValueA)
		/// Not Equals Operator appears as follows "COLUMN != 'VALUE'" (ColumnA != 'ValueA')
		/// Less/Greater Than Operator appears as follows "COLUMN [&lt;|&gt;] 'VALUE'" (ColumnA &lt; 'ValueA')
		/// Like Operator appears as follows "COLUMN LIKE 'VALUE%'" (ColumnA LIKE 'ValueA%')
		/// IN Operator appears as follows "COLUMN IN ('VALUEA', 'VALUEB', 'VALUEC')"
		/// Between Operator appears as "COLUMN >= 'VALUEA' AND COLUMN &lt;= 'VALUEZ'"
		/// </remarks>	
		public override TList<TbBarangProduksi> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = parameters == null?  new SqlFilterParameterCollection(): parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarangProduksi_Find_Dynamic", typeof(TbBarangProduksiColumn), sqlParams, orderBy, start , pageLength);
			
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			TList<TbBarangProduksi> tmpCollection = new TList<TbBarangProduksi>();
			IDataReader reader = null;	
	
			try 
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmpCollection, 0, int.MaxValue);
				
				count = tmpCollection.Count;
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}				

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmpCollection;

		}
		#endregion
		
		#region Get By Foreign Key Functions
		
		#endregion

		#region Custom Methods
		
		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		///	<param name="pageLength">Number of rows to return.</param>
		/// <param name="start">Number of rows to skip over for paging purposes.</param>
		/// <param name="count">Number of rows returned. (Will be -1 when not supported by the provider.</param>
		/// <returns>
		///		<c>TbBarangProduksi</c> class object.
		/// </returns>
		public override TList<TbBarangProduksi> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarangProduksi_Get_List", _useStoredProcedure);
			IDataReader reader = null;	
			
			TList<TbBarangProduksi> tmpCollection = new TList<TbBarangProduksi>();
			
			try 
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpCollection));
			
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, tmpCollection, start, pageLength);
				
				count = -1;
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}				

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpCollection));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmpCollection;
		}

		#endregion
		
		#region GetPaged Methods
			
		/// <summary>
		/// 	Gets rows from the datasource based on the specified WHERE clause, ORDER BY clause and page boundaries.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition to satisfy to complete the update. (Can be null or empty to denote no filter.)</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <param name="start">Row number to start at.</param>
		///	<param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows returned. (Will be -1 when not supported by the provider.)</param>
		/// <returns>Returns a typesafe collection of <see cref="TbBarangProduksi"/> objects.</returns>
		/// <remarks>	
		/// Operators must be capitalized (OR, AND)
		/// Columns must be in the mapped format ([Id], [Name])
		/// The text values must be enclosed in single quotes (SearchText = 'Hello') 
		///	Equals Operator appears as follows "COLUMN = 'VALUE'" (ColumnA = ValueA)
		/// Not Equals Operator appears as follows "COLUMN != 'VALUE'" (ColumnA != ValueA)
		/// Less/Greater Than Operator appears as follows "COLUMN [&lt;|&gt;] 'VALUE'" (ColumnA &lt; 'ValueA')
		/// Like Operator appears as follows "COLUMN LIKE 'VALUE%'" (ColumnA LIKE 'ValueA%')
		/// IN Operator appears as follows "COLUMN IN ('VALUEA', 'VALUEB', 'VALUEC')"
		/// Between Operator appears as "COLUMN >= 'VALUEA' AND COLUMN &lt;= 'VALUEZ'"
		/// The orderBy parameter uses the mapped column names and is a comma seperated list of column names with ASC or DESC appended. 
		/// For example: [eventId] Desc
		/// </remarks>	
		public override TList<TbBarangProduksi> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarangProduksi_GetPaged", _useStoredProcedure);
			IDataReader reader = null;
			
				// replace parameter in stored procedure declaration
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
				
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			TList<TbBarangProduksi> tmpCollection = new TList<TbBarangProduksi>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmpCollection));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, tmpCollection, 0, int.MaxValue);
				count = tmpCollection.Count;
				
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}				

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmpCollection));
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

			return tmpCollection;
		}		

		#endregion 
	
		#region GetByIdProduksi
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idProduksi">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource which satisfies the filter. (Will be -1 when not supported by the type of the provider.)</param>
		/// <returns>Returns an instance of the <see cref="TbBarangProduksi"/> class.</returns>
		public override TbBarangProduksi GetByIdProduksi(TransactionManager transactionManager, string _idProduksi, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarangProduksi_GetByIdProduksi", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdProduksi", DbType.AnsiString, _idProduksi);
			
			IDataReader reader = null;	
			
			TList<TbBarangProduksi> tmpCollection = new TList<TbBarangProduksi>();
			
			try 
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProduksi", tmpCollection));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, tmpCollection, start, pageLength);
				
				count = -1;
				
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}				

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProduksi", tmpCollection));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			if (tmpCollection.Count == 1)
			{
				return tmpCollection[0];
			}
			else if (tmpCollection.Count == 0)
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
		/// 	Bulk insert entire TList with one database call.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		///	<param name="entities">A list of <c>TbBarangProduksi</c> objects.</param>
		public override void BulkInsert (TransactionManager transactionManager, TList<TbBarangProduksi> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			bulkCopy.BulkCopyTimeout = 360; // in seconds
			bulkCopy.DestinationTableName = "TBBarangProduksi";	    
			

			DataTable dataTable;
			
			// create the temporary data table
			dataTable = new DataTable();

			
				DataColumn columnIdProduksi = dataTable.Columns.Add("IDProduksi", typeof(string));
				
				columnIdProduksi.AllowDBNull = false;
			
				DataColumn columnKodeMasterBarang = dataTable.Columns.Add("KodeMasterBarang", typeof(string));
				
				columnKodeMasterBarang.AllowDBNull = true;
			
				DataColumn columnTanggal = dataTable.Columns.Add("Tanggal", typeof(DateTime));
				
				columnTanggal.AllowDBNull = true;
			
				DataColumn columnJumlahProduksi = dataTable.Columns.Add("JumlahProduksi", typeof(decimal));
				
				columnJumlahProduksi.AllowDBNull = true;
			
				DataColumn columnTotalGaji = dataTable.Columns.Add("TotalGaji", typeof(decimal));
				
				columnTotalGaji.AllowDBNull = true;
			
				DataColumn columnTotalBahan = dataTable.Columns.Add("TotalBahan", typeof(decimal));
				
				columnTotalBahan.AllowDBNull = true;
			
				DataColumn columnBiayaProduksi = dataTable.Columns.Add("BiayaProduksi", typeof(decimal));
				
				columnBiayaProduksi.AllowDBNull = true;
			
				DataColumn columnHargaSatuan = dataTable.Columns.Add("HargaSatuan", typeof(decimal));
				
				columnHargaSatuan.AllowDBNull = true;
			
			
			// Set up the column mappings by name.
			SqlBulkCopyColumnMapping mapIdProduksi = new SqlBulkCopyColumnMapping("IDProduksi", "IDProduksi");
			bulkCopy.ColumnMappings.Add(mapIdProduksi);

			SqlBulkCopyColumnMapping mapKodeMasterBarang = new SqlBulkCopyColumnMapping("KodeMasterBarang", "KodeMasterBarang");
			bulkCopy.ColumnMappings.Add(mapKodeMasterBarang);

			SqlBulkCopyColumnMapping mapTanggal = new SqlBulkCopyColumnMapping("Tanggal", "Tanggal");
			bulkCopy.ColumnMappings.Add(mapTanggal);

			SqlBulkCopyColumnMapping mapJumlahProduksi = new SqlBulkCopyColumnMapping("JumlahProduksi", "JumlahProduksi");
			bulkCopy.ColumnMappings.Add(mapJumlahProduksi);

			SqlBulkCopyColumnMapping mapTotalGaji = new SqlBulkCopyColumnMapping("TotalGaji", "TotalGaji");
			bulkCopy.ColumnMappings.Add(mapTotalGaji);

			SqlBulkCopyColumnMapping mapTotalBahan = new SqlBulkCopyColumnMapping("TotalBahan", "TotalBahan");
			bulkCopy.ColumnMappings.Add(mapTotalBahan);

			SqlBulkCopyColumnMapping mapBiayaProduksi = new SqlBulkCopyColumnMapping("BiayaProduksi", "BiayaProduksi");
			bulkCopy.ColumnMappings.Add(mapBiayaProduksi);

			SqlBulkCopyColumnMapping mapHargaSatuan = new SqlBulkCopyColumnMapping("HargaSatuan", "HargaSatuan");
			bulkCopy.ColumnMappings.Add(mapHargaSatuan);

			
				foreach (TbBarangProduksi entity in entities)
				{
					if (entity.EntityState != EntityState.Added) continue; 
					
					DataRow row = dataTable.NewRow();

					
						row["IDProduksi"] = entity.IdProduksi;
					
						row["KodeMasterBarang"] = entity.KodeMasterBarang;
					
						row["Tanggal"] = entity.Tanggal.HasValue ? (object)entity.Tanggal : System.DBNull.Value;
					
						row["JumlahProduksi"] = entity.JumlahProduksi.HasValue ? (object)entity.JumlahProduksi : System.DBNull.Value;
					
						row["TotalGaji"] = entity.TotalGaji.HasValue ? (object)entity.TotalGaji : System.DBNull.Value;
					
						row["TotalBahan"] = entity.TotalBahan.HasValue ? (object)entity.TotalBahan : System.DBNull.Value;
					
						row["BiayaProduksi"] = entity.BiayaProduksi.HasValue ? (object)entity.BiayaProduksi : System.DBNull.Value;
					
						row["HargaSatuan"] = entity.HargaSatuan.HasValue ? (object)entity.HargaSatuan : System.DBNull.Value;
					

					dataTable.Rows.Add(row);
				}

	
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			

			foreach (TbBarangProduksi entity in entities)
			{
				if(entity.EntityState != EntityState.Added) continue; 
					entity.AcceptChanges();
			}

		}
		#endregion
	
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <c>TbBarangProduksi</c> object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The entity.</param>
		/// <remarks>After you insert with this method, 
		/// your primary key properties will be populated with 
		///	the primary key of the newly added record if they were not already populated.
		///	</remarks>
		public override bool Insert(TransactionManager transactionManager, TbBarangProduksi entity)
		{	
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarangProduksi_Insert", _useStoredProcedure);
			
				database.AddInParameter(commandWrapper, "@IdProduksi", DbType.AnsiString, entity.IdProduksi);
				database.AddInParameter(commandWrapper, "@KodeMasterBarang", DbType.AnsiString, entity.KodeMasterBarang);
				database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, (entity.Tanggal.HasValue ? (object) entity.Tanggal : System.DBNull.Value));
				database.AddInParameter(commandWrapper, "@JumlahProduksi", DbType.Decimal, (entity.JumlahProduksi.HasValue ? (object) entity.JumlahProduksi : System.DBNull.Value));
				database.AddInParameter(commandWrapper, "@TotalGaji", DbType.Decimal, (entity.TotalGaji.HasValue ? (object) entity.TotalGaji : System.DBNull.Value));
				database.AddInParameter(commandWrapper, "@TotalBahan", DbType.Decimal, (entity.TotalBahan.HasValue ? (object) entity.TotalBahan : System.DBNull.Value));
				database.AddInParameter(commandWrapper, "@BiayaProduksi", DbType.Decimal, (entity.BiayaProduksi.HasValue ? (object) entity.BiayaProduksi : System.DBNull.Value));
				database.AddInParameter(commandWrapper, "@HargaSatuan", DbType.Decimal, (entity.HargaSatuan.HasValue ? (object) entity.HargaSatuan : System.DBNull.Value));
				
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
						

			// get primary keys
			entity.OriginalIdProduksi = entity.IdProduksi;
					
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));	

			return Convert.ToBoolean(results);
		}		

		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates a record in the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The entity.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>The <paramref name="entity">entity</paramref> object must implement 
		/// the <c>IEntityId</c> interface in order for this method to work.
		/// <para>
		/// This method will return false if:
		/// <list type="definition">
		///		<item>
		///			<description>The updated record cannot be found in the database.</description>
		///		</item>
		///		<item>
		///			<description>The <paramref name="entity">entity</paramref> object does not
		///			implement <c>IEntityId</c>.</description>
		///		</item>
		///	</list>
		/// </para>
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, TbBarangProduksi entity)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBBarangProduksi_Update", _useStoredProcedure);
						
				database.AddInParameter(commandWrapper, "@IdProduksi", DbType.AnsiString, entity.IdProduksi);
				database.AddInParameter(commandWrapper, "@OriginalIdProduksi", DbType.AnsiString, entity.OriginalIdProduksi);
				database.AddInParameter(commandWrapper, "@KodeMasterBarang", DbType.AnsiString, entity.KodeMasterBarang);
				database.AddInParameter(commandWrapper, "@Tanggal", DbType.DateTime, (entity.Tanggal.HasValue ? (object) entity.Tanggal : System.DBNull.Value));
				database.AddInParameter(commandWrapper, "@JumlahProduksi", DbType.Decimal, (entity.JumlahProduksi.HasValue ? (object) entity.JumlahProduksi : System.DBNull.Value));
				database.AddInParameter(commandWrapper, "@TotalGaji", DbType.Decimal, (entity.TotalGaji.HasValue ? (object) entity.TotalGaji : System.DBNull.Value));
				database.AddInParameter(commandWrapper, "@TotalBahan", DbType.Decimal, (entity.TotalBahan.HasValue ? (object) entity.TotalBahan : System.DBNull.Value));
				database.AddInParameter(commandWrapper, "@BiayaProduksi", DbType.Decimal, (entity.BiayaProduksi.HasValue ? (object) entity.BiayaProduksi : System.DBNull.Value));
				database.AddInParameter(commandWrapper, "@HargaSatuan", DbType.Decimal, (entity.HargaSatuan.HasValue ? (object) entity.HargaSatuan : System.DBNull.Value));
				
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
			
			entity.OriginalIdProduksi = entity.IdProduksi;
					
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));	

			return Convert.ToBoolean(results);
		}		

		#endregion

	} // end class
} // end namespace
