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
	/// This class is the base class for any <see cref="TbakLabaRugiProviderBase"/> implementation. It exposes predefined Find, Get, Insert, Update, Delete and Save methods based on unique keys and ForeignKeys (FK) in the database scheme.
	///</summary>
	///	
	///<remarks>
	///	This class provides the base abstract class for the abstract class TbakLabaRugiProviderBase.
	///</remarks>
	///	
	///<remarks>
	/// When the application is singled tiered, these methods internally uses the <see cref="AlneVan.Data.SqlClient.TbakLabaRugiProvider"/> class.
	///</remarks>
	public abstract class TbakLabaRugiProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbakLabaRugi, AlneVan.Entities.TbakLabaRugiKey>
	{		
		#region Abstract Methods	
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_tahun">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _tahun, string _noAkun);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Tbak_LabaRugi_PK primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_tahun">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbakLabaRugi"/> class.</returns>
		public abstract AlneVan.Entities.TbakLabaRugi GetByTahunNoAkun(TransactionManager transactionManager, string _tahun, string _noAkun, int start, int pageLength, out int count);
		
		#endregion Abstract Methods
	
		#region Convenience Delete Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the Tbak_LabaRugi_PK primary key.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbakLabaRugiKey key)
		{
			// Splits the composite key into its two parts. The order must match the abstract
			// overload: year first, then account number.
			return Delete(transactionManager, key.Tahun, key.NoAkun);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_tahun">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(string _tahun, string _noAkun)
		{
			// Passing a null transaction manager runs the delete outside any caller-supplied
			// transaction.
			return Delete(null, _tahun, _noAkun);
		}
		#endregion Convenience Delete Methods

		#region Find By Methods
		
		#region GetByTahunNoAkun
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbakLabaRugi"/> class.</returns>
		public override AlneVan.Entities.TbakLabaRugi Get(TransactionManager transactionManager, AlneVan.Entities.TbakLabaRugiKey key, int start, int pageLength)
		{
			// Forwards the key's two parts. This overload has no count parameter, so the
			// total-record count is discarded further down the chain.
			return GetByTahunNoAkun(transactionManager, key.Tahun, key.NoAkun, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Tbak_LabaRugi_PK primary key.
		/// </summary>
		/// <param name="_tahun">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbakLabaRugi"/> class.</returns> 
		public AlneVan.Entities.TbakLabaRugi GetByTahunNoAkun(string _tahun, string _noAkun)
		{
			// The count is discarded. It is set here only because an out argument needs a
			// variable.
			int count = -1;
			// With start 0 and pageLength int.MaxValue, no rows are skipped and the page is
			// unbounded. No transaction manager is passed.
			return GetByTahunNoAkun(null,_tahun, _noAkun, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Tbak_LabaRugi_PK primary key.
		/// </summary>
		/// <param name="_tahun">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbakLabaRugi"/> class.</returns>
		public AlneVan.Entities.TbakLabaRugi GetByTahunNoAkun(string _tahun, string _noAkun, int start, int pageLength)
		{
			// The count is discarded. It is set here only because an out argument needs a
			// variable.
			int count = -1;
			// No transaction manager is passed, so the read runs outside any caller-supplied
			// transaction.
			return GetByTahunNoAkun(null, _tahun, _noAkun, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the Tbak_LabaRugi_PK primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_tahun">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbakLabaRugi"/> class.</returns>
		public AlneVan.Entities.TbakLabaRugi GetByTahunNoAkun(TransactionManager transactionManager, string _tahun, string _noAkun)
		{
			// The count is discarded. It is set here only because an out argument needs a
			// variable.
			int count = -1;
			// Start 0 and pageLength int.MaxValue request every row inside the given transaction.
			return GetByTahunNoAkun(transactionManager, _tahun, _noAkun, 0, int.MaxValue, out count);		
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Tbak_LabaRugi_PK primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_tahun">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbakLabaRugi"/> class.</returns>
		public AlneVan.Entities.TbakLabaRugi GetByTahunNoAkun(TransactionManager transactionManager, string _tahun, string _noAkun, int start, int pageLength)
		{
			// The count is discarded. It is set here only because an out argument needs a
			// variable.
			int count = -1;
			return GetByTahunNoAkun(transactionManager, _tahun, _noAkun, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Tbak_LabaRugi_PK primary key.
		/// </summary>
		/// <param name="_tahun">. Primary Key.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbakLabaRugi"/> class.</returns>
		public AlneVan.Entities.TbakLabaRugi GetByTahunNoAkun(string _tahun, string _noAkun, int start, int pageLength, out int count)
		{
			// This is the only convenience overload that hands the total count back to the caller.
			return GetByTahunNoAkun(null, _tahun, _noAkun, start, pageLength, out count);
		}
						
		#endregion GetByTahunNoAkun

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
		public static TList<AlneVan.Entities.TbakLabaRugi> Fill(IDataReader reader, TList<AlneVan.Entities.TbakLabaRugi> rows, int start, int pageLength)
		{            
            // The provider settings are read once, before the loop, so every row in one call is
            // built under the same factory, tracking and load-policy rules.
            NetTiersProvider currentProvider = DataRepository.Provider;
            bool useEntityFactory = currentProvider.UseEntityFactory;
            bool enableEntityTracking = currentProvider.EnableEntityTracking;
            LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
						
			// advance to the starting row
			for (int i = 0; i < start; i++) 
			{
				// Paging is done on the client by reading and discarding rows. If the reader runs
				// out before start, the list is returned with nothing added from this reader.
				if (!reader.Read()) 
					return rows; // not enough rows, just return
			}			

			// Stops after pageLength rows or when the reader ends, whichever comes first. A
			// pageLength of 0 or less adds nothing.
			for (int i = 0; i < pageLength; i++) 
			{
				if (!reader.Read()) 
					break; // we are done
					
				// The key stays null when the entity factory is off, so EntityTrackingKey is later
				// set to null.
				string key = null;
				
				AlneVan.Entities.TbakLabaRugi c = null;
				if (useEntityFactory)
				{
					// The column enum is 1-based and reader ordinals are 0-based, hence the "- 1".
					// The tracking key has the form "TbakLabaRugi|<Tahun>|<NoAkun>". For example,
					// Tahun "2010" and NoAkun "4100" give "TbakLabaRugi|2010|4100". A DBNull part
					// becomes an empty string, so it cannot be told apart from an actual empty
					// value.
					key = new System.Text.StringBuilder("TbakLabaRugi")
					.Append("|").Append((reader.IsDBNull(((int)TbakLabaRugiColumn.Tahun - 1))?string.Empty:(System.String)reader[((int)TbakLabaRugiColumn.Tahun - 1)]).ToString()).Append("|").Append((reader.IsDBNull(((int)TbakLabaRugiColumn.NoAkun - 1))?string.Empty:(System.String)reader[((int)TbakLabaRugiColumn.NoAkun - 1)]).ToString()).ToString();
					// With tracking enabled, the same key may return an instance already held in
					// memory, rather than a new one.
					c = EntityManager.LocateOrCreate<AlneVan.Entities.TbakLabaRugi>(
					key.ToString(), // EntityTrackingKey
					"TbakLabaRugi",	//Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity instance
					currentProvider.EnableEntityTracking); // Should track returned instance?
				}
				else
				{
					c = new AlneVan.Entities.TbakLabaRugi();
				}
				
                // Reader values overwrite the entity only in these cases: tracking is off; the
                // entity is Added; the policy is PreserveChanges and the entity is Unchanged; or
                // the policy is DiscardChanges and the entity is Unchanged or Changed. In every
                // other case, for example a Changed entity under PreserveChanges, the tracked
                // instance is added to the list with its local edits intact.
                if (!enableEntityTracking ||
                c.EntityState == EntityState.Added ||
                (enableEntityTracking && 
                    ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
                || (currentLoadPolicy == LoadPolicy.DiscardChanges && 
                    (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))))
                )
                {
                    // Events are suppressed so that the bulk assignments below do not raise
                    // per-property change notifications.
                    c.SuppressEntityEvents = true;
					// This is a direct cast. A DBNull in this key column would throw an
					// InvalidCastException, whereas the tracking key above tolerates DBNull.
					c.Tahun = (System.String)reader[((int)TbakLabaRugiColumn.Tahun - 1)];
					// The Original values record the key as loaded. They are kept separate from
					// the current key so that the stored row can still be addressed if the key is
					// edited later.
					c.OriginalTahun = c.Tahun;
					c.NoAkun = (System.String)reader[((int)TbakLabaRugiColumn.NoAkun - 1)];
					c.OriginalNoAkun = c.NoAkun;
					// A DBNull in the database maps to a null decimal rather than zero.
					c.Debet = (reader.IsDBNull(((int)TbakLabaRugiColumn.Debet - 1)))?null:(System.Decimal?)reader[((int)TbakLabaRugiColumn.Debet - 1)];
					c.Kredit = (reader.IsDBNull(((int)TbakLabaRugiColumn.Kredit - 1)))?null:(System.Decimal?)reader[((int)TbakLabaRugiColumn.Kredit - 1)];
					c.EntityTrackingKey = key;
					// Accepting changes marks the freshly loaded values as the unchanged baseline.
					// It must come after all assignments, or the entity would look modified.
					c.AcceptChanges();
                    // Events are re-enabled only after AcceptChanges. If an exception is thrown
                    // above, they stay suppressed on this instance.
                    c.SuppressEntityEvents = false;
                }
				// The entity is added whether or not it was overwritten. The list can therefore
				// mix fresh values with preserved local edits.
				rows.Add(c);				
			} // for
			
			return rows;
		}
				
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbakLabaRugi"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to load the data from.</param>
		/// <param name="entity"><see cref="AlneVan.Entities.TbakLabaRugi"/> object to refresh.</param>		
        public static void RefreshEntity(IDataReader reader, AlneVan.Entities.TbakLabaRugi entity) 
		{            
			// Only the first row is read. With no row, the entity is left as it was, and
			// AcceptChanges is not called.
			if (!reader.Read())
				return;
				
			// Current values are read by ordinal while the originals are read by column name. Both
			// must resolve to the same column.
			entity.Tahun = (System.String)reader[((int)TbakLabaRugiColumn.Tahun - 1)];
			entity.OriginalTahun = (System.String)reader["Tahun"];
			entity.NoAkun = (System.String)reader[((int)TbakLabaRugiColumn.NoAkun - 1)];
			entity.OriginalNoAkun = (System.String)reader["NoAkun"];
			entity.Debet = (reader.IsDBNull(((int)TbakLabaRugiColumn.Debet - 1)))?null:(System.Decimal?)reader[((int)TbakLabaRugiColumn.Debet - 1)];
			entity.Kredit = (reader.IsDBNull(((int)TbakLabaRugiColumn.Kredit - 1)))?null:(System.Decimal?)reader[((int)TbakLabaRugiColumn.Kredit - 1)];
			// Resets the change state so the refreshed values become the new baseline.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbakLabaRugi"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance to load the data from.</param>		
		/// <param name="entity"><see cref="AlneVan.Entities.TbakLabaRugi"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.TbakLabaRugi entity)
		{
			// Only the first row of the first table is used. An empty DataSet or an empty table
			// throws here, before the entity is touched.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
         
			entity.Tahun = (System.String)dataRow["Tahun"];
			entity.OriginalTahun = (System.String)dataRow["Tahun"];
			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.OriginalNoAkun = (System.String)dataRow["NoAkun"];
			// Convert.IsDBNull is checked first because casting DBNull to a decimal would throw.
			entity.Debet = Convert.IsDBNull(dataRow["Debet"]) ? null : (System.Decimal?)dataRow["Debet"];
			entity.Kredit = Convert.IsDBNull(dataRow["Kredit"]) ? null : (System.Decimal?)dataRow["Kredit"];
			// Resets the change state so the refreshed values become the new baseline.
			entity.AcceptChanges();
        }
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in the <see cref="AlneVan.Entities.TbakLabaRugi"/> object.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="AlneVan.Entities.TbakLabaRugi"/> object to load.</param>
		/// <param name="deep">Boolean. True = Deep Load, False = Shallow Load</param>
		/// <param name="deepLoadType">Assembly Property Settings.  Pass in either inlcude, exclude. </param>
		/// <param name="childTypes">AlneVan.Entities.TbakLabaRugi Property Types The types cooresponding to the properties in the type[] array that should be loaded.</param>
		/// <param name="innerList">A Hashtable of child types and child instances to prevent circular references. This parameter is passed in to the DeepLoad
		/// Implementations to ensure that an child property that references and is referenced by the same object does not cause an unending recursion. If null is passed to the
		/// DeepLoad implementation, an empty Hashtable is passed to the implementation and the reference is added by the implementation after instantiation but prior
		/// to loading children to prevent unending recursion.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbakLabaRugi entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, and no exception is thrown.
			if (entity == null)
				return;
			
			// No handlers are ever added to this dictionary, so the loop below runs zero times and
			// no child collections are loaded.
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
		
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				// Each value is expected to be an object[] argument list for its delegate. A value
				// of any other type would fail this cast.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion DeepLoad Methods
		
        #region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="AlneVan.Entities.TbakLabaRugi"/> object with criteria based of the child 
		/// property collections only N Levels Deep based.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child property collections in the <see cref="AlneVan.Entities.TbakLabaRugi"/> object.
		/// <code>
		/// // Save the entire object graph 3 levels deep
		/// TransactionManager transactionManager = null;  // Pass in txmgr to use Transaction, null for no transaction	
		/// DeepSaveType deepSaveType = DeepSaveType.IncludeChildren;
		/// Type[] childTypes = new Type[]{ typeof(TList<AlsoKnownAs>, typeof(TList<Addresses>))};
		/// DataRepository.DownloadProvider.DeepSave(transactionManager, entity, 3, deepSaveType, childTypes);
		/// </code>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="AlneVan.Entities.TbakLabaRugi"/></param>
		/// <param name="deepSaveType">Assembly Property Settings.  Pass in either inlcude, exclude. </param>
		/// <param name="childTypes">AlneVan.Entities.TbakLabaRugi Property Types The types cooresponding to the properties in the type[] array that should be loaded.</param>
		/// <param name="innerList">A Hashtable of child types and child instances to prevent circular references. This parameter is passed in to the DeepSave
		/// Implementations to ensure that an child property that references and is referenced by the same object does not cause an unending recursion. If null is passed to the
		/// DeepSave implementation, an empty Hashtable is passed to the implementation and the reference is added by the implementation after instantiation but prior
		/// to Saving children to prevent unending recursion.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbakLabaRugi entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{			
			// Returns false for a null entity, so that case can be told apart from a completed
			// save.
			if (entity == null)
				return false;
			
			// A non-deleted entity is saved before its children, so that a parent row exists
			// first.
			if(!entity.IsDeleted)
				Save(transactionManager, entity);
			// No handlers are ever added, so the child loop does nothing here.
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			// A deleted entity is saved after its children, so that dependent rows go first.
			if(entity.IsDeleted)
				Save(transactionManager, entity);
			deepHandles = null;
			
			// Returns true whether or not the Save calls succeeded, because their results are not
			// checked.
			return true;
		}
		#endregion "DeepSave Methods"
	}
	
	#region TbakLabaRugiFilterBuilder
	
	///<summary>
	///Represents a Filter used for select queries (WHERE SQL clause) for the SQL provider
	///</summary>
	

	[CLSCompliant(true)]
	public class TbakLabaRugiFilterBuilder : SqlFilterBuilder<TbakLabaRugiColumn>
	{
		#region Constructors

		/// <summary>
		/// 	Initializes a new instance of the <c>TbakLabaRugiFilterBuilder</c> class.
		/// </summary>
		public TbakLabaRugiFilterBuilder() : base() { }

		/// <summary>
		/// 	Initializes a new instance of the <c>TbakLabaRugiFilterBuilder</c> class.
		/// </summary>
		public TbakLabaRugiFilterBuilder(bool ignoreCase)  : base(ignoreCase) { }

		/// <summary>
		/// 	Initializes a new instance of the <c>TbakLabaRugiFilterBuilder</c> class.
		/// </summary>
		public TbakLabaRugiFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
	}
	
	#endregion 

	#region TbakLabaRugiParameterBuilder
	
	///<summary>
	///Represents a Filter used for select queries (WHERE SQL clause) for the SQL provider
	///with ParameterQueries
	///</summary>
	[CLSCompliant(true)]
	public class TbakLabaRugiParameterBuilder : ParameterizedSqlFilterBuilder<TbakLabaRugiColumn>
	{
		#region Constructors

		/// <summary>
		/// 	Initializes a new instance of the <c>TbakLabaRugiParameterBuilder</c> class.
		/// </summary>
		public TbakLabaRugiParameterBuilder() : base() { }

		/// <summary>
		/// 	Initializes a new instance of the <c>TbakLabaRugiParameterBuilder</c> class.
		/// </summary>
		public TbakLabaRugiParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
	
		/// <summary>
		/// 	Initializes a new instance of the <c>TbakLabaRugiParameterBuilder</c> class.
		/// </summary>
		public TbakLabaRugiParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	#endregion

	#region TbakLabaRugiSortBuilder
	
	///<summary>
	///Represents a Sort Clause used for select queries (ORDER BY SQL clause) for the SQL provider.
	///</summary>
	///<remarks>
	///This Object Model makes it simple to build parameterized dynamic 
	///queries using the .Append() method. It then spits out the Parameters collection
	///as well as a SortExpression you can use to query the database.
	///</remarks>
	[CLSCompliant(true)]
	public class TbakLabaRugiSortBuilder : SqlSortBuilder<TbakLabaRugiColumn>
	{		
		#region Constructors
		/// <summary>
		/// The sort builder adds no behaviour of its own beyond binding the base builder to the
		/// TbakLabaRugiColumn enum.
		/// </summary>
		public TbakLabaRugiSortBuilder() : base() { }
		#endregion Constructors
	}

	#endregion
	
	
	#region TbakLabaRugiProvider
	
	/// <summary>
	/// Represents a DataAccessLayer class that provides access to the Database.
	/// TbakLabaRugi for 3-Tier
	/// </summary>
	public abstract class TbakLabaRugiProviderBase : AlneVan.Data.Bases.TbakLabaRugiProviderBaseCore
	{
	} // end class
	#endregion
}
