/*
 * Reads and writes UserManager entities in the tblUserManager table through commands built by
 * StoredProcedureProvider.GetCommandWrapper on an Enterprise Library SqlDatabase. Each method
 * except BulkInsert creates its own SqlDatabase from the stored connection string, binds
 * parameters, and raises OnDataRequesting before execution. It then runs the command on the
 * caller's TransactionManager when one is given, otherwise directly on the database, and raises
 * OnDataRequested on success. Read methods fill a TList<UserManager> through Fill and may take a
 * total count from a second result set. Insert and Update copy AdminType into OriginalAdminType
 * and call AcceptChanges, so a later Update sends the last saved key. Delete and Update also stop
 * entity tracking when the global provider enables it.
 */
#region using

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
#endregion

namespace AlneVan.Data.SqlClient
{
	///<summary>
	/// This class is the Sql implementation of the <see cref="SqlUserManagerProviderBase"/> class.
	///</summary>
	public abstract class SqlUserManagerProviderBase : UserManagerProviderBase
	{
		#region Private fields

		/// <summary>
		/// Read when each call starts: every method except BulkInsert builds a new SqlDatabase from
		/// it, and BulkInsert opens its own bulk copy connection from it when no open transaction
		/// is supplied.
		/// </summary>
		private string _connectionString;    
		/// <summary>
		/// Passed with the procedure name to GetCommandWrapper by every command builder here except
		/// the dynamic Find overload, which builds its command from filters, sort and paging
		/// instead.
		/// </summary>
		private bool _useStoredProcedure;
	    /// <summary>
	    /// Held only for the ProviderInvariantName property; it is set by the three-argument
	    /// constructor or by that property's setter.
	    /// </summary>
	    private string _providerInvariantName;
		#endregion

		#region Constructors

        ///<summary>
		/// Initializes a new instance of the <see cref="SqlUserManagerProviderBase"/> class.
		///</summary>
		public SqlUserManagerProviderBase() : base() {}

        ///<summary>
		/// Initializes a new instance of the <see cref="SqlUserManagerProviderBase"/> class.
		///</summary>
		///<param name="connectionString">Connection string.</param>
		public SqlUserManagerProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) : base()
		{
			// The three values are stored exactly as given, with no checks, so a bad connection
			// string or flag shows up only when a data method first uses it.
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion

		#region Properties

		///<summary>
		/// Gets or sets the connection string underlying the data storage.
		///</summary>
		public string ConnectionString
		{
			// Methods read the field afresh on every call, so a new connection string applies to
			// the next operation and never to one already running.
			set { _connectionString = value; }
			get { return _connectionString; }
		}

		///<summary>
		/// Gets or sets a value indicating whether this instance use stored procedure.
		///</summary>
		///<value>
        ///		<c>true</c> if this instance use stored procedure; otherwise, <c>false</c>.
		///</value>
		public bool UseStoredProcedure
		{
			// Changing the flag affects only commands built after the change, because each method
			// passes the current field value to GetCommandWrapper.
			set { _useStoredProcedure = value; }
			get { return _useStoredProcedure; }
		}

        ///<summary>
		/// Gets or sets the name of the database being used.
		///</summary>
		public string ProviderInvariantName
		{
			set { _providerInvariantName = value; }
			get { return _providerInvariantName; }
		}
		#endregion

		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<remarks>
		/// This method is generated from stored procedure.
		/// Deletes a row from the '<c>tblUserManager</c>' table.
		///</remarks>
		public override bool Delete(TransactionManager transactionManager, string _adminType)
		{
			// A fresh SqlDatabase is created per call; no database object or connection is kept on
			// the instance between calls.
			Database database = new SqlDatabase(_connectionString);
			// GetCommandWrapper receives the procedure name and the stored-procedure flag and
			// returns the command to which the key parameter is attached next.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblUserManager_Delete", _useStoredProcedure);
			// The admin type is the table's only key here and is sent as a non-Unicode string
			// parameter, the same type Find, Insert and Update use for it.
			database.AddInParameter(dbCommand, "@AdminType", DbType.AnsiString, _adminType);		
			// Listeners are notified before execution and see the command with its parameter
			// already bound, so they can inspect or log it.
			OnDataRequesting(new CommandEventArgs(dbCommand, "Delete"));

			// results starts at zero so that, whichever branch runs, it holds the affected-row
			// count returned by Utility.ExecuteNonQuery.
			int results = 0;
			// With a transaction manager the command runs inside that caller's transaction;
			// without one it runs on its own through the database object.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			// The tracking switch is read from the global DataRepository provider, not from this
			// instance, so every provider shares the same setting.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The key is built from the UserManager type and the admin type; because this
				// block runs before the results check, tracking stops even when no row was
				// deleted.
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(UserManager), _adminType);
				EntityManager.StopTracking(entityKey);
			}		    

