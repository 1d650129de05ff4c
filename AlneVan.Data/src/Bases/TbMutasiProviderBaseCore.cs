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
	/// This class is the base class for any <see cref="TbMutasiProviderBase"/> implementation.
	/// It exposes the methods to get the total number of <see cref="TbMutasi"/> records available. 
	///</summary>
	public abstract class TbMutasiProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbMutasi, AlneVan.Entities.TbMutasiKey>
	{		
		#region Get By Primary Key
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">The start row index. Pass zero to get from the first row</param>
		/// <param name="pageLength">The number of records to retrieve.</param>
		/// <returns>A <see cref="AlneVan.Entities.TbMutasi"/> instance.</returns>
		public override AlneVan.Entities.TbMutasi Get(TransactionManager transactionManager, AlneVan.Entities.TbMutasiKey key, int start, int pageLength)
		{
			// The key must not be null, because its KodeMutasi is read before any lookup. Paging
			// values pass through unchanged to the key lookup.
			return GetByKodeMutasi(transactionManager, key.KodeMutasi, start, pageLength);
		}
		
		#endregion
		
		#region Abstract methods
		
		#region GetByKodeMutasi
		
		/// <summary>
		///  This method wrap the '_TbMutasi_GetByKodeMutasi' stored procedure. 
		///  Get all rows with <see cref="AlneVan.Entities.TbMutasi"/> objects. 
		/// </summary>
		/// <param name="_kodeMutasi">Optional search key for the query. Pass null to return all rows.</param>
		/// <returns>A <see cref="AlneVan.Entities.TbMutasi"/> instance.</returns>
		public AlneVan.Entities.TbMutasi GetByKodeMutasi(string _kodeMutasi)
		{
			// The count is only needed to satisfy the out parameter of the full overload, and it
			// is discarded.
			int count = -1;
			// A null transaction manager and a page length of int.MaxValue ask for every matching
			// row from the first one, outside any caller transaction.
			return GetByKodeMutasi(null,_kodeMutasi, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///  This method wrap the '_TbMutasi_GetByKodeMutasi' stored procedure. 
		///  Get all rows with <see cref="AlneVan.Entities.TbMutasi"/> objects. 
		/// </summary>
		/// <remarks>Pass zero for both the <c>start</c> and <c>pagelength</c> parameters to return all rows.</remarks>
		/// <param name="_kodeMutasi">Optional search key for the query. Pass null to return all rows.</param>
		/// <param name="start">The start row index. Pass zero to get from the first row</param>
		/// <param name="pageLength">The number of records to retrieve.</param>
		/// <returns>A <see cref="AlneVan.Entities.TbMutasi"/> instance.</returns>
		public AlneVan.Entities.TbMutasi GetByKodeMutasi(string _kodeMutasi, int start, int pageLength)
		{
			// The count is only a placeholder for the out parameter, and its value is ignored.
			int count = -1;
			return GetByKodeMutasi(null, _kodeMutasi, start, pageLength, out count);
		}
		
		/// <summary>
		///  This method wrap the '_TbMutasi_GetByKodeMutasi' stored procedure. 
		///  Get all rows with <see cref="AlneVan.Entities.TbMutasi"/> objects. 
		/// </summary>
		/// <param name="_kodeMutasi">Optional search key for the query. Pass null to return all rows.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, may not be null.</param>
		/// <returns>A <see cref="AlneVan.Entities.TbMutasi"/> instance.</returns>
		public AlneVan.Entities.TbMutasi GetByKodeMutasi(TransactionManager transactionManager, string _kodeMutasi)
		{
			// The count is discarded. Start 0 with int.MaxValue means no paging limit, but the
			// caller's transaction is kept.
			int count = -1;
			return GetByKodeMutasi(transactionManager, _kodeMutasi, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///  This method wrap the '_TbMutasi_GetByKodeMutasi' stored procedure. 
		///  Get all rows with <see cref="AlneVan.Entities.TbMutasi"/> objects. 
		/// </summary>
		/// <remarks>Pass zero for both the <c>start</c> and <c>pagelength</c> parameters to return all rows.</remarks>
		/// <param name="_kodeMutasi">Optional search key for the query. Pass null to return all rows.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, may not be null.</param>
		/// <param name="start">The start row index. Pass zero to get from the first row</param>
		/// <param name="pageLength">The number of records to retrieve.</param>
		/// <returns>A <see cref="AlneVan.Entities.TbMutasi"/> instance.</returns>
		public AlneVan.Entities.TbMutasi GetByKodeMutasi(TransactionManager transactionManager, string _kodeMutasi, int start, int pageLength)
		{
			// The count is discarded, so callers that need the total must use the overload with
			// the out parameter.
			int count = -1;
			return GetByKodeMutasi(transactionManager, _kodeMutasi, start, pageLength, out count);
		}
						
		/// <summary>
		///  This method wrap the '_TbMutasi_GetByKodeMutasi' stored procedure. 
		///  Get all rows with <see cref="AlneVan.Entities.TbMutasi"/> objects. 
		/// </summary>
		/// <param name="_kodeMutasi">Optional search key for the query. Pass null to return all rows.</param>
		/// <remarks>Pass zero for both the <c>start</c> and <c>pagelength</c> parameters to return all rows.</remarks>
		/// <param name="start">The start row index. Pass zero to get from the first row</param>
		/// <param name="pageLength">The number of records to retrieve.</param>
		/// <param name="count">The total number of rows available in the datadource.</param>
		/// <returns>A <see cref="AlneVan.Entities.TbMutasi"/> instance.</returns>
		public AlneVan.Entities.TbMutasi GetByKodeMutasi(string _kodeMutasi, int start, int pageLength, out int count)
		{
			// This passes a null transaction manager, so the abstract overload decides how to run
			// without a caller transaction.
			return GetByKodeMutasi(null, _kodeMutasi, start, pageLength, out count);
		}
		
		/// <summary>
		///  This method wrap the '_TbMutasi_GetByKodeMutasi' stored procedure. 
		///  Get all rows with <see cref="AlneVan.Entities.TbMutasi"/> objects. 
		/// </summary>
		/// <param name="_kodeMutasi">Optional search key for the query. Pass null to return all rows.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, may not be null.</param>
		/// <remarks>Pass zero for both the <c>start</c> and <c>pagelength</c> parameters to return all rows.</remarks>
		/// <param name="start">The start row index. Pass zero to get from the first row</param>
		/// <param name="pageLength">The number of records to retrieve.</param>
		/// <param name="count">The total number of rows available in the datadource.</param>
		/// <returns>A <see cref="AlneVan.Entities.TbMutasi"/> instance.</returns>
		public abstract AlneVan.Entities.TbMutasi GetByKodeMutasi(TransactionManager transactionManager, string _kodeMutasi, int start, int pageLength, out int count);
		
		#endregion
		
		#region Delete
		
		/// <summary>
		///	This method wrap the '_TbMutasi_Delete' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, may not be null.</param>
		/// <param name="_kodeMutasi">A <see cref="System.String"/> instance.</param>
		/// <remarks>Deletes a record, using an Original_ColumnName parameter for concurrency checking</remarks>
		public abstract bool Delete(TransactionManager transactionManager, string _kodeMutasi);
		
		/// <summary>
        ///	This method wrap the '_TbMutasi_Delete' stored procedure. 
        ///	Deletes a record, using an Original_ColumnName parameter for concurrency checking<br>
        /// </summary>
		/// <param name="_kodeMutasi">A <see cref="System.String"/> instance.</param>
		public bool Delete(string _kodeMutasi)
		{
			// This runs the delete with a null transaction manager. Callers that must roll back
			// together with other work should use the overload that takes one.
			return Delete(null, _kodeMutasi);
		}		
		
		/// <summary>
		///	This method wrap the '_TbMutasi_Delete' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, may not be null.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deletes a record, using an Original_ColumnName parameter for concurrency checking</remarks>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbMutasiKey key)
		{
			// The key must not be null. Only its KodeMutasi column is used to pick the row.
			return Delete(transactionManager, key.KodeMutasi);
		}
		
		#endregion
		
		#endregion
		
		#region Fill
		
		/// <summary>
		/// Fill a TList<TbMutasi> From a pre-opened DataReader. 
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> instance.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">The start row index. Pass zero to get from the first row.</param>
		/// <param name="pageLength">The number of records to retrieve.</param>
		public static AlneVan.Entities.TList<AlneVan.Entities.TbMutasi> Fill(IDataReader reader, AlneVan.Entities.TList<AlneVan.Entities.TbMutasi> rows, int start, int pageLength)
		{
            // Provider settings are read once per call, so every row in one fill follows the same
            // factory, tracking and load policy, even if the provider changes meanwhile.
            NetTiersProvider currentProvider = DataRepository.Provider;
            bool useEntityFactory = currentProvider.UseEntityFactory;
            bool enableEntityTracking = currentProvider.EnableEntityTracking;
            LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;

		    // advance to the starting row
		    for (int i = 0; i < start; i++)
		    {
		        // If the reader runs out while skipping, the list comes back unchanged and nothing
		        // is added. For example, start 10 on 4 rows adds nothing.
		        if (!reader.Read())
		            return rows; // not enough rows, just return
		    }

		    // At most pageLength rows are added after the skipped ones. With pageLength 0 the loop
		    // body never runs.
		    for (int i = 0; i < pageLength; i++)
		    {
		        if (!reader.Read())
					break; // we are done
                // The key stays null when the entity factory is off, so the entity's
                // EntityTrackingKey is then set to null.
                string key = null;
                
                AlneVan.Entities.TbMutasi c = null;
                if (useEntityFactory)
                {
                    // The tracking key is the type name, a bar, and column 0, for example
                    // "TbMutasi|M001". A null column 0 gives "TbMutasi|".
                    key = new System.Text.StringBuilder("TbMutasi")
                    	.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[0]).ToString();
					// With tracking on, this can hand back an instance already held by the entity
					// manager rather than a new one, so edits made elsewhere may live on it.
					c = EntityManager.LocateOrCreate<TbMutasi>(
					key.ToString(),
					"TbMutasi",
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
                }
                else
                {
                    // Without the factory, each row gets a fresh instance, and none is shared
                    // between calls.
                    c = new AlneVan.Entities.TbMutasi();
                }
		        // The row values are written only if tracking is off, or the instance is new
		        // (Added), or the load policy allows it. PreserveChanges allows only Unchanged
		        // instances, and DiscardChanges allows Unchanged and Changed ones. Any other
		        // tracked instance keeps its own values but is still added to the list below.
		        if (!enableEntityTracking ||
                    c.EntityState == EntityState.Added ||
		            (enableEntityTracking && ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
		            (currentLoadPolicy == LoadPolicy.DiscardChanges &&
                     (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))))
                {
		        // Entity events are switched off while the columns are copied, so that loading
		        // does not raise change notifications for each property.
		        c.SuppressEntityEvents = true;
				// Columns are read by position 0 to 7, so the stored procedure's select list must
				// keep this exact order. Column 0 is cast without a null check, so the key column
				// must never be null.
				c.KodeMutasi = (System.String)reader[0];
				// The loaded key is kept as the original value, which later updates and deletes
				// use to find the row even if KodeMutasi is edited.
				c.OriginalKodeMutasi = c.KodeMutasi;
				// Nullable columns map DBNull to null. Each cast must match the column's database
				// type, or an InvalidCastException is thrown.
				c.Tanggal = (reader.IsDBNull(1))?null:(System.DateTime?)reader[1];
				c.KodeBarang = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.MutasiKeluar = (reader.IsDBNull(3))?null:(System.Decimal?)reader[3];
				c.MutasiMasuk = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
				c.MutasiAkhir = (reader.IsDBNull(5))?null:(System.Decimal?)reader[5];
				c.Hpp = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
				c.Keterangan = (reader.IsDBNull(7))?null:(System.String)reader[7];
					        c.EntityTrackingKey = key;
					        // This marks the freshly loaded values as the clean state, so they are
					        // not treated as pending edits on the next save.
					        c.AcceptChanges();
		        // Events are turned back on only after AcceptChanges, so listeners see an entity
		        // that is already clean.
		        c.SuppressEntityEvents = false;
                }
		        // Every row read is added, whether or not its values were overwritten above.
		        rows.Add(c);
		    }
		    
		    // The same list passed in is returned, with the new rows appended after any it already
		    // held.
		    return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbMutasi"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <remarks>Overwrites any pending changes if any.</remarks>
		/// <param name="reader">An open IDataReader that is positioned on the correct record.</param>
		/// <param name="entity">The object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.TbMutasi entity)
		{
		   // This method advances the reader itself, so the reader must be positioned before the
		   // record. If there is no row, the entity is left untouched, and the caller is not told.
		   if (!reader.Read()) return;
		   
			// Columns are read by position, and the original key by the name "KodeMutasi". Both
			// must still exist in the result.
			entity.KodeMutasi = (System.String)reader[0];
			entity.OriginalKodeMutasi = (System.String)reader["KodeMutasi"];
			entity.Tanggal = (reader.IsDBNull(1))?null:(System.DateTime?)reader[1];
			entity.KodeBarang = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.MutasiKeluar = (reader.IsDBNull(3))?null:(System.Decimal?)reader[3];
			entity.MutasiMasuk = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
			entity.MutasiAkhir = (reader.IsDBNull(5))?null:(System.Decimal?)reader[5];
			entity.Hpp = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
			entity.Keterangan = (reader.IsDBNull(7))?null:(System.String)reader[7];
			// This accepts the reloaded values as the clean state and drops any pending edits on
			// the entity.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbMutasi"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <remarks>Overwrites any pending changes if any.</remarks>
		/// <param name="dataSet">The <see cref="DataSet"/> instance that contains the data to refresh.</param>
		/// <param name="entity">The object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.TbMutasi entity)
		{
			// Only the first row of the first table is used. An empty table throws rather than
			// leaving the entity alone.
			DataRow row = dataSet.Tables[0].Rows[0];
			// Unlike the reader overload, this one looks up columns by name, so the column names
			// in the data set must match these strings.
			entity.KodeMutasi = (System.String)row["KodeMutasi"];
			entity.OriginalKodeMutasi = (System.String)row["KodeMutasi"];
			entity.Tanggal = (Convert.IsDBNull(row["Tanggal"]))?null:(System.DateTime?)row["Tanggal"];
			entity.KodeBarang = (Convert.IsDBNull(row["KodeBarang"]))?null:(System.String)row["KodeBarang"];
			entity.MutasiKeluar = (Convert.IsDBNull(row["MutasiKeluar"]))?null:(System.Decimal?)row["MutasiKeluar"];
			entity.MutasiMasuk = (Convert.IsDBNull(row["MutasiMasuk"]))?null:(System.Decimal?)row["MutasiMasuk"];
			entity.MutasiAkhir = (Convert.IsDBNull(row["MutasiAkhir"]))?null:(System.Decimal?)row["MutasiAkhir"];
			entity.Hpp = (Convert.IsDBNull(row["HPP"]))?null:(System.Decimal?)row["HPP"];
			entity.Keterangan = (Convert.IsDBNull(row["Keterangan"]))?null:(System.String)row["Keterangan"];
			// The refreshed values become the entity's unchanged baseline.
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
		/// <param name="entity"><see cref="AlneVan.Entities.TbMutasi"/> instance.</param>
		/// <param name="deep">Deep load with property collections</param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType.IncludeChildren"/> will include child property types\<br/>
		/// <see cref="DeepLoadType.ExcludeChildren"/> excludes child property types.
		/// </param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects ignored when <c>DeepLoadType.IncludeChildren</c> is passed in.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbMutasi entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without an error.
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
		/// Deep Save the entire object graph of the <see cref="AlneVan.Entities.TbMutasi"/> object
		/// using the gen<strong>eric/strong> enumeration <see cref="DeepSaveType"/>.
		/// Child objects can be included or excluded from the graph.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> instance</param>
		/// <param name="entity"><see cref="AlneVan.Entities.TbMutasi"/> instance</param>
		/// <param name="deepSaveType">
		///		<see cref="DeepSaveType.IncludeChildren"/> will include child property types,</br>
		///		<see cref="DeepSaveType.ExcludeChildren"/> excludes child property types.
		/// </param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects to ignore when <c>deepSaveType</c> equals <see cref="DeepSaveType.IncludeChildren"/></param>
		/// <param name="innerList">A collection of child <see cref="IEntity"/> objects.</param>
		/// <returns>Returns true if save operation executes successfully</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbMutasi entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
		    // A null entity reports false, and nothing is saved.
		    if (entity == null)
			    return false;
			
			// An entity that is not being deleted is saved before its children are processed, so
			// its row exists before any dependent work runs.
			if(!entity.IsDeleted)
				Save(transactionManager, entity);
			
			// Each entry pairs a delegate with its argument array, and every entry is invoked in
			// turn. The value must be an object array or the cast fails.
			Dictionary <string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();
			foreach ( KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Save the root item if it is marked as deleted.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			deepHandles = null;
			
			// This returns true for any non-null entity. Save results are not checked here.
			return true;
		}
		#endregion
		
	} // End Class
	
	#region TbMutasiSortBuilder
	
	/// <summary>
	/// Encapsulates functionality to conveniently build a SQL sort expression.
	/// </summary>
	[CLSCompliant(true)]
	public class TbMutasiSortBuilder : SqlSortBuilder<TbMutasiColumn>
	{
		/// <summary>
		/// Creates an instance of the <see cref="TbMutasiSortBuilder"/> class.
		/// </summary>
		public TbMutasiSortBuilder() : base() {}
	}
	
	#endregion TbMutasiSortBuilder

} // End Namespace
