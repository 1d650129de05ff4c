#region using directives

using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

#endregion

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbPromoProviderBase"/> implementation.
	/// It exposes methods to retrieve data from the <c>TbPromo</c> Entity.
	/// </summary>
	///<remarks>
	/// This class wraps the generated type called <c>TbPromoProviderBaseCore</c>, as you normally would inherit your implementation from
	/// this type...but there's nothing preventing you from doing it directly.
	/// </remarks>
	public abstract class TbPromoProviderBaseCore : EntityProviderBase<TbPromo, TbPromoKey>
	{		
		#region Delete methods 

		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodePromo">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _kodePromo);

		#endregion Delete methods
	
		#region Get By Index Functions 
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodePromo"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The number of rows in the DataSource.</param>
		/// <returns>Returns an instance of <see cref="TbPromo"/> class.</returns>
		public abstract TbPromo GetByKodePromo(TransactionManager transactionManager, string _kodePromo, int start, int pageLength, out int count);
		
		#endregion Get By Index Functions
		
		#region Deep Get By Index Methods
		
		#endregion
		
		#region Helper Functions

		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key"><see cref="TbPromoKey"/> key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, TbPromoKey key)
		{
			// The key carries only the promo code, so this forwards straight to the abstract
			// string overload; a null key throws here before any data access.
			return Delete(transactionManager, key.KodePromo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_kodePromo"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(string _kodePromo)
		{
			// A null transaction manager is passed, so the delete runs outside any caller
			// transaction.
			return Delete(null, _kodePromo);
		}		
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key"><see cref="TbPromoKey"/> key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>
		///		Returns an instance of <see cref="TbPromo"/> class.
		///	</returns>
		public override TbPromo Get(TransactionManager transactionManager, TbPromoKey key, int start, int pageLength)
		{
			// This overload does not take a count, so it goes through the helper that discards it
			// rather than the abstract method directly.
			return GetByKodePromo(transactionManager, key.KodePromo, start, pageLength);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on its primary key.
		/// </summary>
		/// <param name="_kodePromo"></param>
		/// <returns>Returns an instance of <see cref="TbPromo"/> class.</returns>
		public AlneVan.Entities.TbPromo GetByKodePromo(string _kodePromo)
		{
			// The count is never read by this helper; -1 only satisfies the out parameter before
			// the call.
			int count = -1;
			// Starting at row 0 with int.MaxValue as the page length asks for every matching row
			// with no paging limit.
			return GetByKodePromo(null,_kodePromo, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on its primary key.
		/// </summary>
		/// <param name="_kodePromo"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="TbPromo"/> class.</returns>
		public AlneVan.Entities.TbPromo GetByKodePromo(string _kodePromo, int start, int pageLength)
		{
			// The caller's paging values pass through unchanged and the total row count is thrown
			// away.
			int count = -1;
			return GetByKodePromo(null, _kodePromo, start, pageLength, out count);			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodePromo"></param>
		/// <returns>Returns an instance of <see cref="TbPromo"/> class.</returns>
		public AlneVan.Entities.TbPromo GetByKodePromo(TransactionManager transactionManager, string _kodePromo)
		{
			// Same full-range read as the overload without a transaction, but inside the given
			// transaction manager.
			int count = -1;
			return GetByKodePromo(transactionManager, _kodePromo, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodePromo"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="TbPromo"/> class.</returns>
		public AlneVan.Entities.TbPromo GetByKodePromo(TransactionManager transactionManager, string _kodePromo, int start, int pageLength)
		{
			// Paging is passed through and the out count is discarded; only the entity is
			// returned.
			int count = -1;
			return GetByKodePromo(transactionManager, _kodePromo, start, pageLength, out count);			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on its primary key.
		/// </summary>
		/// <param name="_kodePromo"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The number of rows in the DataSource.</param>
		/// <returns>Returns an instance of <see cref="TbPromo"/> class.</returns>
		public AlneVan.Entities.TbPromo GetByKodePromo(string _kodePromo, int start, int pageLength, out int count)
		{
			// The count is returned to the caller here, but without a transaction manager.
			return GetByKodePromo(null, _kodePromo, start, pageLength, out count);
		}
	
		#endregion Helper Functions
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;TbPromo&gt; From a DataReader up to pageLength items starting at the start index.
		/// </summary> 
		/// <param name="reader">The <see cref="IDataReader"/> to read the items from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">The starting index of the items to read.</param>
		/// <param name="pageLength">The maximum number of items to read.</param>
		/// <returns><see cref="TList&lt;TbPromo&gt;"/></returns>
		public static TList<TbPromo> Fill(IDataReader reader, TList<TbPromo> rows, int start, int pageLength)
		{
			// Provider settings are read once per call, so a change to them while rows are being
			// filled does not apply to this batch.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skipping rows consumes them from the reader; if the reader runs out before
				// start, the list comes back unchanged with nothing added.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// At most pageLength rows are added; a page length of zero or less adds none.
			for (int i = 0; i < pageLength; i++)
			{
				// A reader that ends mid-page stops the loop and returns a short page.
				if (!reader.Read())
					break; // we are done
				// The key stays null when no entity factory is used, and that null is what the
				// entity gets as its tracking key.
				string key = null;
				
				TbPromo c = null;
				// With the factory on, entities are shared by key, so the same promo read twice
				// can yield the same object instead of a new one.
				if(useEntityFactory)
				{
					// The key is the type name and promo code joined by a pipe, e.g. promo code
					// P01 gives "TbPromo|P01"; a null code becomes an empty segment.
					key = new System.Text.StringBuilder("TbPromo")
					.Append("|").Append((reader.IsDBNull(((int)TbPromoColumn.KodePromo - 1)))?string.Empty:(string)reader[((int)TbPromoColumn.KodePromo - 1)]).ToString();
					c = EntityManager.LocateOrCreate<TbPromo>(
					key.ToString(),
					"TbPromo",
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
				}
				else
				{
					// Without the factory every row gets a fresh, untracked object.
					c = new TbPromo();
				}
				
				// Fields are overwritten only when tracking is off, the entity is newly added, or
				// the load policy allows it: PreserveChanges refreshes only unchanged entities,
				// DiscardChanges also overwrites changed ones. Otherwise the existing object is
				// added as it stands, keeping local edits.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
					(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))))
				{
					// Events are muted while fields are set so that loading is not reported as a
					// user edit.
					c.SuppressEntityEvents = true;
					// The promo code is cast with no null check; a null in that column would make
					// this cast throw.
					c.KodePromo = (System.String)reader[((int)TbPromoColumn.KodePromo - 1)];
					// Keeping the original key lets an update find the row even if the code is
					// later edited.
					c.OriginalKodePromo = c.KodePromo;
					// Columns are read by position, enum value minus one, so the enum order must
					// match the column order of the query.
					c.Kodebarang = (reader.IsDBNull(((int)TbPromoColumn.Kodebarang - 1)))?null:(System.String)reader[((int)TbPromoColumn.Kodebarang - 1)];
					c.JumlahMin = (reader.IsDBNull(((int)TbPromoColumn.JumlahMin - 1)))?null:(System.Decimal?)reader[((int)TbPromoColumn.JumlahMin - 1)];
					c.DiskonPersen = (reader.IsDBNull(((int)TbPromoColumn.DiskonPersen - 1)))?null:(System.Decimal?)reader[((int)TbPromoColumn.DiskonPersen - 1)];
					c.DiskonRp = (reader.IsDBNull(((int)TbPromoColumn.DiskonRp - 1)))?null:(System.Decimal?)reader[((int)TbPromoColumn.DiskonRp - 1)];
					c.HargaSatuan = (reader.IsDBNull(((int)TbPromoColumn.HargaSatuan - 1)))?null:(System.Decimal?)reader[((int)TbPromoColumn.HargaSatuan - 1)];
					c.Mulai = (reader.IsDBNull(((int)TbPromoColumn.Mulai - 1)))?null:(System.DateTime?)reader[((int)TbPromoColumn.Mulai - 1)];
					c.Sampai = (reader.IsDBNull(((int)TbPromoColumn.Sampai - 1)))?null:(System.DateTime?)reader[((int)TbPromoColumn.Sampai - 1)];
					c.Keterangan = (reader.IsDBNull(((int)TbPromoColumn.Keterangan - 1)))?null:(System.String)reader[((int)TbPromoColumn.Keterangan - 1)];
					// Storing the key ties this object to the entry in the entity manager.
					c.EntityTrackingKey = key;
					// Accepting changes marks the freshly loaded values as the saved state, so the
					// entity starts unchanged.
					c.AcceptChanges();
					// Events are turned back on only after the whole row is set; an exception
					// above would leave them muted.
					c.SuppressEntityEvents = false;
				}
				// The entity is added even when its fields were not overwritten, so the page
				// always holds one entry per row read.
				rows.Add(c);
			}
			return rows;
		}
		
		#endregion
		
		#region Refresh Methods
		
		/// <summary>
		/// Refreshes the <see cref="TbPromo"/> object from the <see cref="IDataReader"/>.
		/// </summary> 
		/// <param name="reader">The <see cref="IDataReader"/> to read the items from.</param>
		/// <param name="entity">The <see cref="TbPromo"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TbPromo entity)
		{
			// Only one row is read; if there is none, the entity keeps its current values.
			if (!reader.Read())
				return;
				
			entity.KodePromo = (System.String)reader[((int)TbPromoColumn.KodePromo - 1)];
			// The original key is read by column name here while the value above is read by
			// position; both must refer to the same column.
			entity.OriginalKodePromo = (System.String)reader["KodePromo"];
			entity.Kodebarang = (reader.IsDBNull(((int)TbPromoColumn.Kodebarang - 1)))?null:(System.String)reader[((int)TbPromoColumn.Kodebarang - 1)];
			entity.JumlahMin = (reader.IsDBNull(((int)TbPromoColumn.JumlahMin - 1)))?null:(System.Decimal?)reader[((int)TbPromoColumn.JumlahMin - 1)];
			entity.DiskonPersen = (reader.IsDBNull(((int)TbPromoColumn.DiskonPersen - 1)))?null:(System.Decimal?)reader[((int)TbPromoColumn.DiskonPersen - 1)];
			entity.DiskonRp = (reader.IsDBNull(((int)TbPromoColumn.DiskonRp - 1)))?null:(System.Decimal?)reader[((int)TbPromoColumn.DiskonRp - 1)];
			entity.HargaSatuan = (reader.IsDBNull(((int)TbPromoColumn.HargaSatuan - 1)))?null:(System.Decimal?)reader[((int)TbPromoColumn.HargaSatuan - 1)];
			entity.Mulai = (reader.IsDBNull(((int)TbPromoColumn.Mulai - 1)))?null:(System.DateTime?)reader[((int)TbPromoColumn.Mulai - 1)];
			entity.Sampai = (reader.IsDBNull(((int)TbPromoColumn.Sampai - 1)))?null:(System.DateTime?)reader[((int)TbPromoColumn.Sampai - 1)];
			entity.Keterangan = (reader.IsDBNull(((int)TbPromoColumn.Keterangan - 1)))?null:(System.String)reader[((int)TbPromoColumn.Keterangan - 1)];
			// Unlike Fill, this does not suppress events or set a tracking key before assigning
			// fields.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TbPromo"/> object from the DataSet.
		/// </summary> 
		/// <param name="dataSet">The <see cref="DataSet"/> to read the items from.</param>
		/// <param name="entity">The <see cref="TbPromo"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, TbPromo entity)
		{
			// Only the first row of the first table is used; an empty data set throws here.
			DataRow row = dataSet.Tables[0].Rows[0];
			entity.KodePromo = (System.String)row["KodePromo"];
			entity.OriginalKodePromo = (System.String)row["KodePromo"];
			// Columns are matched by name here, so renaming a column in the query breaks this
			// method but not the reader path.
			entity.Kodebarang = Convert.IsDBNull(row["Kodebarang"]) ? null : (System.String)row["Kodebarang"];
			entity.JumlahMin = Convert.IsDBNull(row["JumlahMin"]) ? null : (System.Decimal?)row["JumlahMin"];
			entity.DiskonPersen = Convert.IsDBNull(row["DiskonPersen"]) ? null : (System.Decimal?)row["DiskonPersen"];
			entity.DiskonRp = Convert.IsDBNull(row["DiskonRp"]) ? null : (System.Decimal?)row["DiskonRp"];
			entity.HargaSatuan = Convert.IsDBNull(row["HargaSatuan"]) ? null : (System.Decimal?)row["HargaSatuan"];
			entity.Mulai = Convert.IsDBNull(row["Mulai"]) ? null : (System.DateTime?)row["Mulai"];
			entity.Sampai = Convert.IsDBNull(row["Sampai"]) ? null : (System.DateTime?)row["Sampai"];
			entity.Keterangan = Convert.IsDBNull(row["Keterangan"]) ? null : (System.String)row["Keterangan"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Property collections in this <see cref="IEntity"/> that are not already loaded.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbPromo"/> object to load.</param>
		/// <param name="deep">Boolean. true = recursive deep loading enabled, false = shallow loading only.</param>
		/// <param name="deepLoadType">Type of deep load. Value are 'IncludeChildren' or 'ExcludeChildren'.</param>
		/// <param name="childTypes">Type Array. Array of Types to include or exclude from load. Only used in conjunction with the DeepLoadType.IncludeChildren or DeepLoadType.ExcludeChildren select.</param>
		/// <param name="innerList">A collection of child types Used internally so that the same child types in an object graph don't get loaded twice.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbPromo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error.
			if (entity == null)
				return;
			
			// deferred deep load calls, run once all direct children are loaded
			Dictionary<string, KeyValuePair<Delegate, object>> pendingLoads = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// No loads are ever queued into the dictionary, so this loop runs zero times and the
			// method does nothing beyond the null check.
			foreach (KeyValuePair<Delegate, object> pending in pendingLoads.Values)
			{
				pending.Key.DynamicInvoke((object[])pending.Value);
			}
			pendingLoads = null;
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Saves the <see cref="IEntity"/> object and all changes to the Child Type Property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbPromo"/> object to save.</param>
		/// <param name="deepSaveType">Type of deep save. Value are 'IncludeChildren' or 'ExcludeChildren'.</param>
		/// <param name="childTypes">Type Array. Array of Types to include or exclude from save. Only used in conjunction with the DeepSaveType.IncludeChildren or DeepSaveType.ExcludeChildren select.</param>
		/// <param name="innerList">A collection of child types Used internally so that the same child types in an object graph don't get saved twice.</param>
		/// <returns>Returns true if all success, returns false if any part of the deep save failed.</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbPromo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity reports failure rather than throwing.
			if (entity == null)
				return false;				
			
			// Entities that are not deleted are saved first, so any child saves below can rely on
			// the parent row existing.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			// deferred deep save calls, run once the entity itself is saved
			Dictionary<string, KeyValuePair<Delegate, object>> pendingSaves = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// Nothing is added to the pending saves, so this loop never runs.
			foreach (KeyValuePair<Delegate, object> pending in pendingSaves.Values)
			{
				pending.Key.DynamicInvoke((object[])pending.Value);
			}

			// A deleted entity is saved last, after any child work, so that children are handled
			// before the parent row is removed.
			if (entity.IsDeleted)
				Save(transactionManager, entity);	
			pendingSaves = null;
			// True is returned whatever Save did; a failed save surfaces only if Save throws.
			return true;
		}
		#endregion
		
		#region CascadeSave/Delete Methods
		
		#endregion
	} // end class
} // end namespace
