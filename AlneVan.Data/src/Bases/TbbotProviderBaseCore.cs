#region Using Directives
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
#endregion

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbbotProviderBase"/> implementation.
	/// It exposes the methods to get the total number of <see cref="Tbbot"/> records available. 
	///</summary>
	public abstract class TbbotProviderBaseCore : EntityProviderBase<AlneVan.Entities.Tbbot, AlneVan.Entities.TbbotKey>
	{		
		#region Get By Primary Key
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">The start row index. Pass zero to get from the first row</param>
		/// <param name="pageLength">The number of records to retrieve.</param>
		/// <returns>A <see cref="AlneVan.Entities.Tbbot"/> instance.</returns>
		public override AlneVan.Entities.Tbbot Get(TransactionManager transactionManager, AlneVan.Entities.TbbotKey key, int start, int pageLength)
		{
			// The key must not be null, because its Notelepon is read first. Paging values pass
			// through unchanged.
			return GetByNotelepon(transactionManager, key.Notelepon, start, pageLength);
		}
		
		#endregion
		
		#region Abstract methods
		
		#region GetByNotelepon
		
		/// <summary>
		///  This method wrap the '_Tbbot_GetByNotelepon' stored procedure. 
		///  Get all rows with <see cref="AlneVan.Entities.Tbbot"/> objects. 
		/// </summary>
		/// <param name="_notelepon">Optional search key for the query. Pass null to return all rows.</param>
		/// <returns>A <see cref="AlneVan.Entities.Tbbot"/> instance.</returns>
		public AlneVan.Entities.Tbbot GetByNotelepon(string _notelepon)
		{
			// The count only satisfies the out parameter and is discarded.
			int count = -1;
			// A null transaction manager with start 0 and int.MaxValue requests all matching rows
			// outside any caller transaction.
			return GetByNotelepon(null,_notelepon, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///  This method wrap the '_Tbbot_GetByNotelepon' stored procedure. 
		///  Get all rows with <see cref="AlneVan.Entities.Tbbot"/> objects. 
		/// </summary>
		/// <remarks>Pass zero for both the <c>start</c> and <c>pagelength</c> parameters to return all rows.</remarks>
		/// <param name="_notelepon">Optional search key for the query. Pass null to return all rows.</param>
		/// <param name="start">The start row index. Pass zero to get from the first row</param>
		/// <param name="pageLength">The number of records to retrieve.</param>
		/// <returns>A <see cref="AlneVan.Entities.Tbbot"/> instance.</returns>
		public AlneVan.Entities.Tbbot GetByNotelepon(string _notelepon, int start, int pageLength)
		{
			// The count is a discarded placeholder for the out parameter.
			int count = -1;
			return GetByNotelepon(null, _notelepon, start, pageLength, out count);
		}
		
		/// <summary>
		///  This method wrap the '_Tbbot_GetByNotelepon' stored procedure. 
		///  Get all rows with <see cref="AlneVan.Entities.Tbbot"/> objects. 
		/// </summary>
		/// <param name="_notelepon">Optional search key for the query. Pass null to return all rows.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, may not be null.</param>
		/// <returns>A <see cref="AlneVan.Entities.Tbbot"/> instance.</returns>
		public AlneVan.Entities.Tbbot GetByNotelepon(TransactionManager transactionManager, string _notelepon)
		{
			// This reads with no paging limit inside the caller's transaction. The total count is
			// thrown away.
			int count = -1;
			return GetByNotelepon(transactionManager, _notelepon, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///  This method wrap the '_Tbbot_GetByNotelepon' stored procedure. 
		///  Get all rows with <see cref="AlneVan.Entities.Tbbot"/> objects. 
		/// </summary>
		/// <remarks>Pass zero for both the <c>start</c> and <c>pagelength</c> parameters to return all rows.</remarks>
		/// <param name="_notelepon">Optional search key for the query. Pass null to return all rows.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, may not be null.</param>
		/// <param name="start">The start row index. Pass zero to get from the first row</param>
		/// <param name="pageLength">The number of records to retrieve.</param>
		/// <returns>A <see cref="AlneVan.Entities.Tbbot"/> instance.</returns>
		public AlneVan.Entities.Tbbot GetByNotelepon(TransactionManager transactionManager, string _notelepon, int start, int pageLength)
		{
			// The count is discarded, so use the out overload when the total is needed.
			int count = -1;
			return GetByNotelepon(transactionManager, _notelepon, start, pageLength, out count);
		}
						
		/// <summary>
		///  This method wrap the '_Tbbot_GetByNotelepon' stored procedure. 
		///  Get all rows with <see cref="AlneVan.Entities.Tbbot"/> objects. 
		/// </summary>
		/// <param name="_notelepon">Optional search key for the query. Pass null to return all rows.</param>
		/// <remarks>Pass zero for both the <c>start</c> and <c>pagelength</c> parameters to return all rows.</remarks>
		/// <param name="start">The start row index. Pass zero to get from the first row</param>
		/// <param name="pageLength">The number of records to retrieve.</param>
		/// <param name="count">The total number of rows available in the datadource.</param>
		/// <returns>A <see cref="AlneVan.Entities.Tbbot"/> instance.</returns>
		public AlneVan.Entities.Tbbot GetByNotelepon(string _notelepon, int start, int pageLength, out int count)
		{
			// This passes a null transaction manager to the abstract overload.
			return GetByNotelepon(null, _notelepon, start, pageLength, out count);
		}
		
		/// <summary>
		///  This method wrap the '_Tbbot_GetByNotelepon' stored procedure. 
		///  Get all rows with <see cref="AlneVan.Entities.Tbbot"/> objects. 
		/// </summary>
		/// <param name="_notelepon">Optional search key for the query. Pass null to return all rows.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, may not be null.</param>
		/// <remarks>Pass zero for both the <c>start</c> and <c>pagelength</c> parameters to return all rows.</remarks>
		/// <param name="start">The start row index. Pass zero to get from the first row</param>
		/// <param name="pageLength">The number of records to retrieve.</param>
		/// <param name="count">The total number of rows available in the datadource.</param>
		/// <returns>A <see cref="AlneVan.Entities.Tbbot"/> instance.</returns>
		public abstract AlneVan.Entities.Tbbot GetByNotelepon(TransactionManager transactionManager, string _notelepon, int start, int pageLength, out int count);
		
		#endregion
		
		#region Delete
		
		/// <summary>
		///	This method wrap the '_Tbbot_Delete' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, may not be null.</param>
		/// <param name="_notelepon">A <see cref="System.String"/> instance.</param>
		/// <remarks>Deletes a record, using an Original_ColumnName parameter for concurrency checking</remarks>
		public abstract bool Delete(TransactionManager transactionManager, string _notelepon);
		
		/// <summary>
        ///	This method wrap the '_Tbbot_Delete' stored procedure. 
        ///	Deletes a record, using an Original_ColumnName parameter for concurrency checking<br>
        /// </summary>
		/// <param name="_notelepon">A <see cref="System.String"/> instance.</param>
		public bool Delete(string _notelepon)
		{
			// This deletes with a null transaction manager, so it is not part of any caller
			// transaction.
			return Delete(null, _notelepon);
		}		
		
		/// <summary>
		///	This method wrap the '_Tbbot_Delete' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, may not be null.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deletes a record, using an Original_ColumnName parameter for concurrency checking</remarks>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbbotKey key)
		{
			// The key must not be null. Only Notelepon selects the row.
			return Delete(transactionManager, key.Notelepon);
		}
		
		#endregion
		
		#endregion
		
		#region Fill
		
		/// <summary>
		/// Fill a TList<Tbbot> From a pre-opened DataReader. 
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> instance.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">The start row index. Pass zero to get from the first row.</param>
		/// <param name="pageLength">The number of records to retrieve.</param>
		public static AlneVan.Entities.TList<AlneVan.Entities.Tbbot> Fill(IDataReader reader, AlneVan.Entities.TList<AlneVan.Entities.Tbbot> rows, int start, int pageLength)
		{
            // Settings are captured once, so one fill uses a single factory, tracking and load
            // policy for all rows.
            NetTiersProvider currentProvider = DataRepository.Provider;
            bool useEntityFactory = currentProvider.UseEntityFactory;
            bool enableEntityTracking = currentProvider.EnableEntityTracking;
            LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;

		    // advance to the starting row
		    for (int i = 0; i < start; i++)
		    {
		        // Too few rows to reach start returns the list unchanged.
		        if (!reader.Read())
		            return rows; // not enough rows, just return
		    }

		    // At most pageLength rows are appended, and none if it is 0.
		    for (int i = 0; i < pageLength; i++)
		    {
		        if (!reader.Read())
					break; // we are done
                // The key stays null without the entity factory, so EntityTrackingKey ends up
                // null.
                string key = null;
                
                AlneVan.Entities.Tbbot c = null;
                if (useEntityFactory)
                {
                    // The key has the form "Tbbot|" followed by column 0, for example
                    // "Tbbot|0812". A null column 0 gives "Tbbot|".
                    key = new System.Text.StringBuilder("Tbbot")
                    	.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[0]).ToString();
					// With tracking on, an already tracked instance for the same key may be
					// returned instead of a new one.
					c = EntityManager.LocateOrCreate<Tbbot>(
					key.ToString(),
					"Tbbot",
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
                }
                else
                {
                    c = new AlneVan.Entities.Tbbot();
                }
		        // Values are copied only when tracking is off, the instance is Added, or the load
		        // policy permits its state. Other tracked instances keep their values but are
		        // still added to the list.
		        if (!enableEntityTracking ||
                    c.EntityState == EntityState.Added ||
		            (enableEntityTracking && ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
		            (currentLoadPolicy == LoadPolicy.DiscardChanges &&
                     (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))))
                {
		        // Events are silenced so that loading raises no per-property change notifications.
		        c.SuppressEntityEvents = true;
				// Columns are read by position 0 to 2, so the procedure's select order must stay
				// the same. Column 0 must never be null because it is cast directly.
				c.Notelepon = (System.String)reader[0];
				// The loaded key is kept as the original, so later updates and deletes still find
				// the row after Notelepon is edited.
				c.OriginalNotelepon = c.Notelepon;
				c.Nama = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.Telegramid = (reader.IsDBNull(2))?null:(System.String)reader[2];
					        c.EntityTrackingKey = key;
					        // This marks the loaded values as clean, so the next save does not
					        // treat them as edits.
					        c.AcceptChanges();
		        c.SuppressEntityEvents = false;
                }
		        // Every row read is added, even when its values were not overwritten.
		        rows.Add(c);
		    }
		    
		    return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.Tbbot"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <remarks>Overwrites any pending changes if any.</remarks>
		/// <param name="reader">An open IDataReader that is positioned on the correct record.</param>
		/// <param name="entity">The object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.Tbbot entity)
		{
		   // The reader is advanced here, so pass it positioned before the record. With no row,
		   // the entity is left as it was.
		   if (!reader.Read()) return;
		   
			entity.Notelepon = (System.String)reader[0];
			// The original key is read by the name "notelepon", so that column name must remain in
			// the result.
			entity.OriginalNotelepon = (System.String)reader["notelepon"];
			entity.Nama = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.Telegramid = (reader.IsDBNull(2))?null:(System.String)reader[2];
			// This drops pending edits and makes the reloaded values the baseline.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.Tbbot"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <remarks>Overwrites any pending changes if any.</remarks>
		/// <param name="dataSet">The <see cref="DataSet"/> instance that contains the data to refresh.</param>
		/// <param name="entity">The object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.Tbbot entity)
		{
			// Only the first row of the first table is read. An empty table throws.
			DataRow row = dataSet.Tables[0].Rows[0];
			// Columns are looked up by name here, so the names must match the data set exactly.
			entity.Notelepon = (System.String)row["notelepon"];
			entity.OriginalNotelepon = (System.String)row["notelepon"];
			entity.Nama = (Convert.IsDBNull(row["nama"]))?null:(System.String)row["nama"];
			entity.Telegramid = (Convert.IsDBNull(row["telegramid"]))?null:(System.String)row["telegramid"];
			entity.AcceptChanges();
		}
			
		#endregion
			
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the first-level child list collection (TList&lt;&gt;). To deep load the property collection, use DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes, innerList).
		/// </remarks>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity"><see cref="AlneVan.Entities.Tbbot"/> instance.</param>
		/// <param name="deep">Deep load with property collections</param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType.IncludeChildren"/> will include child property types\<br/>
		/// <see cref="DeepLoadType.ExcludeChildren"/> excludes child property types.
		/// </param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects ignored when <c>DeepLoadType.IncludeChildren</c> is passed in.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.Tbbot entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored.
			if (entity == null)
				return;		
			
			Dictionary <string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();
			foreach ( KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		#endregion 
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="AlneVan.Entities.Tbbot"/> object
		/// using the gen<strong>eric/strong> enumeration <see cref="DeepSaveType"/>.
		/// Child objects can be included or excluded from the graph.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> instance</param>
		/// <param name="entity"><see cref="AlneVan.Entities.Tbbot"/> instance</param>
		/// <param name="deepSaveType">
		///		<see cref="DeepSaveType.IncludeChildren"/> will include child property types,</br>
		///		<see cref="DeepSaveType.ExcludeChildren"/> excludes child property types.
		/// </param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects to ignore when <c>deepSaveType</c> equals <see cref="DeepSaveType.IncludeChildren"/></param>
		/// <param name="innerList">A collection of child <see cref="IEntity"/> objects.</param>
		/// <returns>Returns true if save operation executes successfully</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.Tbbot entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
		    // A null entity returns false without saving.
		    if (entity == null)
			    return false;
			
			// A live entity is saved before children are handled. A deleted one waits until after
			// them.
			if(!entity.IsDeleted)
				Save(transactionManager, entity);
			
			// Each entry's value must be an object array, because it is cast to one before the
			// delegate is invoked.
			Dictionary <string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();
			foreach ( KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Save the root item if it is marked as deleted.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			deepHandles = null;
			
			// This returns true for any non-null entity, whatever Save did.
			return true;
		}
		#endregion
		
	} // End Class
	
	#region TbbotSortBuilder
	
	/// <summary>
	/// Encapsulates functionality to conveniently build a SQL sort expression.
	/// </summary>
	[CLSCompliant(true)]
	public class TbbotSortBuilder : SqlSortBuilder<TbbotColumn>
	{
		/// <summary>
		/// Creates an instance of the <see cref="TbbotSortBuilder"/> class.
		/// </summary>
		public TbbotSortBuilder() : base() {}
	}
	
	#endregion TbbotSortBuilder

} // End Namespace
