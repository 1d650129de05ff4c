using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.Bases
{
	/// <summary>
	///	This class is the base class for any <see cref="AdminTypeProviderBase"/> implementation.
	///	It exposes predefined data access methods that works with the type defined as <c>AdminType</c> and all its properties.
	/// </summary>
	public abstract class AdminTypeProviderBaseCore : EntityProviderBase<AlneVan.Entities.AdminType, AlneVan.Entities.AdminTypeKey>
	{
		#region Get Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_adminType">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _adminType);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key parameters.
		///  	<br/>
		///  	<br/> 
		///		Records are returned in order indicated by the method's arguments.
		///		<br />
		///		Paging: Only the rows starting at index <c>start</c> are returned. 
		///		If the number of rows returned would exceed the <c>pageLength</c> parameter, paging occurs.
		///		The returned number of rows may be any number between 0 and <c>pageLength</c>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_adminType">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">  Number of rows to return.</param> 
		/// <returns>Returns an instance of the Entity class.</returns>
		public abstract AlneVan.Entities.AdminType GetByAdminType(TransactionManager transactionManager, System.String _adminType, int start, int pageLength, out int count);
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deletes based on primary key.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.AdminTypeKey key)
		{
			// Delegates with only the key's AdminType value, so the key object must be non-null
			// and carry the primary key.
			return Delete(transactionManager, key.AdminType);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _adminType)
		{
			// A null transaction manager means the call runs outside any caller-supplied
			// transaction.
			return Delete(null, _adminType);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key parameters.
		///  	<br/>
		///  	<br/>
		///		Paging: Only the rows starting at index <c>start</c> are returned. 
		///		If the number of rows returned would exceed the <c>pageLength</c> parameter, paging occurs.
		///		The returned number of rows may be any number between 0 and <c>pageLength</c>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Primary Key.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="start">Row number at which to start reading.</param> 
		/// <returns>Returns an instance of the Entity class.</returns>
		public override AlneVan.Entities.AdminType Get(TransactionManager transactionManager, AlneVan.Entities.AdminTypeKey key, int start, int pageLength)
		{
			// Routes to the four-argument overload, which discards the row count the abstract
			// overload reports.
			return GetByAdminType(transactionManager, key.AdminType, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key parameters.
		/// </summary>
		/// <param name="_adminType">. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.AdminType GetByAdminType(System.String _adminType)
		{
			// The -1 is only a placeholder for the out argument; the value the callee assigns
			// replaces it.
			int count = -1;
			// Start 0 with int.MaxValue as page length reads every matching row with no page
			// limit.
			return GetByAdminType(null,_adminType, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key parameters.
		///  	<br/>
		///  	<br/>
		///		Paging: Only the rows starting at index <c>start</c> are returned. 
		///		If the number of rows returned would exceed the <c>pageLength</c> parameter, paging occurs.
		///		The returned number of rows may be any number between 0 and <c>pageLength</c>.
		/// </summary>
		/// <param name="_adminType">. Primary Key.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.AdminType GetByAdminType(System.String _adminType, int start, int pageLength)
		{
			int count = -1;
			// No transaction manager is passed, so paging runs outside any caller transaction and
			// the count is dropped.
			return GetByAdminType(null, _adminType, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key parameters.
		/// </summary>
		/// <param name="_adminType">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.AdminType GetByAdminType(TransactionManager transactionManager, System.String _adminType)
		{
			int count = -1;
			// Same unbounded read as the parameterless form, but inside the supplied transaction.
			return GetByAdminType(transactionManager, _adminType, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key parameters.
		///  	<br/>
		///  	<br/>
		///		Paging: Only the rows starting at index <c>start</c> are returned. 
		///		If the number of rows returned would exceed the <c>pageLength</c> parameter, paging occurs.
		///		The returned number of rows may be any number between 0 and <c>pageLength</c>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_adminType">. Primary Key.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="start">Row number at which to start reading.</param> 
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.AdminType GetByAdminType(TransactionManager transactionManager, System.String _adminType, int start, int pageLength)
		{
			int count = -1;
			// The count from the abstract overload is received and then discarded.
			return GetByAdminType(transactionManager, _adminType, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key parameters.
		///  	<br/> 
		///  	<br/>
		///		Paging: Only the rows starting at index <c>start</c> are returned. 
		///		If the number of rows returned would exceed the <c>pageLength</c> parameter, paging occurs.
		///		The returned number of rows may be any number between 0 and <c>pageLength</c>.
		/// </summary>
		/// <param name="_adminType">. Primary Key.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.AdminType GetByAdminType(System.String _adminType, int start, int pageLength, out int count)
		{
			// Passes the caller's out parameter straight through, so the count comes from the
			// abstract overload.
			return GetByAdminType(null, _adminType, start, pageLength, out count);
		}
		#endregion
		
		#region Helper Functions
		/// <summary>
		/// Fill a TList&lt;AdminType&gt; With the Records of a Data Reader
		/// </summary>
		/// <param name="reader">An open generic Data Reader of any specific type capable of being casted to IDataReader</param>
		/// <param name="rows">The generic list of entities to be iterated</param>
		/// <param name="start">Row number at which to start reading</param>
		/// <param name="pageLength">Number of rows to return</param>
		public static TList<AdminType> Fill(IDataReader reader, TList<AdminType> rows, int start, int pageLength)
		{
			// Provider settings are read once per call, so every row in this page follows the same
			// factory, tracking and load-policy choice.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
						
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skips rows one at a time. If the reader runs out before reaching start, the list
				// is returned unchanged; start 5 on a 3-row result adds nothing.
				if (!reader.Read()) 
					return rows; // not enough rows, just return
			}
						
			// Reads at most pageLength rows after the skipped ones. For example, start 2 and
			// pageLength 3 over 10 rows adds rows 2, 3 and 4.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				
				string key = null;
				AlneVan.Entities.AdminType c = null;
				
				if (useEntityFactory)
				{
					// The tracking key is the type name, a bar and the key value. For example, a
					// key "A1" gives "AdminType|A1". A null in column 0 gives "AdminType|".
					key = new System.Text.StringBuilder("AdminType")
						.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[((int)AdminTypeColumn.AdminType)-1]).ToString();
					// May return an instance that is already tracked under this key, so its
					// EntityState decides below whether it is overwritten.
					c = EntityManager.LocateOrCreate<AdminType>(
					key.ToString(), // EntityTrackingKey
					"AdminType",    //Creational Type
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
				}
				else
				{
					// Without the factory, key stays null and each row gets a fresh instance,
					// which is in no tracking lookup.
					c = new AlneVan.Entities.AdminType();
				}
				
				// Overwrites from the row only when tracking is off, the instance is Added, or the
				// load policy allows it. PreserveChanges overwrites only Unchanged instances.
				// DiscardChanges also overwrites Changed ones. Any other tracked instance keeps
				// its values but is still added to the list.
				if (!enableEntityTracking || 
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && 
						((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) 
					|| (currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))
					))
				{
					// Suppresses entity events while fields are set, so loading does not raise
					// change events.
					c.SuppressEntityEvents = true;
					c.AdminType = (System.String)reader[((int)AdminTypeColumn.AdminType)-1];
					// Records the loaded key as the original so a later update can locate the row
					// even if AdminType is edited.
					c.OriginalAdminType = c.AdminType;
					
					c.EntityTrackingKey = key;
					// Marks the freshly loaded values as unchanged so they are not treated as
					// pending edits.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			}
			
			return rows;
		}
				
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.AdminType"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="System.Data.IDataReader"/> to use to refresh the entity.</param>
		/// <param name="entity">The <see cref="AlneVan.Entities.AdminType"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.AdminType entity)
		{
			// With no row to read, the entity is left exactly as it was.
			if (!reader.Read())
				return;
			
			entity.AdminType = (System.String)reader[((int)AdminTypeColumn.AdminType)-1];
			// The original key is read by column name, while the current key is read by ordinal.
			entity.OriginalAdminType = (System.String)reader["AdminType"];
			entity.AcceptChanges();
		}
		
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.AdminType"/> object from the DataSet.
		/// </summary>
		/// <param name="dataSet">The DataSet to use to refresh the entity.</param>
		/// <param name="entity">The <see cref="AlneVan.Entities.AdminType"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.AdminType entity)
		{
			// Uses only the first row of the first table. An empty table throws instead of
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.AdminType = (System.String)dataRow["AdminType"];
			entity.OriginalAdminType = (System.String)dataRow["AdminType"];
			entity.AcceptChanges();
		}
		#endregion	
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Composite ID properties (Primary Keys in the database schema)
		/// and you could get unintended results if you are not careful.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="AlneVan.Entities.AdminType"/> object to load.</param>
		/// <param name="deep">Boolean. True to 'deep load' the object.</param>
		/// <param name="deepLoadType">DeepLoadType Enumeration to Include|Exlude child filters.</param>
		/// <param name="childTypes">AlneVan.Entities.AdminType Property Collection Type Array To Include or Exclude from Load</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.AdminType entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{			
			if (entity == null)
				return;
				
			#region Deep load by DeepLoadType

			// Child-load handles would be collected here and run in the loop below.
			IDictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach(KeyValuePair<Delegate, object> kvp in deepHandles.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			
			deepHandles = null;
			
			#endregion
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="AlneVan.Entities.AdminType"/> instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">A <see cref="AlneVan.Entities.AdminType"/> instance.</param>
		/// <returns>Returns true if operations suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.AdminType entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// Returns false only for a null entity. Otherwise the result is always true.
			if (entity == null)
				return false;
				
			#region Deep Save ChildProperties

						
			// A live entity is saved before child handles run, so children can refer to a row that
			// already exists.
			if(!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			IDictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach(KeyValuePair<Delegate, object> kvp in deepHandles.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			
			// A deleted entity is saved only after child handles run, so dependents are handled
			// before the row itself goes.
			if(entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
			#endregion
			return true;
		}
		#endregion
	}
}
