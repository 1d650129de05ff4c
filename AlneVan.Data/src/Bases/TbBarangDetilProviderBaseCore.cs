#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;


using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

#endregion Using Directives

namespace AlneVan.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="TbBarangDetilProviderBase"/> implementation.
	/// It exposes predefined Transactional and Paging methods.
	/// </summary>
	public abstract class TbBarangDetilProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbBarangDetil, AlneVan.Entities.TbBarangDetilKey>
	{
		#region Delete Methods
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public abstract bool Delete(TransactionManager transactionManager, System.String _idDetil);
#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		///	Returns a <see cref="TbBarangDetil"/> class based on IX_TbBarangDetil_1 index.
		///	<br/>
		///	FilterBy columns: [IDDetil]
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <param name="start">Integer value of where to start paging</param>
		/// <param name="pageLength">Integer value on number of records to return</param>	
		/// <param name="count">Number of records that query returns without paging</param>	
		/// <remarks></remarks>
		/// <returns>An instance of the <see cref="TbBarangDetil"/> class.</returns>
		/// <exception cref="System.ArgumentException">If no primary keys specified</exception>
		public abstract TbBarangDetil GetByIdDetil(TransactionManager transactionManager, System.String _idDetil, int start, int pageLength, out int count);
		
		#endregion "Get By Index Functions"

		#region Overridden Functions

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbBarangDetilKey key)
		{
			// Deletion by key reduces to the single IdDetil column, so any key change must keep
			// this call and the abstract Delete signature in step.
			return Delete(transactionManager, key.IdDetil);
		}
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idDetil)
		{
			// A null transaction manager passes the choice of connection and transaction to the
			// concrete provider's Delete.
			return Delete(null, _idDetil);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key(s) contained in the key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Integer value of where to start paging</param>
		/// <param name="pageLength">Integer value on number of records to return</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override AlneVan.Entities.TbBarangDetil Get(TransactionManager transactionManager, AlneVan.Entities.TbBarangDetilKey key, int start, int pageLength)
		{
			// The key is unwrapped into IdDetil and sent to the four-argument overload, which
			// discards the unpaged count.
			return GetByIdDetil(transactionManager, key.IdDetil, start, pageLength);
		}

		#region GetByIdDetil
		
		/// <summary>
		///	Returns a <see cref="TbBarangDetil"/> class based on IX_TbBarangDetil_1 index.
		///	<br/>
		///	FilterBy columns: [IDDetil]
		/// </summary>
		/// <remarks></remarks>
		/// <returns>An instance of the <see cref="TbBarangDetil"/> class.</returns>
		public AlneVan.Entities.TbBarangDetil GetByIdDetil(System.String _idDetil)
		{
			// The count is an out parameter, so it needs a local to receive it; its value is
			// discarded.
			int count = -1;
			// A start of 0 and a page length of int.MaxValue ask for every matching row with no
			// paging, and the null transaction manager defers to the concrete provider.
			return GetByIdDetil(null,_idDetil, 0, int.MaxValue, out count);
		}

		/// <summary>
		///	Returns a <see cref="TbBarangDetil"/> class based on IX_TbBarangDetil_1 index.
		///	<br/>
		///	FilterBy columns: [IDDetil]
		/// </summary>
		/// <param name="start">Integer value of where to start paging</param>
		/// <param name="pageLength">Integer value on number of records to return</param>	
		/// <remarks></remarks>
		/// <returns>An instance of the <see cref="TbBarangDetil"/> class.</returns>
		public AlneVan.Entities.TbBarangDetil GetByIdDetil(System.String _idDetil, int start, int pageLength)
		{
			// The unpaged total is not returned by this overload, so the out value is discarded.
			int count = -1;
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);
		}
		
		/// <summary>
		///	Returns a <see cref="TbBarangDetil"/> class based on IX_TbBarangDetil_1 index.
		///	<br/>
		///	FilterBy columns: [IDDetil]
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks></remarks>
		/// <returns>An instance of the <see cref="TbBarangDetil"/> class.</returns>
		public AlneVan.Entities.TbBarangDetil GetByIdDetil(TransactionManager transactionManager, System.String _idDetil)
		{
			// This overload keeps the caller's transaction but asks for all rows, starting at 0
			// with no page limit.
			int count = -1;
			return GetByIdDetil(transactionManager, _idDetil, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///	Returns a <see cref="TbBarangDetil"/> class based on IX_TbBarangDetil_1 index.
		///	<br/>
		///	FilterBy columns: [IDDetil]
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Integer value of where to start paging.</param>
		/// <param name="pageLength">Integer value on number of records to return.</param>	
		/// <remarks></remarks>
		/// <returns>An instance of the <see cref="TbBarangDetil"/> class.</returns>
		public AlneVan.Entities.TbBarangDetil GetByIdDetil(TransactionManager transactionManager, System.String _idDetil, int start, int pageLength)
		{
			// Only the caller's paging is passed on; the count filled by the abstract method is
			// discarded.
			int count = -1;
			return GetByIdDetil(transactionManager, _idDetil, start, pageLength, out count);
		}
		
		/// <summary>
		///	Returns a <see cref="TbBarangDetil"/> class based on IX_TbBarangDetil_1 index.
		///	<br/>
		///	FilterBy columns: [IDDetil]
		/// </summary>
		/// <param name="start">Integer value of where to start paging.</param>
		/// <param name="pageLength">Integer value on number of records to return.</param>	
		/// <param name="count">Number of records that query returns without paging.</param>
		/// <remarks></remarks>
		/// <returns>An instance of the <see cref="TbBarangDetil"/> class.</returns>
		public AlneVan.Entities.TbBarangDetil GetByIdDetil(System.String _idDetil, int start, int pageLength, out int count)
		{
			// With a null transaction manager, the caller still receives the unpaged count through
			// the out parameter.
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);
		}
		

		/// <summary>
		/// Returns an <see cref="TList&lt;TbBarangDetil&gt;"/> class.
		/// </summary>
		/// <param name="reader">The open or closed <see cref="IDataReader"/>.</param>
		/// <param name="rows">The <see cref="TList&lt;TbBarangDetil&gt;"/> to fill.</param>
		/// <returns>An instance of the <see cref="TbBarangDetil"/> class.</returns>
		public static TList<TbBarangDetil> Fill(IDataReader reader, TList<TbBarangDetil> rows, int start, int pageLength)
		{
			// The provider settings are read once per call, so every row in one Fill uses the same
			// factory, tracking and load-policy choices.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;

			// advance to the starting row
			for ( int i = 0; i < start; i++ )
				if ( !reader.Read() ) return rows; // not enough rows, just return
				
			// After skipping start rows, at most pageLength rows are read; with start 10 and
			// pageLength 5, rows 11 to 15 are read, and the loop stops early if the reader runs
			// out.
			for( int i = 0; i < pageLength; i++ )
			{
				if ( !reader.Read() ) break; // we are done			
				
				// The key stays null when the entity factory is off, and that null is later stored
				// as the EntityTrackingKey.
				string key = null;
				AlneVan.Entities.TbBarangDetil c = null;
		
				if (useEntityFactory)
				{
					// The tracking key is the type name plus the IdDetil value, for example
					// "TbBarangDetil|D001"; a DBNull id adds an empty segment, giving
					// "TbBarangDetil|". Column ordinals are the enum value minus 1, so
					// TbBarangDetilColumn must stay 1-based and in reader column order.
					key = new System.Text.StringBuilder("TbBarangDetil")
					.Append("|").Append((reader.IsDBNull(((int)TbBarangDetilColumn.IdDetil - 1)))?string.Empty:(System.String)reader[((int)TbBarangDetilColumn.IdDetil - 1)]).ToString();
					// EntityFactory.LocateOrCreate (omit default placeholders from the key)
					c = EntityManager.LocateOrCreate<TbBarangDetil>(
					key.ToString(), // EntityTrackingKey
					"TbBarangDetil",
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					enableEntityTracking); // Track this entity?
				}
				else
				{
					// Without the factory, each row gets a fresh instance, so two reads of the
					// same row give separate objects.
					c = new AlneVan.Entities.TbBarangDetil();
				}
						
				// A row's values are copied in only when the entity is new or tracking is off, or
				// when the load policy allows overwriting: PreserveChanges overwrites only
				// Unchanged entities, and DiscardChanges also overwrites Changed ones. Entities in
				// any other state keep their in-memory values but are still added to rows.
				if (!enableEntityTracking || c.EntityState == EntityState.Added || // loading here
					(enableEntityTracking && ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
					currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))) //refresh it from the source
				{
					// Entity events are suppressed while the fields are set, so listeners do not
					// see a half-loaded row as user edits.
					c.SuppressEntityEvents = true;
					// IdDetil is cast without a DBNull check, so a null id in the result set
					// throws an InvalidCastException here.
					c.IdDetil = (System.String)reader[((int)TbBarangDetilColumn.IdDetil - 1)];
					// The original key is recorded so that a later change to IdDetil can still
					// find the stored row.
					c.OriginalIdDetil = c.IdDetil;
					c.KodeMasterBarang = (reader.IsDBNull(((int)TbBarangDetilColumn.KodeMasterBarang - 1)))?null:(System.String)reader[((int)TbBarangDetilColumn.KodeMasterBarang - 1)];
					c.NamaMasterBarang = (reader.IsDBNull(((int)TbBarangDetilColumn.NamaMasterBarang - 1)))?null:(System.String)reader[((int)TbBarangDetilColumn.NamaMasterBarang - 1)];
					// Each nullable decimal column maps DBNull to null. The cast also requires the
					// column to come back as decimal, or it throws.
					c.JumlahProduksi = (reader.IsDBNull(((int)TbBarangDetilColumn.JumlahProduksi - 1)))?null:(System.Decimal?)reader[((int)TbBarangDetilColumn.JumlahProduksi - 1)];
					c.HargaProduksi = (reader.IsDBNull(((int)TbBarangDetilColumn.HargaProduksi - 1)))?null:(System.Decimal?)reader[((int)TbBarangDetilColumn.HargaProduksi - 1)];
					c.BiayaProduksi = (reader.IsDBNull(((int)TbBarangDetilColumn.BiayaProduksi - 1)))?null:(System.Decimal?)reader[((int)TbBarangDetilColumn.BiayaProduksi - 1)];
					// HargaSatuan is read as a string, unlike the other price columns, which are
					// decimals.
					c.HargaSatuan = (reader.IsDBNull(((int)TbBarangDetilColumn.HargaSatuan - 1)))?null:(System.String)reader[((int)TbBarangDetilColumn.HargaSatuan - 1)];
					c.KodeBarang = (reader.IsDBNull(((int)TbBarangDetilColumn.KodeBarang - 1)))?null:(System.String)reader[((int)TbBarangDetilColumn.KodeBarang - 1)];
					c.NamaBarang = (reader.IsDBNull(((int)TbBarangDetilColumn.NamaBarang - 1)))?null:(System.String)reader[((int)TbBarangDetilColumn.NamaBarang - 1)];
					c.Jumlah = (reader.IsDBNull(((int)TbBarangDetilColumn.Jumlah - 1)))?null:(System.Decimal?)reader[((int)TbBarangDetilColumn.Jumlah - 1)];
					c.Harga = (reader.IsDBNull(((int)TbBarangDetilColumn.Harga - 1)))?null:(System.Decimal?)reader[((int)TbBarangDetilColumn.Harga - 1)];
					c.Subtotal = (reader.IsDBNull(((int)TbBarangDetilColumn.Subtotal - 1)))?null:(System.Decimal?)reader[((int)TbBarangDetilColumn.Subtotal - 1)];
					c.EntityTrackingKey = key;
					// AcceptChanges marks the loaded values as the clean baseline, so they do not
					// count as pending changes on the next save.
					c.AcceptChanges();
					// Events are turned back on only after AcceptChanges, so the reset to a clean
					// state raises no change notifications either.
					c.SuppressEntityEvents = false;
				}
				// Entities that were skipped by the load-policy check are still added, so rows
				// holds one entry per reader row in the page.
				rows.Add(c);
			}
			// The same list instance passed in is returned, so rows already in it are kept and the
			// new page is appended after them.
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="TbBarangDetil"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="TbBarangDetil"/> object to Refresh.</param>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.TbBarangDetil entity)
		{
			// Only the next row of the reader is used; if there is none, the entity is left
			// untouched and no AcceptChanges happens.
			if ( !reader.Read() ) return;
			
			entity.IdDetil = (System.String)reader[((int)TbBarangDetilColumn.IdDetil - 1)];
			// The original id is read by column name "IDDetil", while IdDetil is read by ordinal,
			// so both the name and the position must match the result set.
			entity.OriginalIdDetil = (System.String)reader["IDDetil"];
			entity.KodeMasterBarang = (reader.IsDBNull(((int)TbBarangDetilColumn.KodeMasterBarang - 1)))?null:(System.String)reader[((int)TbBarangDetilColumn.KodeMasterBarang - 1)];
			entity.NamaMasterBarang = (reader.IsDBNull(((int)TbBarangDetilColumn.NamaMasterBarang - 1)))?null:(System.String)reader[((int)TbBarangDetilColumn.NamaMasterBarang - 1)];
			entity.JumlahProduksi = (reader.IsDBNull(((int)TbBarangDetilColumn.JumlahProduksi - 1)))?null:(System.Decimal?)reader[((int)TbBarangDetilColumn.JumlahProduksi - 1)];
			entity.HargaProduksi = (reader.IsDBNull(((int)TbBarangDetilColumn.HargaProduksi - 1)))?null:(System.Decimal?)reader[((int)TbBarangDetilColumn.HargaProduksi - 1)];
			entity.BiayaProduksi = (reader.IsDBNull(((int)TbBarangDetilColumn.BiayaProduksi - 1)))?null:(System.Decimal?)reader[((int)TbBarangDetilColumn.BiayaProduksi - 1)];
			entity.HargaSatuan = (reader.IsDBNull(((int)TbBarangDetilColumn.HargaSatuan - 1)))?null:(System.String)reader[((int)TbBarangDetilColumn.HargaSatuan - 1)];
			entity.KodeBarang = (reader.IsDBNull(((int)TbBarangDetilColumn.KodeBarang - 1)))?null:(System.String)reader[((int)TbBarangDetilColumn.KodeBarang - 1)];
			entity.NamaBarang = (reader.IsDBNull(((int)TbBarangDetilColumn.NamaBarang - 1)))?null:(System.String)reader[((int)TbBarangDetilColumn.NamaBarang - 1)];
			entity.Jumlah = (reader.IsDBNull(((int)TbBarangDetilColumn.Jumlah - 1)))?null:(System.Decimal?)reader[((int)TbBarangDetilColumn.Jumlah - 1)];
			entity.Harga = (reader.IsDBNull(((int)TbBarangDetilColumn.Harga - 1)))?null:(System.Decimal?)reader[((int)TbBarangDetilColumn.Harga - 1)];
			entity.Subtotal = (reader.IsDBNull(((int)TbBarangDetilColumn.Subtotal - 1)))?null:(System.Decimal?)reader[((int)TbBarangDetilColumn.Subtotal - 1)];
			// Unlike Fill, this does not suppress events or set the tracking key; it only resets
			// the change baseline.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TbBarangDetil"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="TbBarangDetil"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.TbBarangDetil entity)
		{
			// Only the first row of the first table is used, and an empty table throws instead of
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			// The id is read by column name here, so this overload depends on column names rather
			// than on the enum ordinals.
			entity.IdDetil = (System.String)dataRow["IDDetil"];
			entity.OriginalIdDetil = (System.String)dataRow["IDDetil"];
			entity.KodeMasterBarang = Convert.IsDBNull(dataRow["KodeMasterBarang"]) ? null : (System.String)dataRow["KodeMasterBarang"];
			entity.NamaMasterBarang = Convert.IsDBNull(dataRow["NamaMasterBarang"]) ? null : (System.String)dataRow["NamaMasterBarang"];
			entity.JumlahProduksi = Convert.IsDBNull(dataRow["JumlahProduksi"]) ? null : (System.Decimal?)dataRow["JumlahProduksi"];
			entity.HargaProduksi = Convert.IsDBNull(dataRow["HargaProduksi"]) ? null : (System.Decimal?)dataRow["HargaProduksi"];
			entity.BiayaProduksi = Convert.IsDBNull(dataRow["BiayaProduksi"]) ? null : (System.Decimal?)dataRow["BiayaProduksi"];
			entity.HargaSatuan = Convert.IsDBNull(dataRow["HargaSatuan"]) ? null : (System.String)dataRow["HargaSatuan"];
			entity.KodeBarang = Convert.IsDBNull(dataRow["KodeBarang"]) ? null : (System.String)dataRow["KodeBarang"];
			entity.NamaBarang = Convert.IsDBNull(dataRow["NamaBarang"]) ? null : (System.String)dataRow["NamaBarang"];
			entity.Jumlah = Convert.IsDBNull(dataRow["Jumlah"]) ? null : (System.Decimal?)dataRow["Jumlah"];
			entity.Harga = Convert.IsDBNull(dataRow["Harga"]) ? null : (System.Decimal?)dataRow["Harga"];
			entity.Subtotal = Convert.IsDBNull(dataRow["Subtotal"]) ? null : (System.Decimal?)dataRow["Subtotal"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#endregion
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// <br/>
		/// The <see cref="TransactionManager"/> object passed in allows you to open longer transactions.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible, depending on the debpth parameter, 
		/// to load an entire database into memory.
		/// Deep Loads with Criteria are useful in that they deep load a filtered set of items 
		///	at all levels.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Entity to load all of the Child Hierarchy into.</param>
		/// <param name="deep">Boolean. 
		/// 	<br/>If <c>false</c>, deep loading of properties and collections is disabled (Shallow Load).
		/// 	<br/>If <c>true</c>, loads the properties and collections N levels deep based on the <see cref="DeepLoadType"/>.
		///</param>
		/// <param name="deepLoadType">Type of Deep Load</param>
		/// <param name="childTypes">
		/// 	<see cref="Type"/> array of Entities types to include or exclude in the Load based on the DeepLoadType</param>
		/// <param name="innerList">
		///		A strongly typed collection of <see cref="AlneVan.Entities.TbBarangDetil"/> objects.
		///</param>
		// DeepLoad methods
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbBarangDetil entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored here, while DeepSave reports it by returning false.
			if (entity == null)
				return;

			
			// No associations are registered in this dictionary, so the loop below runs no
			// handlers for this type.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Render all the associations
				
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Execute all of the "deep" method handles
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}	
		/// <summary>
		/// Deep Saves the <see cref="AlneVan.Entities.TbBarangDetil"/> object n level deep.
		/// </summary>
		/// <remarks>
		///		This method saves properties and collections N Levels of the object graph based on the DeepSaveType.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The entity containing the values to save.</param>
		/// <param name="deepSaveType">
		/// <para>An enumeration type flag used to inform the DAL on which object properties to consider to save.</para>
		///		<list type="bullet">
		///			<item>
		///				<description><c>Shallow:</c> Will only save properties of TbBarangDetil object that are only one level deep.</description>
		///			</item>
		///			<item>
		///				<description><c>IncludingChildren:</c> Will save children properties based on the <see cref="System.Type[]" />.</description>
		///			</item>
		///			<item>
		///				<description><c>ExcludingChildren:</c> Will save properties that will not include children properties based on the <see cref="System.Type[]" />.</description>
		///			</item>
		///		</list>
		///	</param>
		/// <param name="childTypes">
		///		<see cref="Type"/> Array of Types to use in the DeepSave.
		///		This argument is used in conjunction with the DeepSaveType to include or Exclude types from the Save.
		///	</param>
		/// <param name="innerList">
		///		A strongly typed collection of <see cref="BusinessEntityBase"/> objects.
		///	</param>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbBarangDetil entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the database.
			if (entity == null)
				return false;
			
			// A live entity is saved before its associations, and a deleted one after them, so the
			// related rows get their turn first in each case.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Render all the associations
				
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Execute all of the "deep" method handles
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			deepHandles = null;
			// True is returned whenever the entity is non-null; Save's outcome is not checked
			// here.
			return true;
		}
		#endregion
	
	}
	
	#region TbBarangDetilFilterBuilder

	/// <summary>
	///	Used to create a Filter for TbBarangDetil objects.
	/// </summary>	
	[CLSCompliant(true)]	
	public class TbBarangDetilFilterBuilder : SqlFilterBuilder<TbBarangDetilColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the TbBarangDetilFilterBuilder class.
		/// </summary>
		public TbBarangDetilFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the TbBarangDetilFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case when filtering.</param>
		public TbBarangDetilFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the TbBarangDetilFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case when filtering.</param>
		/// <param name="useAnd">use AND when concatenating.</param>
		public TbBarangDetilFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
        #endregion
	}
	
	#endregion
	
	#region TbBarangDetilParameterBuilder
	
	/// <summary>
	///	Used to create a Parameters for building prepared statements with TbBarangDetil objects.
	/// </summary>	
	[CLSCompliant(true)]
	public class TbBarangDetilParameterBuilder : ParameterizedSqlFilterBuilder<TbBarangDetilColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the TbBarangDetilParameterBuilder class.
		/// </summary>
		public TbBarangDetilParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbBarangDetilParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case when filtering.</param>
		public TbBarangDetilParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the TbBarangDetilParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case when filtering.</param>
		/// <param name="useAnd">use AND when concatenating.</param>
		public TbBarangDetilParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
	#endregion

	#region TbBarangDetilSortBuilder
	
	/// <summary>
	///	Used to create a Sort string for building sort statements
	///	with TbBarangDetilColumn objects.
	/// </summary>	
	[CLSCompliant(true)]
	public class TbBarangDetilSortBuilder : SqlSortBuilder<TbBarangDetilColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the TbBarangDetilSortBuilder class.
		/// </summary>
		public TbBarangDetilSortBuilder() : base() {}
		#endregion
	}
	
	#endregion
}
