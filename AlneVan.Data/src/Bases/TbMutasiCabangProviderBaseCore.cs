using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using Microsoft.Practices.EnterpriseLibrary.Data;
using AlneVan.Entities;

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// The base class for <see cref="TbMutasiCabangProvider"/> that is
	/// used to get and save entities of type <see cref="TbMutasiCabang"/> objects
	/// that are persisted in a data store.
	///</summary>
	///<remarks>
	///Below is the unique constructors of the derived <c>TbMutasiCabangProvider</c> class:
	///		<code>
	///		public TbMutasiCabangProvider()
	///		</code>
	///</remarks>
	public abstract class TbMutasiCabangProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbMutasiCabang, AlneVan.Entities.TbMutasiCabangKey>
	{		
		#region Get methods

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override AlneVan.Entities.TbMutasiCabang Get(TransactionManager transactionManager, AlneVan.Entities.TbMutasiCabangKey key, int start, int pageLength)
		{
			// Key lookup is paged like every other read, so start and pageLength reach the key
			// query unchanged; a start past the single matching row yields no entity.
			return GetByKodeMutasi(transactionManager, key.KodeMutasi, start, pageLength);
		}

		#region GetByKodeMutasi

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_kodeMutasi"></param>
		/// <returns>Returns an instance of the Entity Class.</returns>
		public TbMutasiCabang GetByKodeMutasi(System.String _kodeMutasi)
		{
			// The count placeholder is thrown away; it exists only so the one abstract overload
			// can be reached.
			int count = -1;
			// Start 0 with int.MaxValue as page length means no paging limit, so the whole result
			// of the key query is read.
			return GetByKodeMutasi(null, _kodeMutasi, 0, int.MaxValue, out count);
		}

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_kodeMutasi"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity Class.</returns>
		public TbMutasiCabang GetByKodeMutasi(System.String _kodeMutasi, int start, int pageLength)
		{
			// The total-record count is thrown away; callers who need it use the overload with an
			// out parameter.
			int count = -1;
			return GetByKodeMutasi(null, _kodeMutasi, start, pageLength, out count);
		}

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodeMutasi"></param>
		/// <returns>Returns an instance of the Entity Class.</returns>
		public TbMutasiCabang GetByKodeMutasi(TransactionManager transactionManager, System.String _kodeMutasi)
		{
			int count = -1;
			// A null transaction manager is passed along by the other overloads; this one keeps
			// the caller's transaction and still reads from row 0 with no page limit.
			return GetByKodeMutasi(transactionManager, _kodeMutasi, 0, int.MaxValue, out count);
		}

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodeMutasi"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity Class.</returns>
		public TbMutasiCabang GetByKodeMutasi(TransactionManager transactionManager, System.String _kodeMutasi, int start, int pageLength)
		{
			int count = -1;
			return GetByKodeMutasi(transactionManager, _kodeMutasi, start, pageLength, out count);
		}

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_kodeMutasi"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity Class.</returns>
		public TbMutasiCabang GetByKodeMutasi(System.String _kodeMutasi, int start, int pageLength, out int count)
		{
			// Every overload ends in the abstract five-argument form, so a derived provider
			// implements key lookup only once.
			return GetByKodeMutasi(null, _kodeMutasi, start, pageLength, out count);
		}

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodeMutasi"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity Class.</returns>
		public abstract TbMutasiCabang GetByKodeMutasi(TransactionManager transactionManager, System.String _kodeMutasi, int start, int pageLength, out int count);
		
		#endregion
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbMutasiCabangKey key)
		{
			// The composite key object carries only KodeMutasi here, so deleting by key and
			// deleting by code reach the same abstract method.
			return Delete(transactionManager, key.KodeMutasi);
		}

		#region DeleteByKodeMutasi

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_kodeMutasi"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _kodeMutasi)
		{
			// Null means no caller transaction for the abstract delete.
			return Delete(null, _kodeMutasi);
		}

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="_kodeMutasi"></param>
		/// <remarks>Deleting this row may also result in other rows being deleted in tables related to this table through cascading deletes.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _kodeMutasi);
		
		#endregion
		
		#endregion
		
		#region Helper Functions

		#region Fill Collection
		
		/// <summary>
		/// Fill a TList&lt;TbMutasiCabang&gt; with the records from a IDataReader
		/// </summary>
		/// <param name="rows">The collection where the records will be filled</param>
		/// <param name="reader">The datareader where the records are read from</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		public static AlneVan.Entities.TList<TbMutasiCabang> Fill(IDataReader reader, AlneVan.Entities.TList<TbMutasiCabang> rows, int start, int pageLength)
		{
			// Provider settings are read once before the loop, so every row of one Fill call uses
			// the same factory, tracking and load-policy choices even if the provider changes
			// meanwhile.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Rows before start are read and dropped on the client; with start 20 and
				// pageLength 10, rows 0 to 19 are skipped and rows 20 to 29 are kept. If the
				// reader runs out first, rows comes back unchanged.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			for (int i = 0; i < pageLength; i++)
			{
				// A short final page is normal: reading stops at the last row without error.
				if (!reader.Read())
					break; // we are done
					
				// The key stays null when the entity factory is off, and that null is what gets
				// stored as the tracking key.
				string key = null;
				
				TbMutasiCabang c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a bar, then column 0; for a row whose
					// first column is M001 it is TbMutasiCabang|M001. A NULL in column 0 gives
					// TbMutasiCabang| so all such rows share one key.
					key = new System.Text.StringBuilder("TbMutasiCabang")
					.Append("|").Append((reader.IsDBNull(0) ? string.Empty : (System.String)reader[0]).ToString()).ToString();
					// With tracking on, an entity already tracked under this key may come back
					// instead of a new one, so several rows with the same code can add the same
					// object to rows.
					c = EntityManager.LocateOrCreate<TbMutasiCabang>(
					key.ToString(),
					"TbMutasiCabang",
					 currentProvider.EntityCreationalFactoryType,
					 currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new TbMutasiCabang();
				}
				
				// Column values are written only when the entity is not being tracked, is newly
				// added, or the load policy allows it. Under PreserveChanges an entity with
				// unsaved changes keeps them; under DiscardChanges both unchanged and changed
				// entities are overwritten. An entity in any other state is added to rows as it
				// stands.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && 
						(
							(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
							||
							(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
							)
					)
				  )
				{
					// Events are suppressed while fields are copied so each assignment does not
					// raise a change notification on a half-filled entity.
					c.SuppressEntityEvents = true;
					// Column enum values are one-based and reader ordinals zero-based, hence the
					// minus one; this depends on the select list keeping the enum's column order.
					// KodeMutasi is cast without a null check, so a NULL there throws.
					c.KodeMutasi = (System.String)reader[((int)TbMutasiCabangColumn.KodeMutasi)-1];
					// The original key is set to the value just read so a later update or delete
					// can find this row even if KodeMutasi is then edited.
					c.OriginalKodeMutasi = c.KodeMutasi;
					c.Tanggal = (reader.IsDBNull(((int)TbMutasiCabangColumn.Tanggal)-1))?null:(System.DateTime?)reader[((int)TbMutasiCabangColumn.Tanggal)-1];
					c.KodeBarang = (reader.IsDBNull(((int)TbMutasiCabangColumn.KodeBarang)-1))?null:(System.String)reader[((int)TbMutasiCabangColumn.KodeBarang)-1];
					c.MutasiKeluar = (reader.IsDBNull(((int)TbMutasiCabangColumn.MutasiKeluar)-1))?null:(System.Decimal?)reader[((int)TbMutasiCabangColumn.MutasiKeluar)-1];
					c.MutasiMasuk = (reader.IsDBNull(((int)TbMutasiCabangColumn.MutasiMasuk)-1))?null:(System.Decimal?)reader[((int)TbMutasiCabangColumn.MutasiMasuk)-1];
					c.MutasiAkhir = (reader.IsDBNull(((int)TbMutasiCabangColumn.MutasiAkhir)-1))?null:(System.Decimal?)reader[((int)TbMutasiCabangColumn.MutasiAkhir)-1];
					c.Hpp = (reader.IsDBNull(((int)TbMutasiCabangColumn.Hpp)-1))?null:(System.Decimal?)reader[((int)TbMutasiCabangColumn.Hpp)-1];
					c.Keterangan = (reader.IsDBNull(((int)TbMutasiCabangColumn.Keterangan)-1))?null:(System.String)reader[((int)TbMutasiCabangColumn.Keterangan)-1];
					c.Cabang = (reader.IsDBNull(((int)TbMutasiCabangColumn.Cabang)-1))?null:(System.String)reader[((int)TbMutasiCabangColumn.Cabang)-1];
					// Only now does the entity take the key used to locate it, so a later Fill
					// finds the same instance.
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded values as the unchanged baseline, so
					// they are not saved back as edits.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// The entity is added even when its fields were not overwritten, so the page
				// always holds one entry per row read.
				rows.Add(c);
			}
			return rows;			
		}
		
		#endregion
		
		#region Refresh Entity
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbMutasiCabang"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, TbMutasiCabang entity)
		{
			// An empty reader leaves the entity untouched and raises no error.
			if (!reader.Read()) return;
			
			// Only the first row is read; any further rows stay unread in the reader.
			entity.KodeMutasi = (System.String)reader[((int)TbMutasiCabangColumn.KodeMutasi)-1];
			// Original key is read by column name here, while the current key is read by ordinal;
			// both must refer to the same column.
			entity.OriginalKodeMutasi = (System.String)reader["KodeMutasi"];
			entity.Tanggal = (reader.IsDBNull(((int)TbMutasiCabangColumn.Tanggal)-1))?null:(System.DateTime?)reader[((int)TbMutasiCabangColumn.Tanggal)-1];
			entity.KodeBarang = (reader.IsDBNull(((int)TbMutasiCabangColumn.KodeBarang)-1))?null:(System.String)reader[((int)TbMutasiCabangColumn.KodeBarang)-1];
			entity.MutasiKeluar = (reader.IsDBNull(((int)TbMutasiCabangColumn.MutasiKeluar)-1))?null:(System.Decimal?)reader[((int)TbMutasiCabangColumn.MutasiKeluar)-1];
			entity.MutasiMasuk = (reader.IsDBNull(((int)TbMutasiCabangColumn.MutasiMasuk)-1))?null:(System.Decimal?)reader[((int)TbMutasiCabangColumn.MutasiMasuk)-1];
			entity.MutasiAkhir = (reader.IsDBNull(((int)TbMutasiCabangColumn.MutasiAkhir)-1))?null:(System.Decimal?)reader[((int)TbMutasiCabangColumn.MutasiAkhir)-1];
			entity.Hpp = (reader.IsDBNull(((int)TbMutasiCabangColumn.Hpp)-1))?null:(System.Decimal?)reader[((int)TbMutasiCabangColumn.Hpp)-1];
			entity.Keterangan = (reader.IsDBNull(((int)TbMutasiCabangColumn.Keterangan)-1))?null:(System.String)reader[((int)TbMutasiCabangColumn.Keterangan)-1];
			entity.Cabang = (reader.IsDBNull(((int)TbMutasiCabangColumn.Cabang)-1))?null:(System.String)reader[((int)TbMutasiCabangColumn.Cabang)-1];
			// The refreshed values become the unchanged baseline, discarding any earlier edits on
			// this entity.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbMutasiCabang"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, TbMutasiCabang entity)
		{
			// Only the first row of the first table is used; an empty table throws rather than
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.KodeMutasi = (System.String)dataRow["KodeMutasi"];
			entity.OriginalKodeMutasi = (System.String)dataRow["KodeMutasi"];
			entity.Tanggal = Convert.IsDBNull(dataRow["Tanggal"]) ? null : (System.DateTime?)dataRow["Tanggal"];
			entity.KodeBarang = Convert.IsDBNull(dataRow["KodeBarang"]) ? null : (System.String)dataRow["KodeBarang"];
			entity.MutasiKeluar = Convert.IsDBNull(dataRow["MutasiKeluar"]) ? null : (System.Decimal?)dataRow["MutasiKeluar"];
			entity.MutasiMasuk = Convert.IsDBNull(dataRow["MutasiMasuk"]) ? null : (System.Decimal?)dataRow["MutasiMasuk"];
			entity.MutasiAkhir = Convert.IsDBNull(dataRow["MutasiAkhir"]) ? null : (System.Decimal?)dataRow["MutasiAkhir"];
			// The column name in the data set is HPP while the property is Hpp.
			entity.Hpp = Convert.IsDBNull(dataRow["HPP"]) ? null : (System.Decimal?)dataRow["HPP"];
			entity.Keterangan = Convert.IsDBNull(dataRow["Keterangan"]) ? null : (System.String)dataRow["Keterangan"];
			entity.Cabang = Convert.IsDBNull(dataRow["Cabang"]) ? null : (System.String)dataRow["Cabang"];
			
			// The refreshed values become the unchanged baseline, discarding any earlier edits on
			// this entity.
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections <b>one level</b> deep at a time.
		/// <para>
		///		For example, say you have a Order
		///		objects Order object has an Order Details child collection.
		///		So we can load the Order's Order Details.
		/// </para>
		/// <para>
		/// Use the DeepLoad methods in the generated Providers and SqlClientProviders.
		/// <code>
		/// Orders.DeepLoad(order, false, Northwind.Entities.DeepLoadType.IncludeChildren, typeof(GetChildren), InnerChildList);
		/// </code>
		/// </para>
		/// <para>
		///  The <see cref="DeepLoad"/> methods are supposed to be automatically generated in your Provider classes.
		///  This entity has no child collections, so nothing is loaded.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">
		/// A <see cref="TransactionManager"/>.
		/// </param>
		/// <param name="entity">
		/// A <see cref="AlneVan.Entities.TbMutasiCabang"/> instance.
		/// </param>
		/// <param name="deep">
		/// True to deep load the child property collections; otherwise, False.
		/// </param>
		/// <param name="deepLoadType">
		/// 
		///
		///	The DeepLoad method’s third parameter takes an enum value,
		///	for which there are two options: DeepLoadType.IncludeChildren and
		///	DeepLoadType.ExcludeChildren. The third parameter is of the Type[] array type.
		///
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, TbMutasiCabang entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than reported.
			if (entity == null)
				return;

			// The handle table starts empty and nothing is added to it, so the loop below runs no
			// handlers and the deep, deepLoadType, childTypes and innerList arguments have no
			// effect.
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,System.Collections.Generic.KeyValuePair<Delegate, object>>();
						
			foreach(System.Collections.Generic.KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}	
		#endregion
		
			
		
		#region DeepSave Methods
	
		/// <summary>
		/// Saves all immediate child collection type objects for a 
		/// <see cref="AlneVan.Entities.TbMutasiCabang"/> instance.
		/// </summary>	
		///	<remarks>
		/// Using DeepSave method for the entity <c>TbMutasiCabang</c> allows you to Save the data from the DataSource
		/// For Insert - Used to insert domain and all the non-abstract child objects to the data store
		/// For Update - Used to update an existing parent instance and all existing, new and updated child objects to the data store
		/// For Delete - Used to mark the parent (and all child) objects for being deleted.
		/// Look at the source code of the <c>DeepSave</c> method to customize the way you need to save your data.
		///	</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance</param>
		/// <param name="entity">A <see cref="AlneVan.Entities.TbMutasiCabang"/> instance</param>
		/// <param name="deepSaveType">
		/// 
		///
		///	The DeepSave method’s third parameter takes an enum values, which are:
		///	DeepSaveType.IncludeChildren and
		///	DeepSaveType.ExcludeChildren. The third parameter is of the Type[] array type.
		///
		/// <code>enum DeepSaveType { IncludeChildren, ExcludeChildren }</code>
		/// </param>	
		/// <param name="childTypes">
		///
		///	Type Array, that lets you filter and only include child objects in specified Types while 
		///	Deep Loading an Entity. 
		///	
		///	This allows a programmer to only load the ChildCollections that he or she needs; each
		///	of the generated XXXProvider classes, such as the: 
		///		<code>ProductsProvider.DeepLoad(productInstance, deep, deepLoadType, productChildTypes)</code>
		///	methods use this Pattern.
		/// </param>	
		/// <returns>Returns true if the DeepSave method succeeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, TbMutasiCabang entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{

			// A null entity yields false without touching the data store.
			if (entity == null)
				return false;
			
			// A live entity is saved before any child handlers run, so children that point to it
			// would find the parent row already present.
			if(!entity.IsDeleted)
				Save(transactionManager, entity);
			
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,System.Collections.Generic.KeyValuePair<Delegate, object>>();			
			
			foreach(System.Collections.Generic.KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// A deleted entity is saved only after the child handlers, so dependent rows would be
			// handled before the parent row is removed.
			if(entity.IsDeleted)
				Save(transactionManager, entity);
			deepHandles = null;

			// True means only that the steps ran; the results of Save are not checked here.
			return true;
		}
		#endregion

		#endregion
	} // end class
	
	#region TbMutasiCabangProviderBase Class
	
	/// <summary>
	///	This class is the base class for any <see cref="TbMutasiCabangProviderBase"/> implementation.
	/// It exposes methods to get and save entities of type <see cref="TbMutasiCabang"/> objects
	/// that are persisted in a data store.
	///</summary>
	public abstract class TbMutasiCabangProviderBase : TbMutasiCabangProviderBaseCore
	{
	} // end class
	
	#endregion TbMutasiCabangProviderBase Class
} // end namespace
