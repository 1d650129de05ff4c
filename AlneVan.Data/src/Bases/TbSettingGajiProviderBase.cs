using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using AlneVan.Entities;
using AlneVan.Data;

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbSettingGajiProviderBase"/> implementation.
	/// It exposes the methods to perform common operations (e.g. Insert,Update,Delete,Deep Loading, etc).
	/// All custom Provider classes should derive from this base class.
	///</summary> 
	public abstract class TbSettingGajiProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbSettingGaji, AlneVan.Entities.TbSettingGajiKey>
	{
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbSettingGajiKey key)
		{
			// The salary-setting key reduces to the NIP string alone before the abstract delete
			// runs.
			return Delete(transactionManager, key.Nip);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_nip">NIP</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _nip)
		{
			// A null transaction manager lets the concrete provider run the delete outside any
			// caller transaction.
			return Delete(null, _nip);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_nip">NIP</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager,string _nip);
		
		#endregion Delete Methods
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override AlneVan.Entities.TbSettingGaji Get(TransactionManager transactionManager, AlneVan.Entities.TbSettingGajiKey key, int start, int pageLength)
		{
			// A key lookup goes through the paged overload, so start and pageLength still apply
			// even though at most one row matches the NIP.
			return GetByNip(transactionManager, key.Nip, start, pageLength);
		}
		
		#endregion
		
		#region "Custom Methods"
		
		///<summary>
		/// Gets the row with the given NIP from the datasource.
		/// </summary>
		/// <param name="_nip">NIP</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbSettingGaji"/> class.</returns>
		public AlneVan.Entities.TbSettingGaji GetByNip(string _nip)
		{
			// The count is discarded; -1 only satisfies definite assignment before the out call
			// overwrites it.
			int count = -1;
			// Start 0 with int.MaxValue as page length means no paging limit is applied to the
			// lookup.
			return GetByNip(null, _nip, 0, int.MaxValue, out count);
		}
		
		///<summary>
		/// Gets the row with the given NIP from the datasource.
		/// </summary>
		/// <param name="_nip">NIP</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbSettingGaji"/> class.</returns>
		public AlneVan.Entities.TbSettingGaji GetByNip(string _nip, int start, int pageLength)
		{
			int count = -1;
			return GetByNip(null, _nip, start, pageLength, out count);
		}
		
		///<summary>
		/// Gets the row with the given NIP from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_nip">NIP</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbSettingGaji"/> class.</returns>
		public AlneVan.Entities.TbSettingGaji GetByNip(TransactionManager transactionManager, string _nip)
		{
			int count = -1;
			// This overload keeps the caller's transaction but reads from row 0 with an unbounded
			// page length.
			return GetByNip(transactionManager, _nip, 0, int.MaxValue, out count);
		}
		
		///<summary>
		/// Gets the row with the given NIP from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_nip">NIP</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbSettingGaji"/> class.</returns>
		public AlneVan.Entities.TbSettingGaji GetByNip(TransactionManager transactionManager, string _nip, int start, int pageLength)
		{
			int count = -1;
			return GetByNip(transactionManager, _nip, start, pageLength, out count);
		}
				
		///<summary>
		/// Gets the row with the given NIP from the datasource.
		/// </summary>
		/// <param name="_nip">NIP</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbSettingGaji"/> class.</returns>
		public AlneVan.Entities.TbSettingGaji GetByNip(string _nip, int start, int pageLength, out int count)
		{
			return GetByNip(null, _nip, start, pageLength, out count);
		}
		
		///<summary>
		/// Gets the row with the given NIP from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_nip">NIP</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbSettingGaji"/> class.</returns>
		public abstract AlneVan.Entities.TbSettingGaji GetByNip(TransactionManager transactionManager, string _nip, int start, int pageLength, out int count);
		
		#endregion
		
		#region Fill Collection

		/// <summary> 
		/// Fills a <see cref="TList&lt;TbSettingGaji&gt;"/> From a <see cref="IDataReader"/> 
		/// with paging functionality.
		/// </summary>
		/// <param name="reader">An open <see cref="IDataReader"/>.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>After fetching the results, you should retrieve your output parameters inside of the reader.Close() and reader.Dispose() methods, otherwise your output values will be set to null.</remarks>
		/// <returns>Returns the filled collection.</returns>
		public static TList<TbSettingGaji> Fill(IDataReader reader, TList<TbSettingGaji> rows, int start, int pageLength)
		{
			// Provider settings are read once, so a single fill never mixes factory or tracking
			// modes between rows.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skipped rows are consumed from the forward-only reader; if there are fewer than
				// start rows, the collection is returned unchanged.
				if (!reader.Read())
				{
					return rows; // not enough rows, just return
				}
			}
			// The page ends after pageLength additions or when the reader runs out, whichever
			// comes first.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				string key = null;
				
				if (useEntityFactory)
				{
					// The tracking key is "TbSettingGaji|" plus the NIP, so NIP 123 gives
					// "TbSettingGaji|123"; a null NIP gives "TbSettingGaji|" and all such rows
					// share one key.
					key = new System.Text.StringBuilder("TbSettingGaji")
					.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[0]).ToString();
				}
				
				TbSettingGaji c = null;
				if( useEntityFactory ) {
					// With the entity factory on, a NIP that is already tracked reuses that object
					// instead of creating a duplicate.
					c = EntityManager.LocateOrCreate<TbSettingGaji>(
					key.ToString(),
					"TbSettingGaji",
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
					
				} else {
					c = new TbSettingGaji();
				}
				
				// PreserveChanges refreshes only unchanged tracked entities, DiscardChanges also
				// overwrites edited ones, and untracked or newly added entities are always filled.
				if (!enableEntityTracking || c.EntityState == EntityState.Added || (enableEntityTracking
				&& ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
				|| (currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))))) 
				{
					c.SuppressEntityEvents = true;
					// NIP is cast without a DBNull check, so a null NIP throws here.
					c.Nip = (System.String)reader[0];
					// The original NIP lets an update locate the row after Nip itself is edited.
					c.OriginalNip = c.Nip;
					c.JenisGaji = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
					c.Nominal = (reader.IsDBNull(2)) ? null : (decimal?)reader[2];
					c.Pembayaran = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
					c.Bank = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
					c.EntityTrackingKey = key;
					// AcceptChanges sets the loaded values as the unchanged baseline, and events
					// resume only afterwards.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				
				// Entities that kept their pending edits under the load policy are still added to
				// the result.
				rows.Add(c);
			}
			return rows;
		}
		#endregion 
		
		#region Refresh
		
		/// <summary> 
		/// Refreshes the <see cref="TbSettingGaji"/> object from a <see cref="IDataReader"/> 
		/// </summary>
		/// <param name="reader">An open <see cref="IDataReader"/>.</param>
		/// <param name="entity">The entity to fill.</param>
		public static void RefreshEntity(IDataReader reader, TbSettingGaji entity)
		{
			// With no row, the entity is left as it was, including its change state.
			if (! reader.Read())
				return;
			
			entity.Nip = (System.String)reader[0];
			// NIP must be the first column and must also be named NIP, because it is read both by
			// position and by name.
			entity.OriginalNip = (System.String)reader["NIP"];
			entity.JenisGaji = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			entity.Nominal = (reader.IsDBNull(2)) ? null : (decimal?)reader[2];
			entity.Pembayaran = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.Bank = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.AcceptChanges();
		}
		
		/// <summary> 
		/// Refreshes the <see cref="TbSettingGaji"/> object from a <see cref="DataSet"/> 
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance to use to initial the entity fields.</param>
		/// <param name="entity">The entity to fill.</param>
		public static void RefreshEntity(System.Data.DataSet dataSet, TbSettingGaji entity)
		{
			// An empty first table throws on Rows[0] instead of returning quietly the way the
			// reader overload does.
			DataRow row = dataSet.Tables[0].Rows[0];
			entity.Nip = (System.String)row["NIP"];
			entity.OriginalNip = (System.String)row["NIP"];
			entity.JenisGaji = Convert.IsDBNull(row["JenisGaji"]) ? null : (System.String)row["JenisGaji"];
			entity.Nominal = Convert.IsDBNull(row["Nominal"]) ? null : (decimal?)row["Nominal"];
			entity.Pembayaran = Convert.IsDBNull(row["Pembayaran"]) ? null : (System.String)row["Pembayaran"];
			// The bank column is looked up by the name BANK, so the column name must match that
			// spelling.
			entity.Bank = Convert.IsDBNull(row["BANK"]) ? null : (System.String)row["BANK"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="TbSettingGaji"/> object to load.</param>
		/// <param name="deep">Boolean. True to Deep Load the child collections and False to shallow load.</param>
		/// <param name="deepLoadType">.</param>
		/// <param name="childTypes">.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbSettingGaji entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			// Call Deep Load Query for Custom Methods
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			// The dictionary is always empty, so no custom deep-load delegate ever runs here.
			foreach(System.Collections.Generic.KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		/// <summary>
		/// Saves a AlneVan.Entities.TbSettingGaji object and all its hierarchy (if any) to the current data source.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="AlneVan.Entities.TbSettingGaji"/> instance</param>
		/// <param name="deepSaveType">.</param>
		/// <param name="childTypes">SubSet of child types to Save.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>
		/// Returns true if the entity was saved, false if it was null.
		/// </returns>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbSettingGaji entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without an exception.
			if (entity == null)
				return false;
				
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Call Deep Save Query for Custom Methods
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			foreach(System.Collections.Generic.KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;		
			return true;
		}
		#endregion
	} // end class
	
	#region TbSettingGajiSortBuilder
	
	///<summary>
	/// Encapsulates the SqlSortBuilder class for <see cref="TbSettingGajiColumn"/>.
	///</summary>
	[CLSCompliant(true)]
	public class TbSettingGajiSortBuilder : SqlSortBuilder<TbSettingGajiColumn>
	{
	} // end class
	#endregion
	
	#region TbSettingGajiProvider
	
	/// <summary>
	/// Represents a DataAccessLayer class that provides access to the Database.
	/// TbSettingGaji for 3-Tier
	/// </summary>
	public abstract class TbSettingGajiProviderBase : AlneVan.Data.Bases.TbSettingGajiProviderBaseCore
	{
	} // end class
	#endregion
} // end namespace
