using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
 
namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbBankProviderBase"/> implementation. It exposes predefined Find, Get, Insert, Update, Delete and Save methods based on unique keys and ForeignKeys (FK) in the database scheme.
	///</summary>
	///	
	///<remarks>
	///	This class provides the base abstract class for the abstract class TbBankProviderBase.
	///</remarks>
	///	
	///<remarks>
	/// When the application is singled tiered, these methods internally uses the <see cref="AlneVan.Data.SqlClient.TbBankProvider"/> class.
	///</remarks>
	public abstract class TbBankProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbBank, AlneVan.Entities.TbBankKey>
	{		
		#region Abstract Methods	
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_bank">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _bank);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Tb_Bank_PK primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_bank">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbBank"/> class.</returns>
		public abstract AlneVan.Entities.TbBank GetByBank(TransactionManager transactionManager, string _bank, int start, int pageLength, out int count);
		
		#endregion Abstract Methods
	
		#region Convenience Delete Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the Tb_Bank_PK primary key.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbBankKey key)
		{
			// Forwards the single key part to the abstract delete.
			return Delete(transactionManager, key.Bank);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_bank">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(string _bank)
		{
			// Passing a null transaction manager runs the delete outside any caller-supplied
			// transaction.
			return Delete(null, _bank);
		}
		#endregion Convenience Delete Methods

		#region Find By Methods
		
		#region GetByBank
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbBank"/> class.</returns>
		public override AlneVan.Entities.TbBank Get(TransactionManager transactionManager, AlneVan.Entities.TbBankKey key, int start, int pageLength)
		{
			// This overload has no count parameter, so the total-record count is discarded further
			// down the chain.
			return GetByBank(transactionManager, key.Bank, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Tb_Bank_PK primary key.
		/// </summary>
		/// <param name="_bank">. Primary Key.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbBank"/> class.</returns> 
		public AlneVan.Entities.TbBank GetByBank(string _bank)
		{
			// The count is discarded. It is set here only because an out argument needs a
			// variable.
			int count = -1;
			// Start 0 and pageLength int.MaxValue mean no rows are skipped and the page is
			// unbounded.
			return GetByBank(null,_bank, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Tb_Bank_PK primary key.
		/// </summary>
		/// <param name="_bank">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbBank"/> class.</returns>
		public AlneVan.Entities.TbBank GetByBank(string _bank, int start, int pageLength)
		{
			// The count is discarded. It is set here only because an out argument needs a
			// variable.
			int count = -1;
			// No transaction manager is passed, so the read runs outside any caller-supplied
			// transaction.
			return GetByBank(null, _bank, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the Tb_Bank_PK primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_bank">. Primary Key.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbBank"/> class.</returns>
		public AlneVan.Entities.TbBank GetByBank(TransactionManager transactionManager, string _bank)
		{
			// The count is discarded. It is set here only because an out argument needs a
			// variable.
			int count = -1;
			// Start 0 and pageLength int.MaxValue request every row inside the given transaction.
			return GetByBank(transactionManager, _bank, 0, int.MaxValue, out count);		
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Tb_Bank_PK primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_bank">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbBank"/> class.</returns>
		public AlneVan.Entities.TbBank GetByBank(TransactionManager transactionManager, string _bank, int start, int pageLength)
		{
			// The count is discarded. It is set here only because an out argument needs a
			// variable.
			int count = -1;
			return GetByBank(transactionManager, _bank, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Tb_Bank_PK primary key.
		/// </summary>
		/// <param name="_bank">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbBank"/> class.</returns>
		public AlneVan.Entities.TbBank GetByBank(string _bank, int start, int pageLength, out int count)
		{
			// This is the only convenience overload that hands the total count back to the caller.
			return GetByBank(null, _bank, start, pageLength, out count);
		}
						
		#endregion GetByBank

		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill the DataSet with the DataReader.
		/// </summary>
		/// <param name="reader">specifies the DataReader to be used as the DataSource</param>
		/// <param name="rows">TList to be filled</param>
		/// <param name="start">Row number at which to start reading</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <remarks>DataSet will be filled with those rows of data and TList will contain all of those rows.</remarks>
		/// <exception cref="System.ArgumentNullException"> <c>dataSet</c>, is null.</exception>
		/// <returns>Returns a typed DataSet</returns>		
		public static TList<AlneVan.Entities.TbBank> Fill(IDataReader reader, TList<AlneVan.Entities.TbBank> rows, int start, int pageLength)
		{            
            // The provider settings are read once, so every row in one call follows the same
            // factory, tracking and load-policy rules.
            NetTiersProvider currentProvider = DataRepository.Provider;
            bool useEntityFactory = currentProvider.UseEntityFactory;
            bool enableEntityTracking = currentProvider.EnableEntityTracking;
            LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
						
			// advance to the starting row
			for (int i = 0; i < start; i++) 
			{
				// Paging reads and discards rows. If there are fewer than start rows, the list is
				// returned with nothing added.
				if (!reader.Read()) 
					return rows; // not enough rows, just return
			}			

			// Stops after pageLength rows or at the end of the reader. A pageLength of 0 or less
			// adds nothing.
			for (int i = 0; i < pageLength; i++) 
			{
				if (!reader.Read()) 
					break; // we are done
					
				// The key stays null when the entity factory is off, so EntityTrackingKey is later
				// set to null.
				string key = null;
				
				AlneVan.Entities.TbBank c = null;
				if (useEntityFactory)
				{
					// The enum is 1-based and reader ordinals are 0-based, hence the "- 1". The
					// key has the form "TbBank|<Bank>". For example, Bank "BCA" gives
					// "TbBank|BCA". A DBNull becomes an empty string.
					key = new System.Text.StringBuilder("TbBank")
					.Append("|").Append((reader.IsDBNull(((int)TbBankColumn.Bank - 1))?string.Empty:(System.String)reader[((int)TbBankColumn.Bank - 1)]).ToString()).ToString();
					// With tracking enabled, an instance already in memory with the same key may
					// be returned rather than a new one.
					c = EntityManager.LocateOrCreate<AlneVan.Entities.TbBank>(
					key.ToString(), // EntityTrackingKey
					"TbBank",	//Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity instance
					currentProvider.EnableEntityTracking); // Should track returned instance?
				}
				else
				{
					c = new AlneVan.Entities.TbBank();
				}
				
                // Values are overwritten only when tracking is off, when the entity is Added, or
                // when the load policy allows that state. A Changed entity under PreserveChanges
                // keeps its local edits.
                if (!enableEntityTracking ||
                c.EntityState == EntityState.Added ||
                (enableEntityTracking && 
                    ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
                || (currentLoadPolicy == LoadPolicy.DiscardChanges && 
                    (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))))
                )
                {
                    // Events are suppressed so that the assignments below do not raise change
                    // notifications.
                    c.SuppressEntityEvents = true;
					// This is a direct cast. A DBNull here would throw an InvalidCastException,
					// even though the key builder above accepts DBNull.
					c.Bank = (System.String)reader[((int)TbBankColumn.Bank - 1)];
					// The original key is kept separately so the stored row can still be addressed
					// if Bank is edited later.
					c.OriginalBank = c.Bank;
					c.EntityTrackingKey = key;
					// Accepting changes marks the loaded values as the unchanged baseline. It must
					// follow all assignments.
					c.AcceptChanges();
                    // If an exception is thrown before this line, events stay suppressed on this
                    // instance.
                    c.SuppressEntityEvents = false;
                }
				// The entity is added even when it was not overwritten, so the list can include
				// preserved local edits.
				rows.Add(c);				
			} // for
			
			return rows;
		}
				
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbBank"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to load the data from.</param>
		/// <param name="entity"><see cref="AlneVan.Entities.TbBank"/> object to refresh.</param>		
        public static void RefreshEntity(IDataReader reader, AlneVan.Entities.TbBank entity) 
		{            
			// Only the first row is read. With no row, the entity and its change state are left as
			// they were.
			if (!reader.Read())
				return;
				
			// The current value is read by ordinal and the original by name. Both must refer to
			// the same column.
			entity.Bank = (System.String)reader[((int)TbBankColumn.Bank - 1)];
			entity.OriginalBank = (System.String)reader["Bank"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbBank"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance to load the data from.</param>		
		/// <param name="entity"><see cref="AlneVan.Entities.TbBank"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.TbBank entity)
		{
			// Only the first row of the first table is used. An empty DataSet or table throws
			// here, before the entity is touched.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
         
			entity.Bank = (System.String)dataRow["Bank"];
			entity.OriginalBank = (System.String)dataRow["Bank"];
			// Resets the change state so the refreshed value becomes the baseline.
			entity.AcceptChanges();
        }
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in the <see cref="AlneVan.Entities.TbBank"/> object.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="AlneVan.Entities.TbBank"/> object to load.</param>
		/// <param name="deep">Boolean. True = Deep Load, False = Shallow Load</param>
		/// <param name="deepLoadType">Assembly Property Settings.  Pass in either inlcude, exclude. </param>
		/// <param name="childTypes">AlneVan.Entities.TbBank Property Types The types cooresponding to the properties in the type[] array that should be loaded.</param>
		/// <param name="innerList">A Hashtable of child types and child instances to prevent circular references. This parameter is passed in to the DeepLoad
		/// Implementations to ensure that an child property that references and is referenced by the same object does not cause an unending recursion. If null is passed to the
		/// DeepLoad implementation, an empty Hashtable is passed to the implementation and the reference is added by the implementation after instantiation but prior
		/// to loading children to prevent unending recursion.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbBank entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, and no exception is thrown.
			if (entity == null)
				return;
			
			// No handlers are added, so the loop below runs zero times and no child collections
			// are loaded.
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
		
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				// Each value must be an object[] argument list for its delegate, or this cast
				// fails.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion DeepLoad Methods
		
        #region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="AlneVan.Entities.TbBank"/> object with criteria based of the child 
		/// property collections only N Levels Deep based.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child property collections in the <see cref="AlneVan.Entities.TbBank"/> object.
		/// <code>
		/// // Save the entire object graph 3 levels deep
		/// TransactionManager transactionManager = null;  // Pass in txmgr to use Transaction, null for no transaction	
		/// DeepSaveType deepSaveType = DeepSaveType.IncludeChildren;
		/// Type[] childTypes = new Type[]{ typeof(TList<AlsoKnownAs>, typeof(TList<Addresses>))};
		/// DataRepository.DownloadProvider.DeepSave(transactionManager, entity, 3, deepSaveType, childTypes);
		/// </code>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="AlneVan.Entities.TbBank"/></param>
		/// <param name="deepSaveType">Assembly Property Settings.  Pass in either inlcude, exclude. </param>
		/// <param name="childTypes">AlneVan.Entities.TbBank Property Types The types cooresponding to the properties in the type[] array that should be loaded.</param>
		/// <param name="innerList">A Hashtable of child types and child instances to prevent circular references. This parameter is passed in to the DeepSave
		/// Implementations to ensure that an child property that references and is referenced by the same object does not cause an unending recursion. If null is passed to the
		/// DeepSave implementation, an empty Hashtable is passed to the implementation and the reference is added by the implementation after instantiation but prior
		/// to Saving children to prevent unending recursion.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbBank entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{			
			// Returns false for a null entity, so that case can be told apart from a completed
			// save.
			if (entity == null)
				return false;
			
			// A non-deleted entity is saved before any children, so the parent row exists first.
			if(!entity.IsDeleted)
				Save(transactionManager, entity);
			// No handlers are added, so the child loop does nothing.
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			// A deleted entity is saved last, after its children.
			if(entity.IsDeleted)
				Save(transactionManager, entity);
			deepHandles = null;
			
			// Returns true regardless of the outcome of Save, because its result is not checked.
			return true;
		}
		#endregion "DeepSave Methods"
	}
	
	#region TbBankFilterBuilder
	
	///<summary>
	///Represents a Filter used for select queries (WHERE SQL clause) for the SQL provider
	///</summary>
	

	[CLSCompliant(true)]
	public class TbBankFilterBuilder : SqlFilterBuilder<TbBankColumn>
	{
		#region Constructors

		/// <summary>
		/// 	Initializes a new instance of the <c>TbBankFilterBuilder</c> class.
		/// </summary>
		public TbBankFilterBuilder() : base() { }

		/// <summary>
		/// 	Initializes a new instance of the <c>TbBankFilterBuilder</c> class.
		/// </summary>
		public TbBankFilterBuilder(bool ignoreCase)  : base(ignoreCase) { }

		/// <summary>
		/// 	Initializes a new instance of the <c>TbBankFilterBuilder</c> class.
		/// </summary>
		public TbBankFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
	}
	
	#endregion 

	#region TbBankParameterBuilder
	
	///<summary>
	///Represents a Filter used for select queries (WHERE SQL clause) for the SQL provider
	///with ParameterQueries
	///</summary>
	[CLSCompliant(true)]
	public class TbBankParameterBuilder : ParameterizedSqlFilterBuilder<TbBankColumn>
	{
		#region Constructors

		/// <summary>
		/// 	Initializes a new instance of the <c>TbBankParameterBuilder</c> class.
		/// </summary>
		public TbBankParameterBuilder() : base() { }

		/// <summary>
		/// 	Initializes a new instance of the <c>TbBankParameterBuilder</c> class.
		/// </summary>
		public TbBankParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
	
		/// <summary>
		/// 	Initializes a new instance of the <c>TbBankParameterBuilder</c> class.
		/// </summary>
		public TbBankParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	#endregion

	#region TbBankSortBuilder
	
	///<summary>
	///Represents a Sort Clause used for select queries (ORDER BY SQL clause) for the SQL provider.
	///</summary>
	///<remarks>
	///This Object Model makes it simple to build parameterized dynamic 
	///queries using the .Append() method. It then spits out the Parameters collection
	///as well as a SortExpression you can use to query the database.
	///</remarks>
	[CLSCompliant(true)]
	public class TbBankSortBuilder : SqlSortBuilder<TbBankColumn>
	{		
		#region Constructors
		/// <summary>
		/// The sort builder adds no behaviour of its own beyond binding the base builder to the
		/// TbBankColumn enum.
		/// </summary>
		public TbBankSortBuilder() : base() { }
		#endregion Constructors
	}

	#endregion
	
	
	#region TbBankProvider
	
	/// <summary>
	/// Represents a DataAccessLayer class that provides access to the Database.
	/// TbBank for 3-Tier
	/// </summary>
	public abstract class TbBankProviderBase : AlneVan.Data.Bases.TbBankProviderBaseCore
	{
	} // end class
	#endregion
}