            // Raised after execution for both outcomes, including a delete that touched no rows,
            // and before the count is turned into a boolean.
            OnDataRequested(new CommandEventArgs(dbCommand, "Delete"));			
			// A count of zero returns false; for example deleting an admin type that has no row
			// gives results 0 and so false.
			if (results == 0)
			{
				return false;
			}
		    dbCommand = null;
		    // Convert.ToBoolean maps any non-zero integer to true, so a count of 1 returns true
		    // and a negative value would too.
		    return System.Convert.ToBoolean(results);
		}		

		#endregion Delete Methods
		
		#region Find Methods
		
		///<summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		///</summary>
		///<param name="whereClause">Contains conditions to filter the result set on.</param>
		///<param name="start">Optional paging parameter indicating the offset at which to start to read records from.</param>
		///<param name="pageLength">Optional paging parameter indicating how many records to return starting from the offset.</param>
		///<param name="count">Out parameter that contains the total number of records. 
		///Only populated after query is called which contains a where clause.
		///This reflects the total number of records in the underlying storage matching the
		///result set, ignoring the <c>start</c> and <c>pageLength</c> parameters.</param>
		///<returns>Returns a typed collection of <c>UserManager</c> objects.</returns> 		
		public override TList<UserManager> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// count is set first so that it is already -1 on the semicolon early return and stays
			// -1 unless a second result set supplies a number.
			count = -1;
            // A null clause is treated as an empty one, which splits into a single blank piece and
            // leaves every filter parameter at DBNull.
            if(whereClause == null)
                whereClause = String.Empty;
            // Any semicolon anywhere in the clause returns a new empty list at once, before a
            // database or command is created, with count still -1.
            if(whereClause.IndexOf(";") > -1) return new TList<UserManager>(); //Avoid scripting attack
			
			// Built only after the semicolon check, so the early return needs no database object
			// at all.
			Database database = new SqlDatabase(_connectionString);
			// The command comes from the wrapper using the stored-procedure flag; the filter
			// parameters below are added to it by name.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblUserManager_Find", _useStoredProcedure);
			
            // Defaults to AND-style searching; it becomes true only through the check on the next
            // statement.
            bool searchUsingOR = false;
			
            // The test is case-sensitive and needs spaces on both sides, and IndexOf greater than
            // 0 ignores a match at the very start; 'x=1 or 2=y' in lower case leaves the flag
            // false.
            if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
            
			// The flag is passed to the procedure as a plain boolean; how the filters are combined
			// with it is decided by the procedure, not here.
			database.AddInParameter(dbCommand, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// The key filter starts as DBNull, and the parsing loop later replaces it only when
			// the clause names the admin type column.
			database.AddInParameter(dbCommand, "@AdminType", DbType.AnsiString, (System.DBNull.Value));
			// The numbered filters follow the same pattern, one DBNull AnsiString parameter for
			// each of the columns named 1 to 100.
			database.AddInParameter(dbCommand, "@SafeName1", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName2", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName3", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName4", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName5", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName6", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName7", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName8", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName9", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName10", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName11", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName12", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName13", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName14", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName15", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName16", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName17", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName18", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName19", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName20", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName21", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName22", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName23", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName24", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName25", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName26", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName27", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName28", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName29", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName30", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName31", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName32", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName33", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName34", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName35", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName36", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName37", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName38", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName39", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName40", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName41", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName42", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName43", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName44", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName45", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName46", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName47", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName48", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName49", DbType.AnsiString, (System.DBNull.Value));
			// Halfway through the numbered filters; each one must exist before parsing, because
			// SetParameterValue in the loop only changes values and never adds parameters.
			database.AddInParameter(dbCommand, "@SafeName50", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName51", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName52", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName53", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName54", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName55", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName56", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName57", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName58", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName59", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName60", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName61", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName62", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName63", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName64", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName65", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName66", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName67", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName68", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName69", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName70", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName71", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName72", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName73", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName74", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName75", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName76", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName77", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName78", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName79", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName80", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName81", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName82", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName83", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName84", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName85", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName86", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName87", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName88", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName89", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName90", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName91", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName92", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName93", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName94", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName95", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName96", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName97", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName98", DbType.AnsiString, (System.DBNull.Value));
			database.AddInParameter(dbCommand, "@SafeName99", DbType.AnsiString, (System.DBNull.Value));
			// With this one the command carries 102 parameters: the OR flag, the admin type filter
			// and one hundred numbered filters, all sent whether the clause uses them or not.
			database.AddInParameter(dbCommand, "@SafeName100", DbType.AnsiString, (System.DBNull.Value));
			// The separators are replaced before lower-casing, so only upper-case AND and OR with
			// single spaces split the clause; "Admin Type = 'x' AND 3 = 'y'" becomes "Admin Type =
			// 'x'|3 = 'y'".
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lower-casing covers the values as well as the names, so "Admin Type='ABC'" sends
			// 'abc' to the procedure. The example above splits into "admin type = 'x'" and "3 =
			// 'y'".
			string[] keyPairs = whereClause.ToLower().Split('|');
			// TrimStart with this array strips every leading '=' from the text after a column
			// name, so '==5' and '=5' both leave '5'.
			char[] charEqual = {'='};
			// Trim with this array strips single quotes from both ends only; quotes inside the
			// value, as in 'o''k', stay in place.
			char[] charQuote = {'\''};
			// Each piece must match one known column name or be blank; blank pieces, such as one
			// left by a trailing AND, are skipped without error.
			foreach (string keyPair in keyPairs) 
			{
				// The name must be followed by a space or '=', so a piece like "admin typex=1"
				// matches neither test and falls through to the exception.
				if (keyPair.Trim().StartsWith("admin type ") || keyPair.Trim().StartsWith("admin type="))
				{
					// Remove(0, 10) drops the ten characters of "admin type"; for "admin type =
					// 'abc'" the chain gives " = 'abc'", then "= 'abc'", then " 'abc'", then
					// "'abc'", and finally abc.
					database.SetParameterValue(dbCommand, "@AdminType", keyPair.Trim().Remove(0, 10).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("1 ") || keyPair.Trim().StartsWith("1="))
				{
					// Remove(0, 1) drops the single digit; "1='x'" leaves "='x'", the '=' is
					// trimmed, and the quotes go, giving x.
					database.SetParameterValue(dbCommand, "@SafeName1", keyPair.Trim().Remove(0, 1).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("2 ") || keyPair.Trim().StartsWith("2="))
				{
					// Only equality is read: whatever follows the name, minus leading '=' signs
					// and outer quotes, becomes the value, so "2 like 'a%'" is parsed as "like
					// 'a%".
					database.SetParameterValue(dbCommand, "@SafeName2", keyPair.Trim().Remove(0, 1).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("3 ") || keyPair.Trim().StartsWith("3="))
				{
					database.SetParameterValue(dbCommand, "@SafeName3", keyPair.Trim().Remove(0, 1).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("4 ") || keyPair.Trim().StartsWith("4="))
				{
					database.SetParameterValue(dbCommand, "@SafeName4", keyPair.Trim().Remove(0, 1).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("5 ") || keyPair.Trim().StartsWith("5="))
				{
					// A value written without quotes works too: "5=abc" gives abc, since Trim with
					// the quote array finds nothing to strip.
					database.SetParameterValue(dbCommand, "@SafeName5", keyPair.Trim().Remove(0, 1).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("6 ") || keyPair.Trim().StartsWith("6="))
				{
					database.SetParameterValue(dbCommand, "@SafeName6", keyPair.Trim().Remove(0, 1).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("7 ") || keyPair.Trim().StartsWith("7="))
				{
					database.SetParameterValue(dbCommand, "@SafeName7", keyPair.Trim().Remove(0, 1).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("8 ") || keyPair.Trim().StartsWith("8="))
				{
					database.SetParameterValue(dbCommand, "@SafeName8", keyPair.Trim().Remove(0, 1).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("9 ") || keyPair.Trim().StartsWith("9="))
				{
					database.SetParameterValue(dbCommand, "@SafeName9", keyPair.Trim().Remove(0, 1).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("10 ") || keyPair.Trim().StartsWith("10="))
				{
					// Two-digit names drop two characters; for "10 = 'y'" the text " = 'y'"
					// remains and the trimming chain gives y.
					database.SetParameterValue(dbCommand, "@SafeName10", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("11 ") || keyPair.Trim().StartsWith("11="))
				{
					database.SetParameterValue(dbCommand, "@SafeName11", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("12 ") || keyPair.Trim().StartsWith("12="))
				{
					database.SetParameterValue(dbCommand, "@SafeName12", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("13 ") || keyPair.Trim().StartsWith("13="))
				{
					database.SetParameterValue(dbCommand, "@SafeName13", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("14 ") || keyPair.Trim().StartsWith("14="))
				{
					database.SetParameterValue(dbCommand, "@SafeName14", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("15 ") || keyPair.Trim().StartsWith("15="))
				{
					database.SetParameterValue(dbCommand, "@SafeName15", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("16 ") || keyPair.Trim().StartsWith("16="))
				{
					// Inner spaces survive because each Trim only works at the ends: "16 = 'two
					// words'" gives the value "two words".
					database.SetParameterValue(dbCommand, "@SafeName16", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("17 ") || keyPair.Trim().StartsWith("17="))
				{
					database.SetParameterValue(dbCommand, "@SafeName17", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("18 ") || keyPair.Trim().StartsWith("18="))
				{
					database.SetParameterValue(dbCommand, "@SafeName18", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("19 ") || keyPair.Trim().StartsWith("19="))
				{
					database.SetParameterValue(dbCommand, "@SafeName19", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("20 ") || keyPair.Trim().StartsWith("20="))
				{
					database.SetParameterValue(dbCommand, "@SafeName20", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("21 ") || keyPair.Trim().StartsWith("21="))
				{
					database.SetParameterValue(dbCommand, "@SafeName21", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("22 ") || keyPair.Trim().StartsWith("22="))
				{
					database.SetParameterValue(dbCommand, "@SafeName22", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("23 ") || keyPair.Trim().StartsWith("23="))
				{
					database.SetParameterValue(dbCommand, "@SafeName23", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("24 ") || keyPair.Trim().StartsWith("24="))
				{
					database.SetParameterValue(dbCommand, "@SafeName24", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("25 ") || keyPair.Trim().StartsWith("25="))
				{
					database.SetParameterValue(dbCommand, "@SafeName25", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("26 ") || keyPair.Trim().StartsWith("26="))
				{
					database.SetParameterValue(dbCommand, "@SafeName26", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("27 ") || keyPair.Trim().StartsWith("27="))
				{
					// Spaces between the name and '=' are allowed on either side; "27   =   'k'"
					// trims down to k in the same way as "27='k'".
					database.SetParameterValue(dbCommand, "@SafeName27", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("28 ") || keyPair.Trim().StartsWith("28="))
				{
					database.SetParameterValue(dbCommand, "@SafeName28", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("29 ") || keyPair.Trim().StartsWith("29="))
				{
					database.SetParameterValue(dbCommand, "@SafeName29", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("30 ") || keyPair.Trim().StartsWith("30="))
				{
					database.SetParameterValue(dbCommand, "@SafeName30", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("31 ") || keyPair.Trim().StartsWith("31="))
				{
					database.SetParameterValue(dbCommand, "@SafeName31", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("32 ") || keyPair.Trim().StartsWith("32="))
				{
					database.SetParameterValue(dbCommand, "@SafeName32", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("33 ") || keyPair.Trim().StartsWith("33="))
				{
					database.SetParameterValue(dbCommand, "@SafeName33", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("34 ") || keyPair.Trim().StartsWith("34="))
				{
					database.SetParameterValue(dbCommand, "@SafeName34", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("35 ") || keyPair.Trim().StartsWith("35="))
				{
					database.SetParameterValue(dbCommand, "@SafeName35", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("36 ") || keyPair.Trim().StartsWith("36="))
				{
					database.SetParameterValue(dbCommand, "@SafeName36", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("37 ") || keyPair.Trim().StartsWith("37="))
				{
					database.SetParameterValue(dbCommand, "@SafeName37", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("38 ") || keyPair.Trim().StartsWith("38="))
				{
					database.SetParameterValue(dbCommand, "@SafeName38", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("39 ") || keyPair.Trim().StartsWith("39="))
				{
					database.SetParameterValue(dbCommand, "@SafeName39", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("40 ") || keyPair.Trim().StartsWith("40="))
				{
					database.SetParameterValue(dbCommand, "@SafeName40", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("41 ") || keyPair.Trim().StartsWith("41="))
				{
					database.SetParameterValue(dbCommand, "@SafeName41", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("42 ") || keyPair.Trim().StartsWith("42="))
				{
					database.SetParameterValue(dbCommand, "@SafeName42", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("43 ") || keyPair.Trim().StartsWith("43="))
				{
					database.SetParameterValue(dbCommand, "@SafeName43", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("44 ") || keyPair.Trim().StartsWith("44="))
				{
					database.SetParameterValue(dbCommand, "@SafeName44", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("45 ") || keyPair.Trim().StartsWith("45="))
				{
					database.SetParameterValue(dbCommand, "@SafeName45", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("46 ") || keyPair.Trim().StartsWith("46="))
				{
					database.SetParameterValue(dbCommand, "@SafeName46", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("47 ") || keyPair.Trim().StartsWith("47="))
				{
					database.SetParameterValue(dbCommand, "@SafeName47", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("48 ") || keyPair.Trim().StartsWith("48="))
				{
					database.SetParameterValue(dbCommand, "@SafeName48", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("49 ") || keyPair.Trim().StartsWith("49="))
				{
					database.SetParameterValue(dbCommand, "@SafeName49", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("50 ") || keyPair.Trim().StartsWith("50="))
				{
					// Since the whole clause was lower-cased earlier, "50='ABC'" sets @SafeName50
					// to abc rather than ABC.
					database.SetParameterValue(dbCommand, "@SafeName50", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("51 ") || keyPair.Trim().StartsWith("51="))
				{
					database.SetParameterValue(dbCommand, "@SafeName51", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("52 ") || keyPair.Trim().StartsWith("52="))
				{
					database.SetParameterValue(dbCommand, "@SafeName52", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("53 ") || keyPair.Trim().StartsWith("53="))
				{
					database.SetParameterValue(dbCommand, "@SafeName53", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("54 ") || keyPair.Trim().StartsWith("54="))
				{
					database.SetParameterValue(dbCommand, "@SafeName54", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("55 ") || keyPair.Trim().StartsWith("55="))
				{
					database.SetParameterValue(dbCommand, "@SafeName55", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("56 ") || keyPair.Trim().StartsWith("56="))
				{
					database.SetParameterValue(dbCommand, "@SafeName56", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("57 ") || keyPair.Trim().StartsWith("57="))
				{
					database.SetParameterValue(dbCommand, "@SafeName57", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("58 ") || keyPair.Trim().StartsWith("58="))
				{
					database.SetParameterValue(dbCommand, "@SafeName58", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("59 ") || keyPair.Trim().StartsWith("59="))
				{
					database.SetParameterValue(dbCommand, "@SafeName59", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("60 ") || keyPair.Trim().StartsWith("60="))
				{
					database.SetParameterValue(dbCommand, "@SafeName60", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("61 ") || keyPair.Trim().StartsWith("61="))
				{
					database.SetParameterValue(dbCommand, "@SafeName61", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("62 ") || keyPair.Trim().StartsWith("62="))
				{
					database.SetParameterValue(dbCommand, "@SafeName62", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("63 ") || keyPair.Trim().StartsWith("63="))
				{
					database.SetParameterValue(dbCommand, "@SafeName63", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("64 ") || keyPair.Trim().StartsWith("64="))
				{
					// Each numbered branch sets only its own parameter; "64=a AND 65=b" fills
					// @SafeName64 with a and @SafeName65 with b and leaves the other numbered
					// filters at DBNull.
					database.SetParameterValue(dbCommand, "@SafeName64", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("65 ") || keyPair.Trim().StartsWith("65="))
				{
					database.SetParameterValue(dbCommand, "@SafeName65", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("66 ") || keyPair.Trim().StartsWith("66="))
				{
					database.SetParameterValue(dbCommand, "@SafeName66", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("67 ") || keyPair.Trim().StartsWith("67="))
				{
					database.SetParameterValue(dbCommand, "@SafeName67", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("68 ") || keyPair.Trim().StartsWith("68="))
				{
					database.SetParameterValue(dbCommand, "@SafeName68", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("69 ") || keyPair.Trim().StartsWith("69="))
				{
					database.SetParameterValue(dbCommand, "@SafeName69", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("70 ") || keyPair.Trim().StartsWith("70="))
				{
					database.SetParameterValue(dbCommand, "@SafeName70", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("71 ") || keyPair.Trim().StartsWith("71="))
				{
					database.SetParameterValue(dbCommand, "@SafeName71", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("72 ") || keyPair.Trim().StartsWith("72="))
				{
					database.SetParameterValue(dbCommand, "@SafeName72", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("73 ") || keyPair.Trim().StartsWith("73="))
				{
					database.SetParameterValue(dbCommand, "@SafeName73", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("74 ") || keyPair.Trim().StartsWith("74="))
				{
					database.SetParameterValue(dbCommand, "@SafeName74", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("75 ") || keyPair.Trim().StartsWith("75="))
				{
					database.SetParameterValue(dbCommand, "@SafeName75", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("76 ") || keyPair.Trim().StartsWith("76="))
				{
					// A column named twice keeps its last value, since SetParameterValue replaces
					// the earlier one: "76=a AND 76=b" leaves b.
					database.SetParameterValue(dbCommand, "@SafeName76", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("77 ") || keyPair.Trim().StartsWith("77="))
				{
					database.SetParameterValue(dbCommand, "@SafeName77", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("78 ") || keyPair.Trim().StartsWith("78="))
				{
					database.SetParameterValue(dbCommand, "@SafeName78", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("79 ") || keyPair.Trim().StartsWith("79="))
				{
					database.SetParameterValue(dbCommand, "@SafeName79", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("80 ") || keyPair.Trim().StartsWith("80="))
				{
					database.SetParameterValue(dbCommand, "@SafeName80", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("81 ") || keyPair.Trim().StartsWith("81="))
				{
					database.SetParameterValue(dbCommand, "@SafeName81", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("82 ") || keyPair.Trim().StartsWith("82="))
				{
					database.SetParameterValue(dbCommand, "@SafeName82", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("83 ") || keyPair.Trim().StartsWith("83="))
				{
					database.SetParameterValue(dbCommand, "@SafeName83", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("84 ") || keyPair.Trim().StartsWith("84="))
				{
					database.SetParameterValue(dbCommand, "@SafeName84", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("85 ") || keyPair.Trim().StartsWith("85="))
				{
					database.SetParameterValue(dbCommand, "@SafeName85", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("86 ") || keyPair.Trim().StartsWith("86="))
				{
					database.SetParameterValue(dbCommand, "@SafeName86", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("87 ") || keyPair.Trim().StartsWith("87="))
				{
					database.SetParameterValue(dbCommand, "@SafeName87", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("88 ") || keyPair.Trim().StartsWith("88="))
				{
					database.SetParameterValue(dbCommand, "@SafeName88", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("89 ") || keyPair.Trim().StartsWith("89="))
				{
					database.SetParameterValue(dbCommand, "@SafeName89", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("90 ") || keyPair.Trim().StartsWith("90="))
				{
					database.SetParameterValue(dbCommand, "@SafeName90", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("91 ") || keyPair.Trim().StartsWith("91="))
				{
					// An OR clause still fills each named parameter the same way; only the
					// SearchUsingOR flag set earlier tells them apart.
					database.SetParameterValue(dbCommand, "@SafeName91", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("92 ") || keyPair.Trim().StartsWith("92="))
				{
					database.SetParameterValue(dbCommand, "@SafeName92", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("93 ") || keyPair.Trim().StartsWith("93="))
				{
					database.SetParameterValue(dbCommand, "@SafeName93", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("94 ") || keyPair.Trim().StartsWith("94="))
				{
					database.SetParameterValue(dbCommand, "@SafeName94", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("95 ") || keyPair.Trim().StartsWith("95="))
				{
					database.SetParameterValue(dbCommand, "@SafeName95", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("96 ") || keyPair.Trim().StartsWith("96="))
				{
					database.SetParameterValue(dbCommand, "@SafeName96", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("97 ") || keyPair.Trim().StartsWith("97="))
				{
					database.SetParameterValue(dbCommand, "@SafeName97", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("98 ") || keyPair.Trim().StartsWith("98="))
				{
					database.SetParameterValue(dbCommand, "@SafeName98", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("99 ") || keyPair.Trim().StartsWith("99="))
				{
					database.SetParameterValue(dbCommand, "@SafeName99", keyPair.Trim().Remove(0, 2).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().StartsWith("100 ") || keyPair.Trim().StartsWith("100="))
				{
					// The three-digit name drops three characters, so "100=z" leaves "=z" and
					// gives z.
					database.SetParameterValue(dbCommand, "@SafeName100", keyPair.Trim().Remove(0, 3).Trim().TrimStart(charEqual).Trim().Trim(charQuote));
				}
				else if (keyPair.Trim().Length > 0)
				{
					// Thrown before any execution; the message carries the lower-cased piece, so
					// an unknown column such as "Name=x" is reported as "name=x".
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + keyPair);
				}
			}
						
			// Declared outside try so the finally block can close it, and null when execution
			// fails before a reader exists.
			IDataReader reader = null;
			// Created before the try so that the requesting event can receive the collection that
			// Fill will populate.
			TList<UserManager> rowCollection = new TList<UserManager>();

			try
			{
				// Listeners receive the still empty collection; Fill adds the rows to this same
				// object afterwards.
				OnDataRequesting(new CommandEventArgs(dbCommand, "Find", rowCollection));
				
				// The same transaction choice as Delete: a supplied manager runs the reader in
				// that caller's transaction, otherwise the database runs it alone.
				if (transactionManager != null)
				{
                    // The reader stays open until the finally block, because both result sets are
                    // read from it below.
                    reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
                    reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				// start and pageLength are handed to Fill, not to the procedure, which received
				// only the filter parameters and the OR flag.
				Fill(reader, rowCollection, start, pageLength);
				// The second result set is optional; when it is absent or has no row, count keeps
				// the -1 set at the start, so -1 means unknown, not zero.
				if(reader.NextResult())
				{	// different resultset, potentially contains row count
					if(reader.Read())
					{	// get count
						// Only the first column of the first row is read, and GetInt32 needs that
						// column to hold a 32-bit integer.
						count = reader.GetInt32(0);
					}
				}
				// Reached only when execution, filling and counting all succeed; after an
				// exception the requested event is not raised.
				OnDataRequested(new CommandEventArgs(dbCommand, "Find", rowCollection));
			}
			finally
			{
				// Runs on success and on failure, so the reader and its connection use end here
				// even when Fill throws.
				if (reader != null) reader.Close();
				dbCommand = null;
			}

			// An empty list, not null, is returned when no rows match.
			return rowCollection;
		}
		
		///<summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		///</summary>
		///<param name="parameters">Contains conditions to filter the result set on.</param>
		///<param name="orderBy">Contains conditions to order result set by.</param>
		///<param name="start">Optional paging parameter indicating the offset at which to start to read records from.</param>
		///<param name="pageLength">Optional paging parameter indicating how many records to return starting from the offset.</param>
		///<param name="count">Out parameter that contains the total number of records. 
		///Only populated after query is called which contains a where clause.
		///This reflects the total number of records in the underlying storage matching the
		///result set, ignoring the <c>start</c> and <c>pageLength</c> parameters.</param>
        ///<returns>Returns a typed collection of <c>UserManager</c> objects.</returns> 
        public override TList<UserManager> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
            // Starts as null and is always replaced on the next two lines, by an empty collection
            // or by the one the caller's parameters produce.
            SqlFilterParameterCollection filters = null;
            // A null parameters argument becomes an empty filter collection, so the loop below
            // simply adds no parameters.
            if (parameters == null) filters = new SqlFilterParameterCollection();
            else filters = parameters.GetParameters();
			// As elsewhere, a new database object is built from the current connection string for
			// this call only.
			Database database = new SqlDatabase(_connectionString);
            // Unlike the other builders, this call passes the column type, filters, sort and
            // paging to GetCommandWrapper and does not use the stored-procedure flag.
            DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblUserManager_Find_Dynamic", typeof(UserManagerColumn), filters, orderBy, start, pageLength);

            // One input parameter is added per filter, in collection order, taking the name, type
            // and value from each filter.
            for (int filterCount = 0; filterCount < filters.Count; filterCount++)
            {
                // Indexed access keeps the order of the filters, matching the order in which they
                // were given to GetCommandWrapper above.
                SqlFilterParameter currentFilter = filters[ filterCount ];
                // GetValue supplies the value bound to the parameter; the parameter name must
                // match the one the command text expects.
                database.AddInParameter(dbCommand, currentFilter.Name, currentFilter.DbType, currentFilter.GetValue());
            }
									
			// Kept outside try so the finally block can close it whether or not execution
			// succeeds.
			IDataReader reader = null;
			// Passed to both events and to Fill, so listeners see the same collection that is
			// finally returned.
			TList<UserManager> rowCollection = new TList<UserManager>();

			try
			{
                // The requesting event sees the command with all filter parameters already bound.
                OnDataRequesting(new CommandEventArgs(dbCommand, "Find", rowCollection));
				
				// A supplied transaction manager runs the reader in the caller's transaction;
				// otherwise the database runs it on its own.
				if (transactionManager != null)
				{
                    // Executes within the caller's transaction, whose lifetime this method does
                    // not control.
                    reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
                    // Without a transaction the database object runs the command itself.
                    reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				// Paging was given to the command builder, so Fill keeps every returned row by
				// reading from 0 with Int32.MaxValue as the limit.
				Fill(reader, rowCollection, 0, Int32.MaxValue);
                // count defaults to the rows read; with 3 rows and no second result set it is 3. A
                // second result set replaces it.
                count = rowCollection.Count;
				if(reader.NextResult())
				{	// different resultset, potentially contains row count
					if(reader.Read())
					{	// get count
						// A value here replaces the row count, so with a page of 10 rows and a
						// reported total of 57, count is 57.
						count = reader.GetInt32(0);
					}
				}
                // Raised only after the rows and any count are read successfully.
                OnDataRequested(new CommandEventArgs(dbCommand, "Find", rowCollection));
            }
			finally
			{
				// Closing here ends the reader even when Fill or the count read throws.
				if (reader != null) reader.Close();
				dbCommand = null;
			}

			// Contains every row the command returned, since Fill was not limited here.
			return rowCollection;
		}		
		
		#endregion Find Methods
		
		#region Get By Index Methods
		
		#endregion Get By Index Methods
			
		#region GetAll Methods

        ///<summary>
		/// Gets All rows from the DataSource.
		///</summary>
		///<param name="start">Offset at which to start to read records from.</param>
		///<param name="pageLength">Indicates the total number of records to return starting from the offset <c>start</c>.</param>
		///<param name="count">Out parameter that contains the total number of records.</param>
		///<returns>Returns a typed collection of entities.</returns> 
		public override TList<UserManager> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{													
			// A new database object is built per call, the same as in every other method except
			// BulkInsert.
			Database database = new SqlDatabase(_connectionString);
            // The command gets no parameters at all; the full list is requested and only Fill
            // receives the paging arguments.
            DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblUserManager_Get_List", _useStoredProcedure);
			// Null until execution succeeds, which is why the finally block tests it before
			// closing.
			IDataReader reader = null;
			// Filled in place by Fill and returned unchanged after the events.
			TList<UserManager> rowCollection = new TList<UserManager>();
			
			try
			{
				// Notifies listeners with the operation name GetAll before the command runs.
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetAll", rowCollection));
				
				// Uses the caller's transaction when a manager is supplied, otherwise runs alone.
				if (transactionManager != null)
				{
                    // Reading under the caller's transaction lets this list see rows that
                    // transaction has written but not yet committed.
                    reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
                    // Without a manager the database runs the reader directly.
                    reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				// Only Fill receives start and pageLength here; the procedure itself was given no
				// paging parameters.
				Fill(reader, rowCollection, start, pageLength);
				// Unlike the string Find, count is assigned only after Fill succeeds, so it is set
				// only on a normal return.
				count = -1;
				// -1 remains when no second result set with a row follows the data rows.
				if(reader.NextResult())
				{	// different resultset, potentially contains row count
					if(reader.Read())
					{	// get count
						// The first column of the second result set's first row must be an
						// integer.
						count = reader.GetInt32(0);
					}
				}
                // Raised only after filling and counting complete without error.
                OnDataRequested(new CommandEventArgs(dbCommand, "GetAll", rowCollection));
			}
			finally
			{
				// The reader is closed whether or not an exception occurred.
				if (reader != null) reader.Close();
				dbCommand = null;
			}

			// Returns an empty list when the table has no rows, never null.
			return rowCollection;
		}
				
		#endregion GetAll Methods

        #region PowerPaged Methods

		///<summary>
		/// Gets a page of rows meeting the where clause condition.
		///</summary>
		///<remarks> 
		/// This method is generated from stored procedure which contains paging information.
		/// Returns rows from a paged table meeting the whereclause condition from the DataSource.
		///</remarks>
		///<param name="whereClause">Contains conditions to filter the result set on.</param>
		///<param name="orderBy">Contains conditions to order result set by.</param>
		///<param name="start">Indicates the page to return.</param>
		///<param name="pageLength">Indicates the number of records to page by.</param>
		///<param name="count">Out parameter that contains the total number of records.</param>
		///<returns>Returns a typed collection of entities.</returns> 		
		public override TList<UserManager> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			// Created per call from the current connection string, like the other reads.
			Database database = new SqlDatabase(_connectionString);
			// The flag decides between procedure and text form through GetCommandWrapper; the text
			// check below applies only to the text form.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblUserManager_GetPaged", _useStoredProcedure);
			// A stored-procedure command, or one with no text, is left untouched.
			if (dbCommand.CommandType == CommandType.Text && dbCommand.CommandText != null)
			{
			    // Every SqlUtil.PAGE_INDEX token in the text gets the first eight hex digits of a
			    // new GUID appended, so each call uses a different name in its place.
			    dbCommand.CommandText = dbCommand.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0,8));
			}
            
			// The where and order clauses go as Unicode strings, unlike the AnsiString key
			// parameters, and are passed exactly as the caller wrote them.
			database.AddInParameter(dbCommand, "@WhereClause", DbType.String, whereClause);
			// A null or empty order clause is bound as given; what it means is left to the
			// command.
			database.AddInParameter(dbCommand, "@OrderBy", DbType.String, orderBy);
			// start is bound as @PageIndex, a page number per the documented parameter, not a row
			// offset.
			database.AddInParameter(dbCommand, "@PageIndex", DbType.Int32, start);
			// pageLength is bound as @PageSize, the number of rows per page.
			database.AddInParameter(dbCommand, "@PageSize", DbType.Int32, pageLength);

			// Null until execution succeeds, so the finally block closes it only if it was opened.
			IDataReader reader = null;
			// The same collection is handed to both events and filled in place.
			TList<UserManager> rowCollection = new TList<UserManager>();

			try
			{
                // Listeners see the command with all four paging parameters already bound.
                OnDataRequesting(new CommandEventArgs(dbCommand, "GetPaged", rowCollection));

				// A supplied manager makes the page read part of the caller's transaction.
				if (transactionManager != null)
				{
                    // Runs inside the caller's transaction and connection.
                    reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
                    // Runs on its own through the database object when no manager is given.
                    reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				// The command has already paged the rows, so Fill keeps all of them from index 0.
				Fill(reader, rowCollection, 0, Int32.MaxValue);
                // Defaults to the rows on this page; a second result set, when present, replaces
                // it with the total.
                count = rowCollection.Count;
				// A total count after the page rows is optional in the command's output.
				if(reader.NextResult())
				{	// different resultset, potentially contains row count
					if(reader.Read())
					{	// get count
						// For a page of 20 rows out of 340 matches, count ends as 340 rather than
						// 20.
						count = reader.GetInt32(0);
					}
				}
                // Raised after the page and count are read.
                OnDataRequested(new CommandEventArgs(dbCommand, "GetPaged", rowCollection));
			}
			catch (Exception)
			{
				// The catch only rethrows with the original stack trace; cleanup still happens in
				// the finally block.
				throw;
			}
			finally
			{
				// Runs after the rethrow as well, so the reader is closed on every path.
				if (reader != null) reader.Close();
				dbCommand = null;
			}

			// May hold fewer rows than pageLength on the last page.
			return rowCollection;
		}		
        #endregion
			
		#region Custom Methods

		///<summary>
		/// Returns rows from a paged table meeting the whereclause condition from the DataSource.
		///</summary>
		///<remarks>
		/// This method is generated from stored procedure.
		/// Returns rows meeting the whereclause condition from the '<c>tblUserManager</c>' table.
		///</remarks>
		public override UserManager GetByAdminType(TransactionManager transactionManager, string _adminType, int start, int pageLength, out int count)
		{
			// New database object per call, built from the current connection string.
			Database database = new SqlDatabase(_connectionString);
			// The lookup command comes from the wrapper with the stored-procedure flag.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblUserManager_GetByAdminType", _useStoredProcedure);
			// The key is sent as a non-Unicode string, the same type used when the row was
			// inserted.
			database.AddInParameter(dbCommand, "@AdminType", DbType.AnsiString, _adminType);		
			// Null until execution succeeds, so it is only closed if it was opened.
			IDataReader reader = null;
			// Rows go into a list first so the method can check below how many came back.
			TList<UserManager> rowCollection = new TList<UserManager>();
			
			try
			{
				// The event receives the operation name GetByAdminType and the empty collection.
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetByAdminType", rowCollection));
				
				// A supplied manager runs the lookup within the caller's transaction.
				if (transactionManager != null)
				{
                    // Reading inside the caller's transaction.
                    reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
                    // Reading without a transaction.
                    reader = Utility.ExecuteReader(database, dbCommand);
				}

				// Fill receives the caller's start and pageLength as they are, though a single row
				// is expected.
				Fill(reader, rowCollection, start, pageLength);
				// Set after Fill, as in GetAll; -1 means the command reported no count.
				count = -1;
				if(reader.NextResult())
				{	// different resultset, potentially contains row count
					if(reader.Read())
					{	// get count
						// A count from a second result set is stored even though only one entity
						// is returned.
						count = reader.GetInt32(0);
					}
				}
                // Raised before the uniqueness check, so listeners are told even when the method
                // then throws.
                OnDataRequested(new CommandEventArgs(dbCommand, "GetByAdminType", rowCollection));
			}
			finally
			{
				// Closed before the row count is inspected, so the exception below is thrown with
				// the reader already released.
				if (reader != null) reader.Close();
				dbCommand = null;
			}

			// One row returns that entity, none returns null, and two or more throw.
			if (rowCollection.Count == 1)
			{
				// The returned object is the one Fill created in the list.
				return rowCollection[0];
			}
			// An empty result is a normal outcome and returns null rather than throwing.
			if (rowCollection.Count == 0)
			{
				return null;
			}
			// For example, two rows sharing one admin type reach this point and raise
			// DataException instead of returning either row.
			throw new DataException("Cannot find the unique instance of the class.");
		}

		///<summary>
		/// Inserts multiple rows (if not exists) into the DataSource.
		///</summary>
		///<remarks>
		/// This method is generated from stored procedure.
		/// Insert the row if the primary key does not exist into the '<c>tblUserManager</c>' table.
		///</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<UserManager> entities)
		{
    		
			// Set in one of the two branches below; which connection the copy uses depends on the
			// transaction manager.
			SqlBulkCopy bulkCopy = null;

			// The caller's connection and transaction are used only when the manager exists and is
			// open; otherwise the copy opens its own connection from the stored string, outside
			// any caller transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The 'as' cast yields null when the transaction's connection is not a
				// SqlConnection.
				SqlConnection sqlConn = transactionManager.TransactionObject.Connection as SqlConnection;
				// Likewise null when the transaction object is not a SqlTransaction.
				SqlTransaction sqlTrans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce the table's constraints during the
				// copy; the copy runs within the caller's transaction.
				bulkCopy = new SqlBulkCopy(sqlConn, SqlBulkCopyOptions.CheckConstraints, sqlTrans);
			}
			else
			{
				// Without a usable transaction the copy connects by connection string and commits
				// on its own.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// BulkCopyTimeout is in seconds, so a write taking longer than 360 seconds, six
			// minutes, fails with a timeout.
			bulkCopy.BulkCopyTimeout = 360;
			// The destination is the table name alone, without a schema prefix.
			bulkCopy.DestinationTableName = "tblUserManager";
			
			// The in-memory table mirrors the destination: the key column plus one string column
			// for each numbered name, 101 columns in all.
			DataTable dt = new DataTable();
			// Reused for each column so its nullability can be set right after it is added.
			DataColumn dc = null;

			// The key column is the only one that disallows nulls; every numbered column below
			// allows them.
			dc = dt.Columns.Add("Admin Type", typeof(System.String));
			dc.AllowDBNull = false;
			// Numbered columns are named by their digits alone, the same names the where-clause
			// parser and the mappings use.
			dc = dt.Columns.Add("1", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("2", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("3", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("4", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("5", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("6", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("7", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("8", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("9", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("10", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("11", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("12", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("13", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("14", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("15", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("16", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("17", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("18", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("19", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("20", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("21", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("22", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("23", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("24", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("25", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("26", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("27", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("28", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("29", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("30", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("31", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("32", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("33", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("34", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("35", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("36", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("37", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("38", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("39", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("40", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("41", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("42", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("43", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("44", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("45", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("46", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("47", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("48", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("49", typeof(System.String));
			dc.AllowDBNull = true;
			// Column 50; like the others it is a string column that accepts nulls.
			dc = dt.Columns.Add("50", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("51", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("52", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("53", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("54", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("55", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("56", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("57", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("58", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("59", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("60", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("61", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("62", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("63", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("64", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("65", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("66", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("67", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("68", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("69", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("70", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("71", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("72", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("73", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("74", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("75", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("76", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("77", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("78", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("79", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("80", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("81", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("82", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("83", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("84", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("85", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("86", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("87", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("88", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("89", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("90", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("91", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("92", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("93", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("94", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("95", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("96", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("97", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("98", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("99", typeof(System.String));
			dc.AllowDBNull = true;
			// The last of the hundred numbered columns; the names here, the mappings and the row
			// assignments must stay identical.
			dc = dt.Columns.Add("100", typeof(System.String));
			dc.AllowDBNull = true;
			
			// Each mapping pairs a source column with the destination column of the same name, so
			// column order in the DataTable does not matter.
			bulkCopy.ColumnMappings.Add("Admin Type", "Admin Type");
			// Numbered mappings follow the same name-to-name rule for columns 1 to 100.
			bulkCopy.ColumnMappings.Add("1", "1");
			bulkCopy.ColumnMappings.Add("2", "2");
			bulkCopy.ColumnMappings.Add("3", "3");
			bulkCopy.ColumnMappings.Add("4", "4");
			bulkCopy.ColumnMappings.Add("5", "5");
			bulkCopy.ColumnMappings.Add("6", "6");
			bulkCopy.ColumnMappings.Add("7", "7");
			bulkCopy.ColumnMappings.Add("8", "8");
			bulkCopy.ColumnMappings.Add("9", "9");
			bulkCopy.ColumnMappings.Add("10", "10");
			bulkCopy.ColumnMappings.Add("11", "11");
			bulkCopy.ColumnMappings.Add("12", "12");
			bulkCopy.ColumnMappings.Add("13", "13");
			bulkCopy.ColumnMappings.Add("14", "14");
			bulkCopy.ColumnMappings.Add("15", "15");
			bulkCopy.ColumnMappings.Add("16", "16");
			bulkCopy.ColumnMappings.Add("17", "17");
			bulkCopy.ColumnMappings.Add("18", "18");
			bulkCopy.ColumnMappings.Add("19", "19");
			bulkCopy.ColumnMappings.Add("20", "20");
			bulkCopy.ColumnMappings.Add("21", "21");
			bulkCopy.ColumnMappings.Add("22", "22");
			bulkCopy.ColumnMappings.Add("23", "23");
			bulkCopy.ColumnMappings.Add("24", "24");
			bulkCopy.ColumnMappings.Add("25", "25");
			bulkCopy.ColumnMappings.Add("26", "26");
			bulkCopy.ColumnMappings.Add("27", "27");
			bulkCopy.ColumnMappings.Add("28", "28");
			bulkCopy.ColumnMappings.Add("29", "29");
			bulkCopy.ColumnMappings.Add("30", "30");
			bulkCopy.ColumnMappings.Add("31", "31");
			bulkCopy.ColumnMappings.Add("32", "32");
			bulkCopy.ColumnMappings.Add("33", "33");
			bulkCopy.ColumnMappings.Add("34", "34");
			bulkCopy.ColumnMappings.Add("35", "35");
			bulkCopy.ColumnMappings.Add("36", "36");
			bulkCopy.ColumnMappings.Add("37", "37");
			bulkCopy.ColumnMappings.Add("38", "38");
			bulkCopy.ColumnMappings.Add("39", "39");
			bulkCopy.ColumnMappings.Add("40", "40");
			bulkCopy.ColumnMappings.Add("41", "41");
			bulkCopy.ColumnMappings.Add("42", "42");
			bulkCopy.ColumnMappings.Add("43", "43");
			bulkCopy.ColumnMappings.Add("44", "44");
			bulkCopy.ColumnMappings.Add("45", "45");
			bulkCopy.ColumnMappings.Add("46", "46");
			bulkCopy.ColumnMappings.Add("47", "47");
			bulkCopy.ColumnMappings.Add("48", "48");
			bulkCopy.ColumnMappings.Add("49", "49");
			// Mapping 50 of 100; each numbered column maps to the destination column with the same
			// digits.
			bulkCopy.ColumnMappings.Add("50", "50");
			bulkCopy.ColumnMappings.Add("51", "51");
			bulkCopy.ColumnMappings.Add("52", "52");
			bulkCopy.ColumnMappings.Add("53", "53");
			bulkCopy.ColumnMappings.Add("54", "54");
			bulkCopy.ColumnMappings.Add("55", "55");
			bulkCopy.ColumnMappings.Add("56", "56");
			bulkCopy.ColumnMappings.Add("57", "57");
			bulkCopy.ColumnMappings.Add("58", "58");
			bulkCopy.ColumnMappings.Add("59", "59");
			bulkCopy.ColumnMappings.Add("60", "60");
			bulkCopy.ColumnMappings.Add("61", "61");
			bulkCopy.ColumnMappings.Add("62", "62");
			bulkCopy.ColumnMappings.Add("63", "63");
			bulkCopy.ColumnMappings.Add("64", "64");
			bulkCopy.ColumnMappings.Add("65", "65");
			bulkCopy.ColumnMappings.Add("66", "66");
			bulkCopy.ColumnMappings.Add("67", "67");
			bulkCopy.ColumnMappings.Add("68", "68");
			bulkCopy.ColumnMappings.Add("69", "69");
			bulkCopy.ColumnMappings.Add("70", "70");
			bulkCopy.ColumnMappings.Add("71", "71");
			bulkCopy.ColumnMappings.Add("72", "72");
			bulkCopy.ColumnMappings.Add("73", "73");
			bulkCopy.ColumnMappings.Add("74", "74");
			bulkCopy.ColumnMappings.Add("75", "75");
			bulkCopy.ColumnMappings.Add("76", "76");
			bulkCopy.ColumnMappings.Add("77", "77");
			bulkCopy.ColumnMappings.Add("78", "78");
			bulkCopy.ColumnMappings.Add("79", "79");
			bulkCopy.ColumnMappings.Add("80", "80");
			bulkCopy.ColumnMappings.Add("81", "81");
			bulkCopy.ColumnMappings.Add("82", "82");
			bulkCopy.ColumnMappings.Add("83", "83");
			bulkCopy.ColumnMappings.Add("84", "84");
			bulkCopy.ColumnMappings.Add("85", "85");
			bulkCopy.ColumnMappings.Add("86", "86");
			bulkCopy.ColumnMappings.Add("87", "87");
			bulkCopy.ColumnMappings.Add("88", "88");
			bulkCopy.ColumnMappings.Add("89", "89");
			bulkCopy.ColumnMappings.Add("90", "90");
			bulkCopy.ColumnMappings.Add("91", "91");
			bulkCopy.ColumnMappings.Add("92", "92");
			bulkCopy.ColumnMappings.Add("93", "93");
			bulkCopy.ColumnMappings.Add("94", "94");
			bulkCopy.ColumnMappings.Add("95", "95");
			bulkCopy.ColumnMappings.Add("96", "96");
			bulkCopy.ColumnMappings.Add("97", "97");
			bulkCopy.ColumnMappings.Add("98", "98");
			bulkCopy.ColumnMappings.Add("99", "99");
			// The final mapping, giving 101 in total, one for each DataTable column.
			bulkCopy.ColumnMappings.Add("100", "100");

			// Only entities in the Added state are copied; unchanged, modified and deleted
			// entities are skipped, so a mixed list writes only its new rows.
			foreach (UserManager entity in entities)
			{
				// The state test here must match the one in the second loop, so exactly the rows
				// written are later accepted.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				// NewRow gives a row with all 101 columns; it joins the table only when Rows.Add
				// is called.
				DataRow dr = dt.NewRow();
				// Indexing by a column name not in the table throws, so each name here must match
				// a column added above.
				dr["Admin Type"] = entity.AdminType;
				// SafeName1 to SafeName100 fill the columns named 1 to 100 in order.
				dr["1"] = entity.SafeName1;
				dr["2"] = entity.SafeName2;
				dr["3"] = entity.SafeName3;
				dr["4"] = entity.SafeName4;
				dr["5"] = entity.SafeName5;
				dr["6"] = entity.SafeName6;
				dr["7"] = entity.SafeName7;
				dr["8"] = entity.SafeName8;
				dr["9"] = entity.SafeName9;
				dr["10"] = entity.SafeName10;
				dr["11"] = entity.SafeName11;
				dr["12"] = entity.SafeName12;
				dr["13"] = entity.SafeName13;
				dr["14"] = entity.SafeName14;
				dr["15"] = entity.SafeName15;
				dr["16"] = entity.SafeName16;
				dr["17"] = entity.SafeName17;
				dr["18"] = entity.SafeName18;
				dr["19"] = entity.SafeName19;
				dr["20"] = entity.SafeName20;
				dr["21"] = entity.SafeName21;
				dr["22"] = entity.SafeName22;
				dr["23"] = entity.SafeName23;
				dr["24"] = entity.SafeName24;
				dr["25"] = entity.SafeName25;
				dr["26"] = entity.SafeName26;
				dr["27"] = entity.SafeName27;
				dr["28"] = entity.SafeName28;
				dr["29"] = entity.SafeName29;
				dr["30"] = entity.SafeName30;
				dr["31"] = entity.SafeName31;
				dr["32"] = entity.SafeName32;
				dr["33"] = entity.SafeName33;
				dr["34"] = entity.SafeName34;
				dr["35"] = entity.SafeName35;
				dr["36"] = entity.SafeName36;
				dr["37"] = entity.SafeName37;
				dr["38"] = entity.SafeName38;
				dr["39"] = entity.SafeName39;
				dr["40"] = entity.SafeName40;
				dr["41"] = entity.SafeName41;
				dr["42"] = entity.SafeName42;
				dr["43"] = entity.SafeName43;
				dr["44"] = entity.SafeName44;
				dr["45"] = entity.SafeName45;
				dr["46"] = entity.SafeName46;
				dr["47"] = entity.SafeName47;
				dr["48"] = entity.SafeName48;
				dr["49"] = entity.SafeName49;
				// The fiftieth numbered value; a null entity property is stored in a column that
				// allows nulls.
				dr["50"] = entity.SafeName50;
				dr["51"] = entity.SafeName51;
				dr["52"] = entity.SafeName52;
				dr["53"] = entity.SafeName53;
				dr["54"] = entity.SafeName54;
				dr["55"] = entity.SafeName55;
				dr["56"] = entity.SafeName56;
				dr["57"] = entity.SafeName57;
				dr["58"] = entity.SafeName58;
				dr["59"] = entity.SafeName59;
				dr["60"] = entity.SafeName60;
				dr["61"] = entity.SafeName61;
				dr["62"] = entity.SafeName62;
				dr["63"] = entity.SafeName63;
				dr["64"] = entity.SafeName64;
				dr["65"] = entity.SafeName65;
				dr["66"] = entity.SafeName66;
				dr["67"] = entity.SafeName67;
				dr["68"] = entity.SafeName68;
				dr["69"] = entity.SafeName69;
				dr["70"] = entity.SafeName70;
				dr["71"] = entity.SafeName71;
				dr["72"] = entity.SafeName72;
				dr["73"] = entity.SafeName73;
				dr["74"] = entity.SafeName74;
				dr["75"] = entity.SafeName75;
				dr["76"] = entity.SafeName76;
				dr["77"] = entity.SafeName77;
				dr["78"] = entity.SafeName78;
				dr["79"] = entity.SafeName79;
				dr["80"] = entity.SafeName80;
				dr["81"] = entity.SafeName81;
				dr["82"] = entity.SafeName82;
				dr["83"] = entity.SafeName83;
				dr["84"] = entity.SafeName84;
				dr["85"] = entity.SafeName85;
				dr["86"] = entity.SafeName86;
				dr["87"] = entity.SafeName87;
				dr["88"] = entity.SafeName88;
				dr["89"] = entity.SafeName89;
				dr["90"] = entity.SafeName90;
				dr["91"] = entity.SafeName91;
				dr["92"] = entity.SafeName92;
				dr["93"] = entity.SafeName93;
				dr["94"] = entity.SafeName94;
				dr["95"] = entity.SafeName95;
				dr["96"] = entity.SafeName96;
				dr["97"] = entity.SafeName97;
				dr["98"] = entity.SafeName98;
				dr["99"] = entity.SafeName99;
				// The last numbered value, so the row now holds all 101 fields.
				dr["100"] = entity.SafeName100;
				// Rows.Add puts the row in the table; nothing is sent to the server until
				// WriteToServer.
				dt.Rows.Add(dr); 
			}
		
			// All rows go in a single WriteToServer call; when no entity is Added the table is
			// empty and the call still runs.
			try
			{
				// With CheckConstraints, a row breaking a table constraint makes this call throw.
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				// Close runs even when the write throws, so the bulk copy object is released on
				// every path.
				bulkCopy.Close();
			}
			
			// The second pass runs only after a successful write; if WriteToServer throws, every
			// entity keeps its Added state.
			foreach (UserManager entity in entities)
			{
				// Skips the same entities the first loop skipped.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				// AcceptChanges clears the Added state, so calling BulkInsert again with the same
				// list copies nothing.
				entity.AcceptChanges();
			}
		}
			
		/// <summary>
		/// Inserts a AlneVan.Entities.UserManager object into the database by calling an Insert Stored Procedure
		/// </summary>
		/// <remarks>
		///		Using the Execute Method of the EnterpriseLibrary Data Access Application Block
		///		Insert a row into the database using [dbo].[tblUserManager_Insert] stored procedure.
		///		After the row is inserted, the primary key (if there is any) of the <see cref="AlneVan.Entities.UserManager"/> object is updated.
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, UserManager entity)
		{
			// A new database object is built for this insert from the current connection string.
			Database database = new SqlDatabase(_connectionString);
			// The insert command comes from the wrapper with the stored-procedure flag.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblUserManager_Insert", _useStoredProcedure);
			// Parameters are bound by name: the key first, then SafeName1 to SafeName100, all as
			// AnsiString values.
			database.AddInParameter(dbCommand, "@AdminType", DbType.AnsiString, entity.AdminType);
			database.AddInParameter(dbCommand, "@SafeName1", DbType.AnsiString, entity.SafeName1);
			database.AddInParameter(dbCommand, "@SafeName2", DbType.AnsiString, entity.SafeName2);
			database.AddInParameter(dbCommand, "@SafeName3", DbType.AnsiString, entity.SafeName3);
			database.AddInParameter(dbCommand, "@SafeName4", DbType.AnsiString, entity.SafeName4);
			database.AddInParameter(dbCommand, "@SafeName5", DbType.AnsiString, entity.SafeName5);
			database.AddInParameter(dbCommand, "@SafeName6", DbType.AnsiString, entity.SafeName6);
			database.AddInParameter(dbCommand, "@SafeName7", DbType.AnsiString, entity.SafeName7);
			database.AddInParameter(dbCommand, "@SafeName8", DbType.AnsiString, entity.SafeName8);
			database.AddInParameter(dbCommand, "@SafeName9", DbType.AnsiString, entity.SafeName9);
			database.AddInParameter(dbCommand, "@SafeName10", DbType.AnsiString, entity.SafeName10);
			database.AddInParameter(dbCommand, "@SafeName11", DbType.AnsiString, entity.SafeName11);
			database.AddInParameter(dbCommand, "@SafeName12", DbType.AnsiString, entity.SafeName12);
			database.AddInParameter(dbCommand, "@SafeName13", DbType.AnsiString, entity.SafeName13);
			database.AddInParameter(dbCommand, "@SafeName14", DbType.AnsiString, entity.SafeName14);
			database.AddInParameter(dbCommand, "@SafeName15", DbType.AnsiString, entity.SafeName15);
			database.AddInParameter(dbCommand, "@SafeName16", DbType.AnsiString, entity.SafeName16);
			database.AddInParameter(dbCommand, "@SafeName17", DbType.AnsiString, entity.SafeName17);
			database.AddInParameter(dbCommand, "@SafeName18", DbType.AnsiString, entity.SafeName18);
			database.AddInParameter(dbCommand, "@SafeName19", DbType.AnsiString, entity.SafeName19);
			database.AddInParameter(dbCommand, "@SafeName20", DbType.AnsiString, entity.SafeName20);
			database.AddInParameter(dbCommand, "@SafeName21", DbType.AnsiString, entity.SafeName21);
			database.AddInParameter(dbCommand, "@SafeName22", DbType.AnsiString, entity.SafeName22);
			database.AddInParameter(dbCommand, "@SafeName23", DbType.AnsiString, entity.SafeName23);
			database.AddInParameter(dbCommand, "@SafeName24", DbType.AnsiString, entity.SafeName24);
			database.AddInParameter(dbCommand, "@SafeName25", DbType.AnsiString, entity.SafeName25);
			database.AddInParameter(dbCommand, "@SafeName26", DbType.AnsiString, entity.SafeName26);
			database.AddInParameter(dbCommand, "@SafeName27", DbType.AnsiString, entity.SafeName27);
			database.AddInParameter(dbCommand, "@SafeName28", DbType.AnsiString, entity.SafeName28);
			database.AddInParameter(dbCommand, "@SafeName29", DbType.AnsiString, entity.SafeName29);
			database.AddInParameter(dbCommand, "@SafeName30", DbType.AnsiString, entity.SafeName30);
			database.AddInParameter(dbCommand, "@SafeName31", DbType.AnsiString, entity.SafeName31);
			database.AddInParameter(dbCommand, "@SafeName32", DbType.AnsiString, entity.SafeName32);
			database.AddInParameter(dbCommand, "@SafeName33", DbType.AnsiString, entity.SafeName33);
			database.AddInParameter(dbCommand, "@SafeName34", DbType.AnsiString, entity.SafeName34);
			database.AddInParameter(dbCommand, "@SafeName35", DbType.AnsiString, entity.SafeName35);
			database.AddInParameter(dbCommand, "@SafeName36", DbType.AnsiString, entity.SafeName36);
			database.AddInParameter(dbCommand, "@SafeName37", DbType.AnsiString, entity.SafeName37);
			database.AddInParameter(dbCommand, "@SafeName38", DbType.AnsiString, entity.SafeName38);
			database.AddInParameter(dbCommand, "@SafeName39", DbType.AnsiString, entity.SafeName39);
			database.AddInParameter(dbCommand, "@SafeName40", DbType.AnsiString, entity.SafeName40);
			database.AddInParameter(dbCommand, "@SafeName41", DbType.AnsiString, entity.SafeName41);
			database.AddInParameter(dbCommand, "@SafeName42", DbType.AnsiString, entity.SafeName42);
			database.AddInParameter(dbCommand, "@SafeName43", DbType.AnsiString, entity.SafeName43);
			database.AddInParameter(dbCommand, "@SafeName44", DbType.AnsiString, entity.SafeName44);
			database.AddInParameter(dbCommand, "@SafeName45", DbType.AnsiString, entity.SafeName45);
			database.AddInParameter(dbCommand, "@SafeName46", DbType.AnsiString, entity.SafeName46);
			database.AddInParameter(dbCommand, "@SafeName47", DbType.AnsiString, entity.SafeName47);
			database.AddInParameter(dbCommand, "@SafeName48", DbType.AnsiString, entity.SafeName48);
			database.AddInParameter(dbCommand, "@SafeName49", DbType.AnsiString, entity.SafeName49);
			// The fiftieth numbered parameter; a null property value is passed through as the
			// parameter value.
			database.AddInParameter(dbCommand, "@SafeName50", DbType.AnsiString, entity.SafeName50);
			database.AddInParameter(dbCommand, "@SafeName51", DbType.AnsiString, entity.SafeName51);
			database.AddInParameter(dbCommand, "@SafeName52", DbType.AnsiString, entity.SafeName52);
			database.AddInParameter(dbCommand, "@SafeName53", DbType.AnsiString, entity.SafeName53);
			database.AddInParameter(dbCommand, "@SafeName54", DbType.AnsiString, entity.SafeName54);
			database.AddInParameter(dbCommand, "@SafeName55", DbType.AnsiString, entity.SafeName55);
			database.AddInParameter(dbCommand, "@SafeName56", DbType.AnsiString, entity.SafeName56);
			database.AddInParameter(dbCommand, "@SafeName57", DbType.AnsiString, entity.SafeName57);
			database.AddInParameter(dbCommand, "@SafeName58", DbType.AnsiString, entity.SafeName58);
			database.AddInParameter(dbCommand, "@SafeName59", DbType.AnsiString, entity.SafeName59);
			database.AddInParameter(dbCommand, "@SafeName60", DbType.AnsiString, entity.SafeName60);
			database.AddInParameter(dbCommand, "@SafeName61", DbType.AnsiString, entity.SafeName61);
			database.AddInParameter(dbCommand, "@SafeName62", DbType.AnsiString, entity.SafeName62);
			database.AddInParameter(dbCommand, "@SafeName63", DbType.AnsiString, entity.SafeName63);
			database.AddInParameter(dbCommand, "@SafeName64", DbType.AnsiString, entity.SafeName64);
			database.AddInParameter(dbCommand, "@SafeName65", DbType.AnsiString, entity.SafeName65);
			database.AddInParameter(dbCommand, "@SafeName66", DbType.AnsiString, entity.SafeName66);
			database.AddInParameter(dbCommand, "@SafeName67", DbType.AnsiString, entity.SafeName67);
			database.AddInParameter(dbCommand, "@SafeName68", DbType.AnsiString, entity.SafeName68);
			database.AddInParameter(dbCommand, "@SafeName69", DbType.AnsiString, entity.SafeName69);
			database.AddInParameter(dbCommand, "@SafeName70", DbType.AnsiString, entity.SafeName70);
			database.AddInParameter(dbCommand, "@SafeName71", DbType.AnsiString, entity.SafeName71);
			database.AddInParameter(dbCommand, "@SafeName72", DbType.AnsiString, entity.SafeName72);
			database.AddInParameter(dbCommand, "@SafeName73", DbType.AnsiString, entity.SafeName73);
			database.AddInParameter(dbCommand, "@SafeName74", DbType.AnsiString, entity.SafeName74);
			database.AddInParameter(dbCommand, "@SafeName75", DbType.AnsiString, entity.SafeName75);
			database.AddInParameter(dbCommand, "@SafeName76", DbType.AnsiString, entity.SafeName76);
			database.AddInParameter(dbCommand, "@SafeName77", DbType.AnsiString, entity.SafeName77);
			database.AddInParameter(dbCommand, "@SafeName78", DbType.AnsiString, entity.SafeName78);
			database.AddInParameter(dbCommand, "@SafeName79", DbType.AnsiString, entity.SafeName79);
			database.AddInParameter(dbCommand, "@SafeName80", DbType.AnsiString, entity.SafeName80);
			database.AddInParameter(dbCommand, "@SafeName81", DbType.AnsiString, entity.SafeName81);
			database.AddInParameter(dbCommand, "@SafeName82", DbType.AnsiString, entity.SafeName82);
			database.AddInParameter(dbCommand, "@SafeName83", DbType.AnsiString, entity.SafeName83);
			database.AddInParameter(dbCommand, "@SafeName84", DbType.AnsiString, entity.SafeName84);
			database.AddInParameter(dbCommand, "@SafeName85", DbType.AnsiString, entity.SafeName85);
			database.AddInParameter(dbCommand, "@SafeName86", DbType.AnsiString, entity.SafeName86);
			database.AddInParameter(dbCommand, "@SafeName87", DbType.AnsiString, entity.SafeName87);
			database.AddInParameter(dbCommand, "@SafeName88", DbType.AnsiString, entity.SafeName88);
			database.AddInParameter(dbCommand, "@SafeName89", DbType.AnsiString, entity.SafeName89);
			database.AddInParameter(dbCommand, "@SafeName90", DbType.AnsiString, entity.SafeName90);
			database.AddInParameter(dbCommand, "@SafeName91", DbType.AnsiString, entity.SafeName91);
			database.AddInParameter(dbCommand, "@SafeName92", DbType.AnsiString, entity.SafeName92);
			database.AddInParameter(dbCommand, "@SafeName93", DbType.AnsiString, entity.SafeName93);
			database.AddInParameter(dbCommand, "@SafeName94", DbType.AnsiString, entity.SafeName94);
			database.AddInParameter(dbCommand, "@SafeName95", DbType.AnsiString, entity.SafeName95);
			database.AddInParameter(dbCommand, "@SafeName96", DbType.AnsiString, entity.SafeName96);
			database.AddInParameter(dbCommand, "@SafeName97", DbType.AnsiString, entity.SafeName97);
			database.AddInParameter(dbCommand, "@SafeName98", DbType.AnsiString, entity.SafeName98);
			database.AddInParameter(dbCommand, "@SafeName99", DbType.AnsiString, entity.SafeName99);
			// The last of 101 value parameters, one per table column.
			database.AddInParameter(dbCommand, "@SafeName100", DbType.AnsiString, entity.SafeName100);
			
			// Holds the affected-row count from whichever execution branch runs.
			int results = 0;
            // Listeners receive the entity along with the command before it runs.
            OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));

			// A supplied manager makes the insert part of the caller's transaction.
			if (transactionManager != null)
			{
				// The affected-row count from the transactional execution.
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				// The affected-row count from a stand-alone execution.
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			// The original key takes the new key, so a later Update sends it as @OriginalAdminType
			// to reach this row.
			entity.OriginalAdminType = entity.AdminType;

			// AcceptChanges runs whatever results holds, so the entity is marked saved even when
			// the count is zero.
			entity.AcceptChanges();
			
			// Raised after the entity has been marked as saved.
			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
			// Any non-zero count returns true; a count of 0 returns false after the entity was
			// already accepted.
			return System.Convert.ToBoolean(results);
		}		
		
		/// <summary>
		/// Updates an existing row in the AlneVan.Entities.UserManager object using a stored procedure.
		/// </summary>
		/// <remarks>
		///	Update a row into the database using [dbo].[tblUserManager_Update] stored procedure.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, UserManager entity)
		{
			// A new database object is built per update from the current connection string.
			Database database = new SqlDatabase(_connectionString);
			// The update command comes from the wrapper with the stored-procedure flag.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "dbo.tblUserManager_Update", _useStoredProcedure);
			// Both the current key and the key kept from the last save in this class are sent;
			// Insert and Update keep OriginalAdminType in step with AdminType.
			database.AddInParameter(dbCommand, "@AdminType", DbType.AnsiString, entity.AdminType);
			// Comes from the entity's state before this save, which differs from @AdminType only
			// when the key was changed.
			database.AddInParameter(dbCommand, "@OriginalAdminType", DbType.AnsiString, entity.OriginalAdminType);
			// The numbered values follow, sent by name as AnsiString in the same way as Insert.
			database.AddInParameter(dbCommand, "@SafeName1", DbType.AnsiString, entity.SafeName1);
			database.AddInParameter(dbCommand, "@SafeName2", DbType.AnsiString, entity.SafeName2);
			database.AddInParameter(dbCommand, "@SafeName3", DbType.AnsiString, entity.SafeName3);
			database.AddInParameter(dbCommand, "@SafeName4", DbType.AnsiString, entity.SafeName4);
			database.AddInParameter(dbCommand, "@SafeName5", DbType.AnsiString, entity.SafeName5);
			database.AddInParameter(dbCommand, "@SafeName6", DbType.AnsiString, entity.SafeName6);
			database.AddInParameter(dbCommand, "@SafeName7", DbType.AnsiString, entity.SafeName7);
			database.AddInParameter(dbCommand, "@SafeName8", DbType.AnsiString, entity.SafeName8);
			database.AddInParameter(dbCommand, "@SafeName9", DbType.AnsiString, entity.SafeName9);
			database.AddInParameter(dbCommand, "@SafeName10", DbType.AnsiString, entity.SafeName10);
			database.AddInParameter(dbCommand, "@SafeName11", DbType.AnsiString, entity.SafeName11);
			database.AddInParameter(dbCommand, "@SafeName12", DbType.AnsiString, entity.SafeName12);
			database.AddInParameter(dbCommand, "@SafeName13", DbType.AnsiString, entity.SafeName13);
			database.AddInParameter(dbCommand, "@SafeName14", DbType.AnsiString, entity.SafeName14);
			database.AddInParameter(dbCommand, "@SafeName15", DbType.AnsiString, entity.SafeName15);
			database.AddInParameter(dbCommand, "@SafeName16", DbType.AnsiString, entity.SafeName16);
			database.AddInParameter(dbCommand, "@SafeName17", DbType.AnsiString, entity.SafeName17);
			database.AddInParameter(dbCommand, "@SafeName18", DbType.AnsiString, entity.SafeName18);
			database.AddInParameter(dbCommand, "@SafeName19", DbType.AnsiString, entity.SafeName19);
			database.AddInParameter(dbCommand, "@SafeName20", DbType.AnsiString, entity.SafeName20);
			database.AddInParameter(dbCommand, "@SafeName21", DbType.AnsiString, entity.SafeName21);
			database.AddInParameter(dbCommand, "@SafeName22", DbType.AnsiString, entity.SafeName22);
			database.AddInParameter(dbCommand, "@SafeName23", DbType.AnsiString, entity.SafeName23);
			database.AddInParameter(dbCommand, "@SafeName24", DbType.AnsiString, entity.SafeName24);
			database.AddInParameter(dbCommand, "@SafeName25", DbType.AnsiString, entity.SafeName25);
			database.AddInParameter(dbCommand, "@SafeName26", DbType.AnsiString, entity.SafeName26);
			database.AddInParameter(dbCommand, "@SafeName27", DbType.AnsiString, entity.SafeName27);
			database.AddInParameter(dbCommand, "@SafeName28", DbType.AnsiString, entity.SafeName28);
			database.AddInParameter(dbCommand, "@SafeName29", DbType.AnsiString, entity.SafeName29);
			database.AddInParameter(dbCommand, "@SafeName30", DbType.AnsiString, entity.SafeName30);
			database.AddInParameter(dbCommand, "@SafeName31", DbType.AnsiString, entity.SafeName31);
			database.AddInParameter(dbCommand, "@SafeName32", DbType.AnsiString, entity.SafeName32);
			database.AddInParameter(dbCommand, "@SafeName33", DbType.AnsiString, entity.SafeName33);
			database.AddInParameter(dbCommand, "@SafeName34", DbType.AnsiString, entity.SafeName34);
			database.AddInParameter(dbCommand, "@SafeName35", DbType.AnsiString, entity.SafeName35);
			database.AddInParameter(dbCommand, "@SafeName36", DbType.AnsiString, entity.SafeName36);
			database.AddInParameter(dbCommand, "@SafeName37", DbType.AnsiString, entity.SafeName37);
			database.AddInParameter(dbCommand, "@SafeName38", DbType.AnsiString, entity.SafeName38);
			database.AddInParameter(dbCommand, "@SafeName39", DbType.AnsiString, entity.SafeName39);
			database.AddInParameter(dbCommand, "@SafeName40", DbType.AnsiString, entity.SafeName40);
			database.AddInParameter(dbCommand, "@SafeName41", DbType.AnsiString, entity.SafeName41);
			database.AddInParameter(dbCommand, "@SafeName42", DbType.AnsiString, entity.SafeName42);
			database.AddInParameter(dbCommand, "@SafeName43", DbType.AnsiString, entity.SafeName43);
			database.AddInParameter(dbCommand, "@SafeName44", DbType.AnsiString, entity.SafeName44);
			database.AddInParameter(dbCommand, "@SafeName45", DbType.AnsiString, entity.SafeName45);
			database.AddInParameter(dbCommand, "@SafeName46", DbType.AnsiString, entity.SafeName46);
			database.AddInParameter(dbCommand, "@SafeName47", DbType.AnsiString, entity.SafeName47);
			database.AddInParameter(dbCommand, "@SafeName48", DbType.AnsiString, entity.SafeName48);
			database.AddInParameter(dbCommand, "@SafeName49", DbType.AnsiString, entity.SafeName49);
			// The fiftieth numbered value; every numbered column is sent on each update, changed
			// or not.
			database.AddInParameter(dbCommand, "@SafeName50", DbType.AnsiString, entity.SafeName50);
			database.AddInParameter(dbCommand, "@SafeName51", DbType.AnsiString, entity.SafeName51);
			database.AddInParameter(dbCommand, "@SafeName52", DbType.AnsiString, entity.SafeName52);
			database.AddInParameter(dbCommand, "@SafeName53", DbType.AnsiString, entity.SafeName53);
			database.AddInParameter(dbCommand, "@SafeName54", DbType.AnsiString, entity.SafeName54);
			database.AddInParameter(dbCommand, "@SafeName55", DbType.AnsiString, entity.SafeName55);
			database.AddInParameter(dbCommand, "@SafeName56", DbType.AnsiString, entity.SafeName56);
			database.AddInParameter(dbCommand, "@SafeName57", DbType.AnsiString, entity.SafeName57);
			database.AddInParameter(dbCommand, "@SafeName58", DbType.AnsiString, entity.SafeName58);
			database.AddInParameter(dbCommand, "@SafeName59", DbType.AnsiString, entity.SafeName59);
			database.AddInParameter(dbCommand, "@SafeName60", DbType.AnsiString, entity.SafeName60);
			database.AddInParameter(dbCommand, "@SafeName61", DbType.AnsiString, entity.SafeName61);
			database.AddInParameter(dbCommand, "@SafeName62", DbType.AnsiString, entity.SafeName62);
			database.AddInParameter(dbCommand, "@SafeName63", DbType.AnsiString, entity.SafeName63);
			database.AddInParameter(dbCommand, "@SafeName64", DbType.AnsiString, entity.SafeName64);
			database.AddInParameter(dbCommand, "@SafeName65", DbType.AnsiString, entity.SafeName65);
			database.AddInParameter(dbCommand, "@SafeName66", DbType.AnsiString, entity.SafeName66);
			database.AddInParameter(dbCommand, "@SafeName67", DbType.AnsiString, entity.SafeName67);
			database.AddInParameter(dbCommand, "@SafeName68", DbType.AnsiString, entity.SafeName68);
			database.AddInParameter(dbCommand, "@SafeName69", DbType.AnsiString, entity.SafeName69);
			database.AddInParameter(dbCommand, "@SafeName70", DbType.AnsiString, entity.SafeName70);
			database.AddInParameter(dbCommand, "@SafeName71", DbType.AnsiString, entity.SafeName71);
			database.AddInParameter(dbCommand, "@SafeName72", DbType.AnsiString, entity.SafeName72);
			database.AddInParameter(dbCommand, "@SafeName73", DbType.AnsiString, entity.SafeName73);
			database.AddInParameter(dbCommand, "@SafeName74", DbType.AnsiString, entity.SafeName74);
			database.AddInParameter(dbCommand, "@SafeName75", DbType.AnsiString, entity.SafeName75);
			database.AddInParameter(dbCommand, "@SafeName76", DbType.AnsiString, entity.SafeName76);
			database.AddInParameter(dbCommand, "@SafeName77", DbType.AnsiString, entity.SafeName77);
			database.AddInParameter(dbCommand, "@SafeName78", DbType.AnsiString, entity.SafeName78);
			database.AddInParameter(dbCommand, "@SafeName79", DbType.AnsiString, entity.SafeName79);
			database.AddInParameter(dbCommand, "@SafeName80", DbType.AnsiString, entity.SafeName80);
			database.AddInParameter(dbCommand, "@SafeName81", DbType.AnsiString, entity.SafeName81);
			database.AddInParameter(dbCommand, "@SafeName82", DbType.AnsiString, entity.SafeName82);
			database.AddInParameter(dbCommand, "@SafeName83", DbType.AnsiString, entity.SafeName83);
			database.AddInParameter(dbCommand, "@SafeName84", DbType.AnsiString, entity.SafeName84);
			database.AddInParameter(dbCommand, "@SafeName85", DbType.AnsiString, entity.SafeName85);
			database.AddInParameter(dbCommand, "@SafeName86", DbType.AnsiString, entity.SafeName86);
			database.AddInParameter(dbCommand, "@SafeName87", DbType.AnsiString, entity.SafeName87);
			database.AddInParameter(dbCommand, "@SafeName88", DbType.AnsiString, entity.SafeName88);
			database.AddInParameter(dbCommand, "@SafeName89", DbType.AnsiString, entity.SafeName89);
			database.AddInParameter(dbCommand, "@SafeName90", DbType.AnsiString, entity.SafeName90);
			database.AddInParameter(dbCommand, "@SafeName91", DbType.AnsiString, entity.SafeName91);
			database.AddInParameter(dbCommand, "@SafeName92", DbType.AnsiString, entity.SafeName92);
			database.AddInParameter(dbCommand, "@SafeName93", DbType.AnsiString, entity.SafeName93);
			database.AddInParameter(dbCommand, "@SafeName94", DbType.AnsiString, entity.SafeName94);
			database.AddInParameter(dbCommand, "@SafeName95", DbType.AnsiString, entity.SafeName95);
			database.AddInParameter(dbCommand, "@SafeName96", DbType.AnsiString, entity.SafeName96);
			database.AddInParameter(dbCommand, "@SafeName97", DbType.AnsiString, entity.SafeName97);
			database.AddInParameter(dbCommand, "@SafeName98", DbType.AnsiString, entity.SafeName98);
			database.AddInParameter(dbCommand, "@SafeName99", DbType.AnsiString, entity.SafeName99);
			// The last of the hundred numbered values, making 102 parameters with the two key
			// parameters.
			database.AddInParameter(dbCommand, "@SafeName100", DbType.AnsiString, entity.SafeName100);
			
			// Holds the affected-row count from whichever branch runs.
			int results = 0;
            // Listeners see the entity and the fully bound command before execution.
            OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));

			// A supplied manager runs the update in the caller's transaction.
			if (transactionManager != null)
			{
				// Transactional execution returning the affected-row count.
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				// Stand-alone execution returning the affected-row count.
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			// Tracking stops after execution and before the original key is reset on the next
			// statement.
			if (DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);
			// After this assignment a further Update sends the new key as both current and
			// original.
			entity.OriginalAdminType = entity.AdminType;

			// Marks the entity as saved whatever count came back, so a zero-row update still
			// clears its changes.
			entity.AcceptChanges();			
			
			// Raised after the entity has been accepted.
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
            // Any non-zero count gives true; 0 gives false, though the entity was already
            // accepted.
            return System.Convert.ToBoolean(results);
		}
		
		#endregion Custom Methods	
	}
}
