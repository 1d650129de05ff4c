#region Using Directives
using System;
using System.Text;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
#endregion

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbStokProviderBase"/> implementation.
	/// It exposes predefined data access methods in which you can customize the return type, 
	///	or parameterize.
	///</summary>
	public abstract class TbStokProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbStok, AlneVan.Entities.TbStokKey>
	{	
		#region Abstract methods.
			
		#region Delete
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<remarks>
		/// Use the <see cref="AlneVan.Entities.TbStok"/> class to pass parameters
		/// into this method.
		///</remarks>
		///<param name="transactionManager">
		///	<see cref="TransactionManager"/> object.
		///</param>
		///<param name="_kodeBarang"></param>
		///<returns>A bool containing the result of the action.</returns> 
		public abstract bool Delete(TransactionManager transactionManager, string _kodeBarang);
		#endregion Delete
			
		#region GetByKodeBarang
			
		/// <summary>
		///	Gets rows from the datasource based on the UNIQUE index key PK_KodeBarang.
		///  <para>There are also versions of the method that take start and pageLength parameters, and that will return only the needed page.</para>
		/// </summary>			
		/// <remarks>This method is generated based on a UNIQUE INDEX.</remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name='start'>Row number at which to start reading.</param>			
		/// <param name='pageLength'>Number of rows to return.</param>		
		/// <param name="_kodeBarang"></param>
		/// <param name="count">out parameter to get total records for query</param>
		public abstract AlneVan.Entities.TbStok GetByKodeBarang(TransactionManager transactionManager, string _kodeBarang, int start, int pageLength, out int count);
					
		#endregion
		
		#endregion
		
		#region Base Method............
		
		#region Delete
		
		///<summary>
		/// Deletes a row from the DataSource. 
		/// </summary>
		/// <remarks>
		/// Either the full <see cref="AlneVan.Entities.TbStok"/> object, or the Unique Primary Key Constraint Columns must be supplied. 
		/// Use the <see cref="AlneVan.Entities.TbStok"/> class to pass parameters into this method.
		///</remarks>
		/// <param name="key">A <see cref="AlneVan.Entities.TbStokKey"/> that points to the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbStokKey key)
		{
			// The key carries only KodeBarang, so deleting by key and deleting by code reach the
			// same abstract Delete; a null key throws here before any database call.
			return Delete(transactionManager, key.KodeBarang);
		} 
		
		/// <summary>
		/// Deletes a row from the DataSource. 
		/// </summary>
		/// <param name="_kodeBarang"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _kodeBarang)
		{
			// A null transaction manager is passed on to the abstract Delete, which decides how to
			// run without an explicit transaction.
			return Delete(null, _kodeBarang);
		}
		#endregion
			
		#region Get By Index Functions
		
			
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>	
		/// <param name="key">The unique primary key of the record.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="AlneVan.Entities.TbStok"/> class.</returns>		
		public override AlneVan.Entities.TbStok Get(TransactionManager transactionManager, AlneVan.Entities.TbStokKey key, int start, int pageLength)
		{
			// Get by primary key is the unique-index lookup on PK_KodeBarang, so at most one
			// TbStok comes back.
			return GetByKodeBarang(transactionManager, key.KodeBarang, start, pageLength);
		}
		
		/// <summary>
		///		Indexer method for the PK_KodeBarang index.
		/// </summary>
		/// <remarks>
		///		Gets rows from the datasource based on the UNIQUE index PK_KodeBarang.
		///  <para>There are also versions of the method that take start and pageLength parameters, and that will return only the needed page.</para>
		/// </remarks>			
		/// <returns>An instance of <see cref="AlneVan.Entities.TbStok"/> class.</returns>
		public AlneVan.Entities.TbStok GetByKodeBarang(string _kodeBarang)
		{
			int count = -1;
			// A start of 0 with int.MaxValue rows means no paging; the index is unique, so the
			// page size only bounds a single row. The count result is dropped.
			return GetByKodeBarang(null, _kodeBarang, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///		Indexer method for the PK_KodeBarang index.
		/// </summary>
		/// <remarks>
		///		Gets rows from the datasource based on the UNIQUE index PK_KodeBarang.
		///  <para>There are also versions of the method that take start and pageLength parameters, and that will return only the needed page.</para>
		/// </remarks>			
		/// <returns>An instance of <see cref="AlneVan.Entities.TbStok"/> class.</returns>
		public AlneVan.Entities.TbStok GetByKodeBarang(string _kodeBarang, int start, int pageLength)
		{
			int count = -1;
			// Count starts at -1 only to satisfy the out parameter; the abstract method overwrites
			// it and this overload discards it.
			return GetByKodeBarang(null, _kodeBarang, start, pageLength, out count);
		}
		
		/// <summary>
		///		Indexer method for the PK_KodeBarang index.
		/// </summary>
		/// <remarks>
		///		Gets rows from the datasource based on the UNIQUE index PK_KodeBarang.
		///  <para>There are also versions of the method that take start and pageLength parameters, and that will return only the needed page.</para>
		/// </remarks>			
		/// <returns>An instance of <see cref="AlneVan.Entities.TbStok"/> class.</returns>
		public AlneVan.Entities.TbStok GetByKodeBarang(TransactionManager transactionManager, string _kodeBarang)
		{
			int count = -1;
			// Same unpaged lookup as the one-argument overload, but run inside the caller's
			// transaction.
			return GetByKodeBarang(transactionManager, _kodeBarang, 0, int.MaxValue, out count);	
		}
			
		/// <summary>
		///		Indexer method for the PK_KodeBarang index.
		/// </summary>
		/// <remarks>
		///		Gets rows from the datasource based on the UNIQUE index PK_KodeBarang.
		///  <para>There are also versions of the method that take start and pageLength parameters, and that will return only the needed page.</para>
		/// </remarks>
		/// <returns>An instance of <see cref="AlneVan.Entities.TbStok"/> class.</returns>		
		public AlneVan.Entities.TbStok GetByKodeBarang(TransactionManager transactionManager, string _kodeBarang, int start, int pageLength)
		{
			int count = -1;
			// Paged lookup inside the caller's transaction; the total count is discarded.
			return GetByKodeBarang(transactionManager, _kodeBarang, start, pageLength, out count);
		}
		
		/// <summary>
		///		Indexer method for the PK_KodeBarang index.
		/// </summary>
		/// <remarks>
		///		Gets rows from the datasource based on the UNIQUE index PK_KodeBarang.
		///  <para>There are also versions of the method that take start and pageLength parameters, and that will return only the needed page.</para>
		/// </remarks>
		/// <returns>An instance of <see cref="AlneVan.Entities.TbStok"/> class.</returns>
		public AlneVan.Entities.TbStok GetByKodeBarang(string _kodeBarang, int start, int pageLength, out int count)
		{
			// The only overload without a transaction that hands the total count back to the
			// caller.
			return GetByKodeBarang(null, _kodeBarang, start, pageLength, out count);
		}
						
		#endregion
		
		#region xFillDataSetByIndex Functions
		#endregion
		#region Custom Get Functions
					
		#endregion
		
		#endregion 
		
		#region Fill Methods
			
		/// <summary> 
		///	Fill a TList&lt;TbStok&gt; From a <see cref="IDataReader">DataReader</see>.
		/// </summary>
		/// <remarks>
		/// The index of the schema elements in the reader must follow the same order as defined in the database.
		/// </remarks>
		public static TList<TbStok> Fill(IDataReader reader, TList<TbStok> rows, int start, int pageLength)
		{
			// Provider settings are read once per call, so a change to them made during the fill
			// does not affect rows already being read.
			NetTiersProvider CurrentProvider = DataRepository.Provider;
			
			bool useEntityFactory = CurrentProvider.UseEntityFactory;
			
			bool enableEntityTracking = CurrentProvider.EnableEntityTracking;
			
			LoadPolicy currentLoadPolicy = CurrentProvider.CurrentLoadPolicy;
			
			#region Move to First record of Reader
			
			// Skips the first start rows; for example, start 20 reads and discards rows 0 to 19 so
			// the page begins at row 20.
			int pos = 0;
			
			while (pos < start)
			{
				if (reader.Read())
				{
					pos++;
					continue;
				}
				else
				{
					// When the reader holds fewer than start rows, the list comes back as passed
					// in, with no rows added.
					return rows;
				}
			}
			
			#endregion

			#region Load records from Reader

			
			// pos is reused as a count of rows loaded, so at most pageLength rows are added; a
			// pageLength of 0 adds nothing.
			for (pos = 0; pos < pageLength; pos++)
			{
				if (!reader.Read())
				{
					// A short last page ends here without error.
					break;
				}
				
				#region Load Row
				
				TbStok item;
				string key = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a pipe, and KodeBarang, for example
					// "TbStok|B001"; a null code gives "TbStok|", so all null codes would share
					// one tracked instance.
					key = new System.Text.StringBuilder("TbStok")
					.Append("|").Append((reader.IsDBNull(0)) ? string.Empty : (string)reader[0]).ToString();
					// With entity tracking on, this can return the instance already held for the
					// same key, so the same stock item loaded twice is the same object.
					item = EntityManager.LocateOrCreate<TbStok>(
					key.ToString(),
					"TbStok",
					CurrentProvider.EntityCreationalFactoryType,
					CurrentProvider.EnableEntityTracking);
				}
				else
				{
					item = new TbStok();
				}
				
				// Column values are copied in only when tracking is off, the entity is new, or the
				// load policy allows overwriting its current state. Under PreserveChanges an
				// entity with unsaved edits keeps them and is still added to the list.
				if (!enableEntityTracking || 
				item.EntityState == EntityState.Added || 
				(enableEntityTracking && 
				(
				(currentLoadPolicy == LoadPolicy.PreserveChanges && item.EntityState == EntityState.Unchanged)
				|| (currentLoadPolicy == LoadPolicy.DiscardChanges && (item.EntityState == EntityState.Unchanged || item.EntityState == EntityState.Changed))
				)
				))
				{
					item.SuppressEntityEvents = true;
					// Column 0 is cast with no null check, so a null KodeBarang throws here even
					// though the key above allowed it.
					item.KodeBarang = (string)reader[0];
					// OriginalKodeBarang holds the key as loaded, so an update can still find the
					// row after KodeBarang is edited.
					item.OriginalKodeBarang = item.KodeBarang;
					// Stok is decimal? because the column may be null; a null database value
					// becomes null instead of failing the cast.
					item.Stok = (reader.IsDBNull(1)) ? null : (decimal?)reader[1];
					item.EntityTrackingKey = key;
					item.AcceptChanges();
					
					// Events are turned back on only after AcceptChanges, so loading does not
					// raise change notifications or mark the entity changed.
					item.SuppressEntityEvents = false;
				}
				// The item is added even when the load policy skipped the copy, so the list always
				// has one entry per row read.
				rows.Add(item);
				#endregion
			}
			
			#endregion

			return rows;
		}
		
		#endregion
			
		#region RefreshEntity 

		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbStok"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.TbStok entity)
		{
			// When there is no row, the entity is left untouched and no error is raised.
			if (!reader.Read()) return;
			
			entity.KodeBarang = (string)reader[0];
			// This reads the KodeBarang column by name while the line above reads column 0; both
			// hold the key, so the column order must put KodeBarang first.
			entity.OriginalKodeBarang = (string)reader["KodeBarang"];
			entity.Stok = (reader.IsDBNull(1)) ? null : (decimal?)reader[1];
			// Clearing the change state makes the refreshed entity count as unchanged against the
			// database.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbStok"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.TbStok entity)
		{
			// Only the first row of the first table is used; an empty result throws here instead
			// of returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.KodeBarang = (string)dataRow["KodeBarang"];
			entity.OriginalKodeBarang = (string)dataRow["KodeBarang"];
			// DataSet cells hold DBNull rather than null, so Convert.IsDBNull is used to detect a
			// missing stock quantity.
			entity.Stok = Convert.IsDBNull(dataRow["Stok"]) ? null : (decimal?)dataRow["Stok"];
			entity.AcceptChanges();
		}
				#endregion 
		
		#region DeepLoad Methods
		#region DeepLoad By Index

		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key and fill child classes
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>	
		/// <param name="entity">The entity whose children are to be loaded.</param>
		/// <param name="deep">A boolean flag specifying whether to get entities in the property properties.</param>
		/// <param name="deepLoadType">Type of deep load operation (Including or Excluding types specified in childTypes)</param>
		/// <param name="childTypes">Type array to be included or excluded in deep load</param>
		/// <param name="innerList">A collection of all child objects that have been previously loaded during the current data retrieval operation. This can be useful in preventing redundant data retrieval.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbStok entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error.
			if(entity == null)
				return;
			
			#region Composite Parent Properties
			
			#endregion
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,  KeyValuePair<System.Delegate, object>>();
		
			// The dictionary is always empty here because TbStok has no child relations, so this
			// loop never runs.
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			#region Source-DeepLoad 1:1
			
			#endregion
			
			deepHandles = null;
		}
		#endregion
		
		#region Deep Save Methods
		/// <summary>
		/// Deep Save <see cref="AlneVan.Entities.TbStok"/> object and its sub type children to the database.
		/// </summary>
		/// <remarks>
		/// Use this method to save an entity and all of it's hierarchy to the database.
		/// </remarks>
		/// <remarks>Using this method assumes that the parent has its reference set.  This method
		/// will not set the ref of a child instance to a parent.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="AlneVan.Entities.TbStok"/> instance.</param>		
		/// <param name="deepSaveType">Type of Deep Save operation (Including or Excluding types specified in childTypes)</param>
		/// <param name="childTypes">Type array to be included or excluded in deep load</param>
		/// <param name="innerList">A collection of all child objects that have been previously saved during the current save operation (used to prevent redundant saving of entities).</param>
		/// <returns>Returns a boolean indicating if the data has been saved successfully.</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbStok entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity reports failure instead of throwing.
			if(entity==null)
			{
				return false;
			}
	
			// Save current entity first so as to initialize the Primary Keys to be used by children!
			if (!entity.IsDeleted)
			{
				// A live entity is saved before its children so that keys exist for them to
				// reference.
				Save(transactionManager, entity);
			}
			//used to hold DeepSave method delegates and fire after all the local children have been save.
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,  KeyValuePair<System.Delegate, object>>();
	
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
	
			// Save current entity if it has been marked as deleted!
			if (entity.IsDeleted)
			{
				// A deleted entity is saved last, after any children, so that rows referencing it
				// are handled before it is removed.
				Save(transactionManager, entity);
			}
	
			deepHandles = null;

			// True only means the method ran to the end; the result of Save is not checked.
			return true;
		}
		#endregion
	
		#endregion
	} // end class
	
	#region TbStokFilterBuilder used by the TbStokProviderBase class

	/// <summary>
	/// This class is used to build a filter expression.
	/// </summary>
	[CLSCompliant(true)]
	public class TbStokFilterBuilder : SqlFilterBuilder<TbStokColumn>
	{
		/// <summary>
		/// Initializes a new instance of the TbStokFilterBuilder class.
		/// </summary>
		public TbStokFilterBuilder()
		{
		}

		/// <summary>
		/// Initializes a new instance of the TbStokFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		public TbStokFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the TbStokFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		/// <param name="useAnd">Specifies whether to combine statements using AND or OR.</param>
		public TbStokFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	} // end class
	
	#endregion

	#region TbStokParameterBuilder
	/// <summary>
	///	This class is used to build a parameterized filter expression.
	/// </summary>
	[CLSCompliant(true)]
	public class TbStokParameterBuilder : ParameterizedSqlFilterBuilder<TbStokColumn>
	{
		/// <summary>
		/// Initializes a new instance of the TbStokParameterBuilder class.
		/// </summary>
		public TbStokParameterBuilder()
		{
		}

		/// <summary>
		/// Initializes a new instance of the TbStokParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		public TbStokParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the TbStokParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		/// <param name="useAnd">Specifies whether to combine statements using AND or OR.</param>
		public TbStokParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	} // end class
	#endregion
	
	#region TbStokSortBuilder

	/// <summary>
	/// This class is used to build a sort expression.
	/// </summary>
	[CLSCompliant(true)]
	public class TbStokSortBuilder : SqlSortBuilder<TbStokColumn>
	{
		/// <summary>
		/// Initializes a new instance of the TbStokSortBuilder class.
		/// </summary>
		public TbStokSortBuilder()
		{
		}
	} // end class	
	#endregion

} // end namespace
