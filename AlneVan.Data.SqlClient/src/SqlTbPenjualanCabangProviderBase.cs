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
	///<summary>
	/// This class is the base class for any <see cref="TbPenjualanCabangProviderBase"/> implementation.
	/// It exposes overridable default implementations of interface methods.
	/// </summary>
	/// <remarks>
	/// The following naming convention for CUD and Select methods apply:
	/// 
	///  (1) Custom Select (XsXXXX) method: For a specified finder method:    
	///		<c>Find</c><i>[FinderMethodName]</i> =&gt;<c>[FinderMethodName]</c> 
	///		e.g. <c>FindByName</c>  or  <c>GetByName</c>  
	///		
	///	(2) Custom Delete methods: 
	///		<c>Delete</c><i>[FinderMethodName](s)</i> =&gt; if unique get, <i>[FinderMethodName](s)</i> =&gt; if collection find.  
	///		e.g. if <c>DeleteByName</c> then <c>GetByName</c> or if <c>DeleteByLocation</c> then <c>FindByLocation</c> 
	///		
	/// </remarks>
	public abstract class SqlTbPenjualanCabangProviderBase : AlneVan.Data.Bases.TbPenjualanCabangProviderBase
	{	
		#region Variables
		
		private string _connectionString = null;
		private bool _useStoredProcedure = false;
			
		private string _providerInvariantName;		
		#endregion
		
		#region Constructors
	
		///<summary>
		/// Creates a new <see cref="SqlTbPenjualanCabangProviderBase"/> instance.
		///</summary>
		public SqlTbPenjualanCabangProviderBase()
		{
		}
		
		///<summary>
		/// Creates a new <see cref="SqlTbPenjualanCabangProviderBase"/> instance.
		/// <param name="connectionString">The database connection string.</param> 
		/// <param name="useStoredProcedure">Specifies if the data provider should use stored procedures.</param> 
		/// <param name="providerInvariantName">The provider invariant name.</param> 
		///</summary>
		public SqlTbPenjualanCabangProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}

		#endregion

		#region Properties
						
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to use stored procedures or inline SQL text commands.
		/// </summary>
		/// <value><c>true</c> if stored procedures are used; otherwise, <c>false</c>.</value>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the name of the provider invariant.
		/// </summary>
		/// <value>The name of the provider invariant.</value>
		public string ProviderInvariantName {
			get {return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		
		#endregion
	
		#region Delete/Delete/Delete Methods

		#region Delete - By Primary Key(s) - PK_TB_PENJUALANCABANG - CMD_Hapus
	
		/// <summary>
		///  Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx"> A <see cref="System.String"/> instance.</param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation successful otherwise, false.</returns>
		public override bool Delete(TransactionManager transactionManager, string _idTrx)
		{
			// Creates a new Sql database object.
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanCabang_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);
			// Listeners receive the command before it runs and may inspect or alter it.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			if ( transactionManager != null )
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
				
			// Untrack this instance using EntityManager
			if (DataRepository.Provider.EnableEntityTracking) 
			{
				// Only after the delete is the entity removed from tracking, so a failed delete
				// that throws leaves it tracked.
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(TbPenjualanCabang), _idTrx);		
				EntityManager.StopTracking(entityKey);			
			}
						
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows, as when the id does not exist, yields false.
			return (Convert.ToBoolean(results));	
		}
				
		#endregion

		#endregion Delete Methods
		
		#region Custom SelectMethods

		#region Find - Find By Custom WHERE Clause - TB_PENJUALANCABANG_Find

		///<summary>
		///	Returns a  <see cref="TList&lt;TbPenjualanCabang&gt;"/> instance from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="whereClause">Specifies search criteria.</param>
		///<param name="start">Row number at which to start reading. Row uses 0-based numbering.</param>
		///<param name="pageLength">Number of rows to return. Specify int.MaxValue to retrieve all rows </param>
		///<param name="count">Number of all rows pageLength.</param>
		///<remarks>
		///	Finds records that match the specified WHERE clause before returning either all records or a subset specified by the <c> start </c> and <c> pageLength </c>.
		///	The total number of rows available is found in output parameter <c>count</c>.
		///	e.g. "Name Like 'SMITH%' AND State='NY'", "Name Like 'SMITH%' OR State='NY'" 
		/// </remarks>
		///<returns>Returns a collection of <see cref="TbPenjualanCabang"/> objects.</returns>	
		public override TList<TbPenjualanCabang> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
            // A semicolon anywhere in the clause yields an empty list instead of running the
            // command, and count stays -1.
            if(whereClause == null)
				whereClause = String.Empty;
            if(whereClause.IndexOf(";") > -1)
				return new TList<TbPenjualanCabang>();					
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanCabang_Find", _useStoredProcedure);
			
			bool searchUsingOR = false;
			// A clause that starts with " OR " at index 0 does not count as an OR search; only a
			// later occurrence sets the flag.
			if( whereClause.IndexOf(" OR ") > 0 )
				searchUsingOR = true;

			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			
			
			// Every filter parameter starts as DBNull, so a column absent from the clause is left
			// unfiltered by the procedure.
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Penjualan", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCustomer", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@TanggalJatuhTempo", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@OngkosKirim", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kembali", DbType.Decimal, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString, DBNull.Value);
			
			// The clause is split on " AND " and " OR " before lowercasing, so lowercase
			// connectors are not split and the whole text falls through to the ArgumentException
			// below. Only one connector kind is honoured per call: @SearchUsingOR is true if any "
			// OR " appears, which applies OR to every term.
			string[] tempWhere = whereClause.Replace(" AND ", "|").Replace(" OR ", "|").ToLower().Split('|');
			foreach(string tempString in tempWhere)
			{
				// Each term must begin with the column name followed by a space or '=', so "idtrx
				// like 'x%'" is accepted but only the text after the name is kept, with the
				// operator dropped. The Remove count is the name's length, 5 for "idtrx".
				if(tempString.Trim().StartsWith("idtrx ") || tempString.Trim().StartsWith("idtrx="))
				{
					// After removing the name, a leading '=' and surrounding single quotes are
					// stripped, so "idtrx = 'T01'" sets @IdTrx to "t01". The value is lowercased
					// along with the clause.
					database.SetParameterValue(commandWrapper, "@IdTrx", tempString.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if(tempString.Trim().StartsWith("penjualan ") || tempString.Trim().StartsWith("penjualan="))
				{
					database.SetParameterValue(commandWrapper, "@Penjualan", tempString.Trim().Remove(0, 9).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if(tempString.Trim().StartsWith("tgltrx ") || tempString.Trim().StartsWith("tgltrx="))
				{
					// Date and decimal parameters receive the parsed text as a string and rely on
					// the provider converting it when the command runs.
					database.SetParameterValue(commandWrapper, "@Tgltrx", tempString.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if(tempString.Trim().StartsWith("idcustomer ") || tempString.Trim().StartsWith("idcustomer="))
				{
					database.SetParameterValue(commandWrapper, "@IdCustomer", tempString.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if(tempString.Trim().StartsWith("jenis ") || tempString.Trim().StartsWith("jenis="))
				{
					database.SetParameterValue(commandWrapper, "@Jenis", tempString.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if(tempString.Trim().StartsWith("tanggaljatuhtempo ") || tempString.Trim().StartsWith("tanggaljatuhtempo="))
				{
					database.SetParameterValue(commandWrapper, "@TanggalJatuhTempo", tempString.Trim().Remove(0, 17).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if(tempString.Trim().StartsWith("ongkoskirim ") || tempString.Trim().StartsWith("ongkoskirim="))
				{
					database.SetParameterValue(commandWrapper, "@OngkosKirim", tempString.Trim().Remove(0, 11).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if(tempString.Trim().StartsWith("grandtotal ") || tempString.Trim().StartsWith("grandtotal="))
				{
					database.SetParameterValue(commandWrapper, "@Grandtotal", tempString.Trim().Remove(0, 10).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if(tempString.Trim().StartsWith("username ") || tempString.Trim().StartsWith("username="))
				{
					database.SetParameterValue(commandWrapper, "@Username", tempString.Trim().Remove(0, 8).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if(tempString.Trim().StartsWith("nip ") || tempString.Trim().StartsWith("nip="))
				{
					database.SetParameterValue(commandWrapper, "@Nip", tempString.Trim().Remove(0, 3).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if(tempString.Trim().StartsWith("bayar ") || tempString.Trim().StartsWith("bayar="))
				{
					database.SetParameterValue(commandWrapper, "@Bayar", tempString.Trim().Remove(0, 5).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if(tempString.Trim().StartsWith("kembali ") || tempString.Trim().StartsWith("kembali="))
				{
					database.SetParameterValue(commandWrapper, "@Kembali", tempString.Trim().Remove(0, 7).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				if(tempString.Trim().StartsWith("cabang ") || tempString.Trim().StartsWith("cabang="))
				{
					database.SetParameterValue(commandWrapper, "@Cabang", tempString.Trim().Remove(0, 6).Trim().TrimStart('=').Trim().Trim('\''));
					continue;
				}
				// Any term that matches none of the known columns aborts the whole search rather
				// than being ignored.
				if(tempString.Trim().Length > 0) throw(new ArgumentException("Unable to use this part of the where clause in this version of Find: " + tempString));
			}
							
			IDataReader reader = null;
			
			TList<TbPenjualanCabang> tmpCollection = new TList<TbPenjualanCabang>();
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
				
				// Use the database object to execute the command wrapper.
				if ( transactionManager != null )
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				// Paging is applied while reading here: Fill skips rows before start and stops
				// after pageLength rows.
				Fill(reader, tmpCollection, start, pageLength);
				
				// A second result set, when present, carries the total row count in its first
				// column; without it count remains -1.
				if (reader.NextResult() && reader.Read())
				{	
					count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws, which releases
				// the connection when no transaction manager owns it.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return tmpCollection;
        } 

		#endregion
		
		#region Find - Find By Dynamic SQL - TB_PENJUALANCABANG_Find_Dynamic

		///<summary>
		///	Returns a  <see cref="TList&lt;TbPenjualanCabang&gt;"/> instance from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="parameters">Dynamic parameters. <see cref="FilterParameterCollection"/>.</param>
		///<param name="orderBy">An expression that is similar to a ORDER BY clause but restricted to referencing columns in this table and out parameters of this procedure.</param>
		///<param name="start">Row number at which to start reading. Row uses 0-based numbering.</param>
		///<param name="pageLength">Number of rows to return. Specify int.MaxValue to retrieve all rows </param>
		///<param name="count">Number of all rows pageLength.</param>
		///<remarks>
		///	Finds records that match the specified parameters <see cref="FilterParameterCollection"/> before returning either all records or a subset specified by the <c> start </c> and <c> pageLength </c>.
		///	The total number of rows available is found in output parameter <c>count</c>.
		///</remarks>		
		///<returns>Returns a <see cref="TList&lt;TbPenjualanCabang&gt;"/> object.</returns>		
		public override TList<TbPenjualanCabang> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection myParams = null;
			// A null filter collection becomes an empty one, so the loop below adds no parameters
			// and the procedure returns unfiltered rows.
			if (parameters == null)
				myParams = new SqlFilterParameterCollection();
			else
				myParams = parameters.GetParameters() as SqlFilterParameterCollection;
					
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);

			// This overload builds its command from the column enum, filters, ordering and paging
			// values and does not consult _useStoredProcedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanCabang_Find_Dynamic", typeof(TbPenjualanCabangColumn), myParams, orderBy, start, pageLength);
			for (int i = 0; i < myParams.Count; i++)
			{
				SqlFilterParameter param = myParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
		
			TList<TbPenjualanCabang> tmpCollection = new TList<TbPenjualanCabang>();
				
			IDataReader reader = null;
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
				
				// Use the database object to execute the command wrapper.
				if ( transactionManager != null )
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				// Paging has already been applied in the command, so every returned row is kept.
				Fill(reader, tmpCollection, 0, Int32.MaxValue);
				
				// The page size serves as the count unless a second result set supplies the real
				// total.
				count = tmpCollection.Count;
				
				if (reader.NextResult() && reader.Read())
				{	
					count = reader.GetInt32(0);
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
		
		#endregion
		
		#region Custom Get Methods

		#region GetAll - GetAll

		///<summary>
		///	Returns all rows from the <c>TB_PENJUALANCABANG</c> table.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="start">Row number at which to start reading. The first row is 0.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="count">Number of all rows without pagging.</param>
		///<returns>Returns a collection of <see cref="TbPenjualanCabang"/> objects.</returns>	
		public override TList<TbPenjualanCabang> GetAll(TransactionManager transactionManager, int start, int pageLength , out int count)
		{
			// Create a new database instance.
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanCabang_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbPenjualanCabang> tmpCollection = new TList<TbPenjualanCabang>();
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpCollection));
				
				// Use the database object to execute the command wrapper.
				if ( transactionManager != null )
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmpCollection, start, pageLength);
				
				// count is set only after Fill succeeds; if reading throws, the out value is never
				// assigned because the exception propagates.
				count = -1;
			
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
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
		
		#region GetPaged - GetPaged

		///<summary>
		///	Returns a paged rows from the <c>TB_PENJUALANCABANG</c> table.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="whereClause">WHERE clause, specify the parameters without the "WHERE" keyword.</param>
		///<remarks>e.g. "Name Like 'SMITH%'", "Name Like 'SMITH%' AND State='NY'", "Name Like 'SMITH%' OR State='NY'" </remarks>
		///<param name="orderBy">ORDER BY clause, specify the parameters without the "ORDER BY" keywords.</param>
		///<remarks>e.g. "Name ASC", "Name ASC, State DESC"</remarks>
		///<param name="start">Row number at which to start reading. The first row is 0.</param>
		///<param name="pageLength">Number of rows to return.</param>
		///<param name="count">Number of all rows without pagging.</param>
		///<returns>Returns a collection of <see cref="TbPenjualanCabang"/> objects.</returns>	
		public override TList<TbPenjualanCabang> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength , out int count)
		{
			// Create a new database instance.
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanCabang_GetPaged", _useStoredProcedure);
			
			// replace all parameters
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// For inline SQL, the page-index placeholder is given a random 8-character suffix
				// so each command uses its own name for it, e.g. the placeholder followed by
				// "3f9a0c1b".
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			// The where and order-by text is passed through whole, unlike the parsed Find
			// overload, so any expression the procedure accepts can be used.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
	
			IDataReader reader = null;
			TList<TbPenjualanCabang> tmpCollection = new TList<TbPenjualanCabang>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmpCollection));
				
				// Use the database object to execute the command wrapper.
				if ( transactionManager != null )
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				// The procedure does the paging with @PageIndex and @PageSize, so all returned
				// rows are read.
				Fill(reader, tmpCollection, 0, int.MaxValue);
		
				count = tmpCollection.Count;

				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmpCollection));
			}
			catch( Exception )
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

		#region GetByIdTrx - PK_TB_PENJUALANCABANG
		/// <summary>
		///	Returns a <see cref="TbPenjualanCabang"/> instance from the <c>TB_PENJUALANCABANG</c> table.
		/// </summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idTrx"></param>
		/// <param name="start">Row number at which to start reading. The first row is 0.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of all rows without pagging.</param>
		/// <returns>A TbPenjualanCabang object. <seealso cref="TbPenjualanCabang"/></returns>
		public override TbPenjualanCabang GetByIdTrx(TransactionManager transactionManager, string _idTrx , int start, int pageLength, out int count)
		{
			// Create a new database instance.
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanCabang_GetByIdTrx", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, _idTrx);
		
			IDataReader reader = null;
			TList<TbPenjualanCabang> tmpCollection = new TList<TbPenjualanCabang>();
	
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTrx", tmpCollection));
				
				// Use the database object to execute the command wrapper.
				if ( transactionManager != null )
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				// start and pageLength apply to rows read for a single key, so a start above 0
				// normally leaves the collection empty and the method returns null.
				Fill(reader, tmpCollection, start , pageLength);
				
				count = -1;
			
				if (reader.NextResult () && reader.Read())
				{
					count = reader.GetInt32(0);
				}
			
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTrx", tmpCollection));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// One row is the expected result for a primary key; none returns null, and more than
			// one is treated as a data error.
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

		#endregion
		
		#region BulkInsert

        /// <summary>
        /// Efficiently inserts a collection of entities into the TB_PENJUALANCABANG table
        /// using SqlBulkCopy object.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entities">A collection of entities to insert.</param>
        /// <remarks>
        /// After inserting entities inside the datasource, it calls
        /// AcceptChanges() method to change each entity's EntityState to EntityState.Unchanged. 
        /// Only entities that have their EntityState property set to EntityState.Added are inserted.
        ///</remarks>		
        public override void BulkInsert(TransactionManager transactionManager, TList<TbPenjualanCabang> entities)
        {
			SqlBulkCopy bulkCopy = null;
			// When an open transaction manager is supplied, the bulk copy joins its connection and
			// transaction so the rows commit or roll back with the rest of the work; otherwise it
			// opens its own connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which it would otherwise skip.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints , transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so a copy running past six minutes fails.
			bulkCopy.BulkCopyTimeout = 360;
            bulkCopy.DestinationTableName = "TBPenjualanCabang";
			
            // The in-memory table mirrors the destination columns; IDTrx is the only column that
            // rejects null, so an added entity with a null id throws when its row is added.
            DataTable schemaTable = new DataTable();
            DataColumn workcol;
            
			workcol = schemaTable.Columns.Add("IDTrx", typeof(System.String));
			workcol.AllowDBNull = false;

			workcol = schemaTable.Columns.Add("Penjualan", typeof(System.String));
			workcol.AllowDBNull = true;

			workcol = schemaTable.Columns.Add("TGLTRX", typeof(System.DateTime));
			workcol.AllowDBNull = true;

			workcol = schemaTable.Columns.Add("IDCustomer", typeof(System.String));
			workcol.AllowDBNull = true;

			workcol = schemaTable.Columns.Add("Jenis", typeof(System.String));
			workcol.AllowDBNull = true;

			workcol = schemaTable.Columns.Add("TanggalJatuhTempo", typeof(System.DateTime));
			workcol.AllowDBNull = true;

			workcol = schemaTable.Columns.Add("OngkosKirim", typeof(System.Decimal));
			workcol.AllowDBNull = true;

			workcol = schemaTable.Columns.Add("Grandtotal", typeof(System.Decimal));
			workcol.AllowDBNull = true;

			workcol = schemaTable.Columns.Add("Username", typeof(System.String));
			workcol.AllowDBNull = true;

			workcol = schemaTable.Columns.Add("NIP", typeof(System.String));
			workcol.AllowDBNull = true;

			workcol = schemaTable.Columns.Add("Bayar", typeof(System.Decimal));
			workcol.AllowDBNull = true;

			workcol = schemaTable.Columns.Add("Kembali", typeof(System.Decimal));
			workcol.AllowDBNull = true;

			workcol = schemaTable.Columns.Add("Cabang", typeof(System.String));
			workcol.AllowDBNull = true;

			// Mappings are by name on both sides, so the DataTable column order need not match the
			// table's.
			bulkCopy.ColumnMappings.Add("IDTrx", "IDTrx");
			bulkCopy.ColumnMappings.Add("Penjualan", "Penjualan");
			bulkCopy.ColumnMappings.Add("TGLTRX", "TGLTRX");
			bulkCopy.ColumnMappings.Add("IDCustomer", "IDCustomer");
			bulkCopy.ColumnMappings.Add("Jenis", "Jenis");
			bulkCopy.ColumnMappings.Add("TanggalJatuhTempo", "TanggalJatuhTempo");
			bulkCopy.ColumnMappings.Add("OngkosKirim", "OngkosKirim");
			bulkCopy.ColumnMappings.Add("Grandtotal", "Grandtotal");
			bulkCopy.ColumnMappings.Add("Username", "Username");
			bulkCopy.ColumnMappings.Add("NIP", "NIP");
			bulkCopy.ColumnMappings.Add("Bayar", "Bayar");
			bulkCopy.ColumnMappings.Add("Kembali", "Kembali");
			bulkCopy.ColumnMappings.Add("Cabang", "Cabang");
			
            foreach (TbPenjualanCabang entity in entities)
            {
                // Only entities in the Added state are copied; others are left untouched and keep
                // their state.
                if (entity.EntityState != EntityState.Added)
                {
                    continue;
                }

                DataRow row = schemaTable.NewRow();

				row["IDTrx"] = entity.IdTrx;
				row["Penjualan"] = entity.Penjualan;
				// Nullable values are written as DBNull when empty, because a DataRow does not
				// accept a null Nullable directly.
				row["TGLTRX"] = entity.Tgltrx.HasValue ? (object)entity.Tgltrx : System.DBNull.Value;
				row["IDCustomer"] = entity.IdCustomer;
				row["Jenis"] = entity.Jenis;
				row["TanggalJatuhTempo"] = entity.TanggalJatuhTempo.HasValue ? (object)entity.TanggalJatuhTempo : System.DBNull.Value;
				row["OngkosKirim"] = entity.OngkosKirim.HasValue ? (object)entity.OngkosKirim : System.DBNull.Value;
				row["Grandtotal"] = entity.Grandtotal.HasValue ? (object)entity.Grandtotal : System.DBNull.Value;
				row["Username"] = entity.Username;
				row["NIP"] = entity.Nip;
				row["Bayar"] = entity.Bayar.HasValue ? (object)entity.Bayar : System.DBNull.Value;
				row["Kembali"] = entity.Kembali.HasValue ? (object)entity.Kembali : System.DBNull.Value;
				row["Cabang"] = entity.Cabang;
				schemaTable.Rows.Add(row);
            }

			// All rows are sent in one call; if it throws, no entity has AcceptChanges applied and
			// all keep the Added state.
			try
			{
				bulkCopy.WriteToServer(schemaTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// finally, let AcceptChanges for all added entities
            foreach (TbPenjualanCabang entity in entities)
            {
                // if already added
                if (entity.EntityState == EntityState.Added)
                {
                    // State changes happen only after the write succeeds, so a failed copy can be
                    // retried with the same collection.
                    entity.AcceptChanges();
                }
            }
        }
		
		#endregion
		
	
		#region Insert Methods

		#region InsertTbPenjualanCabang

		///<summary>
		///	Inserts a <see cref="TbPenjualanCabang"/> object into the datasource using a <see cref="TransactionManager"/> instance.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">A <see cref="TbPenjualanCabang"/> object. It must have a valid connection string.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TbPenjualanCabang entity)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanCabang_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			database.AddInParameter(commandWrapper, "@Penjualan", DbType.AnsiString, entity.Penjualan);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, entity.Tgltrx.HasValue ? (object)entity.Tgltrx : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCustomer", DbType.AnsiString, entity.IdCustomer);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@TanggalJatuhTempo", DbType.DateTime, entity.TanggalJatuhTempo.HasValue ? (object)entity.TanggalJatuhTempo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@OngkosKirim", DbType.Decimal, entity.OngkosKirim.HasValue ? (object)entity.OngkosKirim : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, entity.Grandtotal.HasValue ? (object)entity.Grandtotal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, entity.Username);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, entity.Bayar.HasValue ? (object)entity.Bayar : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kembali", DbType.Decimal, entity.Kembali.HasValue ? (object)entity.Kembali : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString, entity.Cabang);
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
            // The stored key is copied into OriginalIdTrx so a later Update can find the row even
            // if IdTrx is then changed.
            entity.OriginalIdTrx = entity.IdTrx;

			entity.AcceptChanges();
            OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The result is true when at least one row was affected; zero rows gives false rather
			// than an exception.
			return (Convert.ToBoolean(results));
		}		

		#endregion

		#endregion
		
		#region Update Methods
		

        #region UpdateTbPenjualanCabang

		///<summary>
		///	Updates an existing row in the DataSource with the original values. The <c>Update</c> method is generally called by a client after modifying the fields of a strongly typed <c>TbPenjualanCabang</c> object.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">A <see cref="TbPenjualanCabang"/> object. It must have a valid connection string.</param>
		/// <returns>Returns true if operation is successful.</returns>	
		public override bool Update(TransactionManager transactionManager, TbPenjualanCabang entity)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBPenjualanCabang_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdTrx", DbType.AnsiString, entity.IdTrx);
			// The row is located by the key it had when loaded or last saved, which allows IdTrx
			// itself to be changed by the update.
			database.AddInParameter(commandWrapper, "@OriginalIdTrx", DbType.AnsiString, entity.OriginalIdTrx);
			database.AddInParameter(commandWrapper, "@Penjualan", DbType.AnsiString, entity.Penjualan);
			database.AddInParameter(commandWrapper, "@Tgltrx", DbType.DateTime, entity.Tgltrx.HasValue ? (object)entity.Tgltrx : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCustomer", DbType.AnsiString, entity.IdCustomer);
			database.AddInParameter(commandWrapper, "@Jenis", DbType.AnsiString, entity.Jenis);
			database.AddInParameter(commandWrapper, "@TanggalJatuhTempo", DbType.DateTime, entity.TanggalJatuhTempo.HasValue ? (object)entity.TanggalJatuhTempo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@OngkosKirim", DbType.Decimal, entity.OngkosKirim.HasValue ? (object)entity.OngkosKirim : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Grandtotal", DbType.Decimal, entity.Grandtotal.HasValue ? (object)entity.Grandtotal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Username", DbType.AnsiString, entity.Username);
			database.AddInParameter(commandWrapper, "@Nip", DbType.AnsiString, entity.Nip);
			database.AddInParameter(commandWrapper, "@Bayar", DbType.Decimal, entity.Bayar.HasValue ? (object)entity.Bayar : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Kembali", DbType.Decimal, entity.Kembali.HasValue ? (object)entity.Kembali : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Cabang", DbType.AnsiString, entity.Cabang);
		
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Execute the query in a transaction
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);

			// Untrack this instance using EntityManager
			if (DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// After the update, the new key becomes the original so a following update targets the
			// renamed row.
			entity.OriginalIdTrx = entity.IdTrx;

			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return (Convert.ToBoolean(results));
		}

        #endregion
        
        #endregion
	}
}
