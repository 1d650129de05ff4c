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
	/// The base class for <see cref="TbPoProvider"/> that is
	/// used to get and save entities of type <see cref="TbPo"/> objects
	/// that are persisted in a data store.
	///</summary>
	///<remarks>
	///Below is the unique constructors of the derived <c>TbPoProvider</c> class:
	///		<code>
	///		public TbPoProvider()
	///		</code>
	///</remarks>
	public abstract class TbPoProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbPo, AlneVan.Entities.TbPoKey>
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
		public override AlneVan.Entities.TbPo Get(TransactionManager transactionManager, AlneVan.Entities.TbPoKey key, int start, int pageLength)
		{
			// The TbPo key carries only IdTrx, so key lookup is paged key lookup by IdTrx, and
			// start and pageLength are passed through unchanged.
			return GetByIdTrx(transactionManager, key.IdTrx, start, pageLength);
		}

		#region GetByIdTrx

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <returns>Returns an instance of the Entity Class.</returns>
		public TbPo GetByIdTrx(System.String _idTrx)
		{
			// The count placeholder is thrown away; it exists only so the one abstract overload
			// can be reached.
			int count = -1;
			// Start 0 with int.MaxValue as page length means no paging limit, so the whole result
			// of the key query is read.
			return GetByIdTrx(null, _idTrx, 0, int.MaxValue, out count);
		}

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity Class.</returns>
		public TbPo GetByIdTrx(System.String _idTrx, int start, int pageLength)
		{
			// The total-record count is thrown away; callers who need it use the overload with an
			// out parameter.
			int count = -1;
			return GetByIdTrx(null, _idTrx, start, pageLength, out count);
		}

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx"></param>
		/// <returns>Returns an instance of the Entity Class.</returns>
		public TbPo GetByIdTrx(TransactionManager transactionManager, System.String _idTrx)
		{
			int count = -1;
			// Keeps the caller's transaction and reads from row 0 with no page limit.
			return GetByIdTrx(transactionManager, _idTrx, 0, int.MaxValue, out count);
		}

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity Class.</returns>
		public TbPo GetByIdTrx(TransactionManager transactionManager, System.String _idTrx, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTrx(transactionManager, _idTrx, start, pageLength, out count);
		}

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity Class.</returns>
		public TbPo GetByIdTrx(System.String _idTrx, int start, int pageLength, out int count)
		{
			// Every overload ends in the abstract five-argument form, so a derived provider
			// implements key lookup only once.
			return GetByIdTrx(null, _idTrx, start, pageLength, out count);
		}

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity Class.</returns>
		public abstract TbPo GetByIdTrx(TransactionManager transactionManager, System.String _idTrx, int start, int pageLength, out int count);
		
		#endregion
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbPoKey key)
		{
			// Deleting by key and deleting by IdTrx reach the same abstract method.
			return Delete(transactionManager, key.IdTrx);
		}

		#region DeleteByIdTrx

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idTrx)
		{
			// Null means no caller transaction for the abstract delete.
			return Delete(null, _idTrx);
		}

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="_idTrx"></param>
		/// <remarks>Deleting this row may also result in other rows being deleted in tables related to this table through cascading deletes.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _idTrx);
		
		#endregion
		
		#endregion
		
		#region Helper Functions

		#region Fill Collection
		
		/// <summary>
		/// Fill a TList&lt;TbPo&gt; with the records from a IDataReader
		/// </summary>
		/// <param name="rows">The collection where the records will be filled</param>
		/// <param name="reader">The datareader where the records are read from</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		public static AlneVan.Entities.TList<TbPo> Fill(IDataReader reader, AlneVan.Entities.TList<TbPo> rows, int start, int pageLength)
		{
			// Provider settings are read once before the loop, so every row of one Fill call uses
			// the same factory, tracking and load-policy choices.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skipped rows are read and dropped on the client; with start 40 and pageLength
				// 20, rows 0 to 39 are skipped and rows 40 to 59 are kept. If the reader runs out
				// first, rows comes back unchanged.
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
				
				TbPo c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a bar, then column 0; for a first column
					// of PO01 it is TbPo|PO01. A NULL in column 0 gives TbPo| for every such row.
					key = new System.Text.StringBuilder("TbPo")
					.Append("|").Append((reader.IsDBNull(0) ? string.Empty : (System.String)reader[0]).ToString()).ToString();
					// With tracking on, a tracked instance with this key may be returned, so
					// duplicate IdTrx rows can add the same object to rows more than once.
					c = EntityManager.LocateOrCreate<TbPo>(
					key.ToString(),
					"TbPo",
					 currentProvider.EntityCreationalFactoryType,
					 currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new TbPo();
				}
				
				// Column values are written only when the entity is not tracked, is newly added,
				// or the load policy allows it. PreserveChanges keeps unsaved edits;
				// DiscardChanges overwrites unchanged and changed entities. Any other state is
				// added to rows untouched.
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
					// minus one; the select list must keep the enum's column order. IdTrx is cast
					// without a null check, so a NULL there throws.
					c.IdTrx = (System.String)reader[((int)TbPoColumn.IdTrx)-1];
					// The original key is set to the value just read so later updates and deletes
					// still target this row if IdTrx is edited.
					c.OriginalIdTrx = c.IdTrx;
					c.Tgltrx = (reader.IsDBNull(((int)TbPoColumn.Tgltrx)-1))?null:(System.DateTime?)reader[((int)TbPoColumn.Tgltrx)-1];
					c.IdSupplier = (reader.IsDBNull(((int)TbPoColumn.IdSupplier)-1))?null:(System.String)reader[((int)TbPoColumn.IdSupplier)-1];
					c.Jenis = (reader.IsDBNull(((int)TbPoColumn.Jenis)-1))?null:(System.String)reader[((int)TbPoColumn.Jenis)-1];
					c.TglJatuhTempo = (reader.IsDBNull(((int)TbPoColumn.TglJatuhTempo)-1))?null:(System.DateTime?)reader[((int)TbPoColumn.TglJatuhTempo)-1];
					c.Diskon = (reader.IsDBNull(((int)TbPoColumn.Diskon)-1))?null:(System.Decimal?)reader[((int)TbPoColumn.Diskon)-1];
					c.Grandtotal = (reader.IsDBNull(((int)TbPoColumn.Grandtotal)-1))?null:(System.Decimal?)reader[((int)TbPoColumn.Grandtotal)-1];
					c.Username = (reader.IsDBNull(((int)TbPoColumn.Username)-1))?null:(System.String)reader[((int)TbPoColumn.Username)-1];
					c.Nip = (reader.IsDBNull(((int)TbPoColumn.Nip)-1))?null:(System.String)reader[((int)TbPoColumn.Nip)-1];
					// The entity takes the lookup key only after it is filled, so a later Fill
					// locates this same instance.
					c.EntityTrackingKey = key;
					// AcceptChanges makes the loaded values the unchanged baseline, so they are
					// not treated as edits to save.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// Added even when its fields were not overwritten, so the page always holds one
				// entry per row read.
				rows.Add(c);
			}
			return rows;			
		}
		
		#endregion
		
		#region Refresh Entity
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbPo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, TbPo entity)
		{
			// An empty reader leaves the entity untouched and raises no error.
			if (!reader.Read()) return;
			
			// Only the first row is read; any further rows stay unread in the reader.
			entity.IdTrx = (System.String)reader[((int)TbPoColumn.IdTrx)-1];
			// Original key is read by the column name IDTrx, while the current key is read by
			// ordinal; both must refer to the same column.
			entity.OriginalIdTrx = (System.String)reader["IDTrx"];
			entity.Tgltrx = (reader.IsDBNull(((int)TbPoColumn.Tgltrx)-1))?null:(System.DateTime?)reader[((int)TbPoColumn.Tgltrx)-1];
			entity.IdSupplier = (reader.IsDBNull(((int)TbPoColumn.IdSupplier)-1))?null:(System.String)reader[((int)TbPoColumn.IdSupplier)-1];
			entity.Jenis = (reader.IsDBNull(((int)TbPoColumn.Jenis)-1))?null:(System.String)reader[((int)TbPoColumn.Jenis)-1];
			entity.TglJatuhTempo = (reader.IsDBNull(((int)TbPoColumn.TglJatuhTempo)-1))?null:(System.DateTime?)reader[((int)TbPoColumn.TglJatuhTempo)-1];
			entity.Diskon = (reader.IsDBNull(((int)TbPoColumn.Diskon)-1))?null:(System.Decimal?)reader[((int)TbPoColumn.Diskon)-1];
			entity.Grandtotal = (reader.IsDBNull(((int)TbPoColumn.Grandtotal)-1))?null:(System.Decimal?)reader[((int)TbPoColumn.Grandtotal)-1];
			entity.Username = (reader.IsDBNull(((int)TbPoColumn.Username)-1))?null:(System.String)reader[((int)TbPoColumn.Username)-1];
			entity.Nip = (reader.IsDBNull(((int)TbPoColumn.Nip)-1))?null:(System.String)reader[((int)TbPoColumn.Nip)-1];
			// The refreshed values become the unchanged baseline, discarding earlier edits.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbPo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, TbPo entity)
		{
			// Only the first row of the first table is used; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTrx = (System.String)dataRow["IDTrx"];
			entity.OriginalIdTrx = (System.String)dataRow["IDTrx"];
			// Data set column names differ in case from the properties, for example TGLTRX for
			// Tgltrx and NIP for Nip.
			entity.Tgltrx = Convert.IsDBNull(dataRow["TGLTRX"]) ? null : (System.DateTime?)dataRow["TGLTRX"];
			entity.IdSupplier = Convert.IsDBNull(dataRow["IDSupplier"]) ? null : (System.String)dataRow["IDSupplier"];
			entity.Jenis = Convert.IsDBNull(dataRow["Jenis"]) ? null : (System.String)dataRow["Jenis"];
			entity.TglJatuhTempo = Convert.IsDBNull(dataRow["TGLJatuhTempo"]) ? null : (System.DateTime?)dataRow["TGLJatuhTempo"];
			entity.Diskon = Convert.IsDBNull(dataRow["Diskon"]) ? null : (System.Decimal?)dataRow["Diskon"];
			entity.Grandtotal = Convert.IsDBNull(dataRow["Grandtotal"]) ? null : (System.Decimal?)dataRow["Grandtotal"];
			entity.Username = Convert.IsDBNull(dataRow["Username"]) ? null : (System.String)dataRow["Username"];
			entity.Nip = Convert.IsDBNull(dataRow["NIP"]) ? null : (System.String)dataRow["NIP"];
			
			// The refreshed values become the unchanged baseline, discarding earlier edits.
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
		/// A <see cref="AlneVan.Entities.TbPo"/> instance.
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
		public override void DeepLoad(TransactionManager transactionManager, TbPo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than reported.
			if (entity == null)
				return;

			// The handle table stays empty, so no handlers run and the deep-load arguments have no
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
		/// <see cref="AlneVan.Entities.TbPo"/> instance.
		/// </summary>	
		///	<remarks>
		/// Using DeepSave method for the entity <c>TbPo</c> allows you to Save the data from the DataSource
		/// For Insert - Used to insert domain and all the non-abstract child objects to the data store
		/// For Update - Used to update an existing parent instance and all existing, new and updated child objects to the data store
		/// For Delete - Used to mark the parent (and all child) objects for being deleted.
		/// Look at the source code of the <c>DeepSave</c> method to customize the way you need to save your data.
		///	</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance</param>
		/// <param name="entity">A <see cref="AlneVan.Entities.TbPo"/> instance</param>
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
		public override bool DeepSave(TransactionManager transactionManager, TbPo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{

			// A null entity yields false without touching the data store.
			if (entity == null)
				return false;
			
			// A live entity is saved before child handlers, so the parent row exists for any
			// children.
			if(!entity.IsDeleted)
				Save(transactionManager, entity);
			
			// The handle table stays empty, so nothing runs between the two saves.
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,System.Collections.Generic.KeyValuePair<Delegate, object>>();			
			
			foreach(System.Collections.Generic.KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// A deleted entity is saved after the child handlers, so dependents would be handled
			// before the parent row is removed.
			if(entity.IsDeleted)
				Save(transactionManager, entity);
			deepHandles = null;

			// True means only that the steps ran; the results of Save are not checked here.
			return true;
		}
		#endregion

		#endregion
	} // end class
	
	#region TbPoFilterBuilder

	/// <summary>
	/// Class that is used to build filters that get passed into the
	/// <c>GetPaged()</c> method.
	/// </summary>
	[CLSCompliant(true)]
	public class TbPoFilterBuilder : SqlFilterBuilder<AlneVan.Entities.TbPoColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPoFilterBuilder"/> class.
		/// </summary>
		public TbPoFilterBuilder() : base()
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPoFilterBuilder"/> class.
		/// </summary>
		public TbPoFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPoFilterBuilder"/> class.
		/// </summary>
		public TbPoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion
		
	} // end class
	
	#endregion TbPoFilterBuilder
	
	#region TbPoParameterBuilder
	
	/// <summary>
	/// Class that is used to build filters for Stored Procedure parameters.
	/// </summary>
	[CLSCompliant(true)]
	public class TbPoParameterBuilder : ParameterizedSqlFilterBuilder<AlneVan.Entities.TbPoColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPoParameterBuilder"/> class.
		/// </summary>
		public TbPoParameterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if <c>true</c> [ignore case].</param>
		public TbPoParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if <c>true</c> [use and].</param>
		public TbPoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion
		
	} // end class
	
	#endregion TbPoParameterBuilder
	
	#region TbPoSortBuilder
	
	/// <summary>
	/// Class that is used to build sort criteria that get passed into the
	/// <c>GetPaged()</c> method.
	/// </summary>
	[CLSCompliant(true)]
	public class TbPoSortBuilder : SqlSortBuilder<AlneVan.Entities.TbPoColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPoSortBuilder"/> class.
		/// </summary>
		public TbPoSortBuilder() : base()
		{
		}
		#endregion
	}
	
	#endregion TbPoSortBuilder
	
	#region TbPoProviderBase Class
	
	/// <summary>
	///	This class is the base class for any <see cref="TbPoProviderBase"/> implementation.
	/// It exposes methods to get and save entities of type <see cref="TbPo"/> objects
	/// that are persisted in a data store.
	///</summary>
	public abstract class TbPoProviderBase : TbPoProviderBaseCore
	{
	} // end class
	
	#endregion TbPoProviderBase Class
} // end namespace
