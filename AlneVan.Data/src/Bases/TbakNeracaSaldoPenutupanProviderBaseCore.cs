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
	/// This class is the base class for any <see cref="TbakNeracaSaldoPenutupanProviderBase"/> implementation.
	/// It exposes predefined Transactional and Paging methods.
	/// </summary>
	public abstract class TbakNeracaSaldoPenutupanProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbakNeracaSaldoPenutupan, AlneVan.Entities.TbakNeracaSaldoPenutupanKey>
	{
		#region Delete Methods
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_tahun"></param>
		/// <param name="_noAkun"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public abstract bool Delete(TransactionManager transactionManager, System.String _tahun, System.String _noAkun);
#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		///	Returns a <see cref="TbakNeracaSaldoPenutupan"/> class based on IX_TbakNeracaSaldoPenutupan_1 index.
		///	<br/>
		///	FilterBy columns: [Tahun], [NoAkun]
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_tahun"></param>
		/// <param name="_noAkun"></param>
		/// <param name="start">Integer value of where to start paging</param>
		/// <param name="pageLength">Integer value on number of records to return</param>	
		/// <param name="count">Number of records that query returns without paging</param>	
		/// <remarks></remarks>
		/// <returns>An instance of the <see cref="TbakNeracaSaldoPenutupan"/> class.</returns>
		/// <exception cref="System.ArgumentException">If no primary keys specified</exception>
		public abstract TbakNeracaSaldoPenutupan GetByTahunNoAkun(TransactionManager transactionManager, System.String _tahun, System.String _noAkun, int start, int pageLength, out int count);
		
		#endregion "Get By Index Functions"

		#region Overridden Functions

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbakNeracaSaldoPenutupanKey key)
		{
			// Both key parts go to the abstract Delete in the order Tahun then NoAkun, and the two
			// are the same string type, so swapping them would compile without error.
			return Delete(transactionManager, key.Tahun, key.NoAkun);
		}
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_tahun"></param>
		/// <param name="_noAkun"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _tahun, System.String _noAkun)
		{
			// A null transaction manager leaves the connection and transaction to the concrete
			// provider's Delete.
			return Delete(null, _tahun, _noAkun);
		}
		

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key(s) contained in the key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Integer value of where to start paging</param>
		/// <param name="pageLength">Integer value on number of records to return</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override AlneVan.Entities.TbakNeracaSaldoPenutupan Get(TransactionManager transactionManager, AlneVan.Entities.TbakNeracaSaldoPenutupanKey key, int start, int pageLength)
		{
			// The composite key is unwrapped in Tahun, NoAkun order, and the unpaged count is
			// discarded.
			return GetByTahunNoAkun(transactionManager, key.Tahun, key.NoAkun, start, pageLength);
		}

		#region GetByTahunNoAkun
		
		/// <summary>
		///	Returns a <see cref="TbakNeracaSaldoPenutupan"/> class based on IX_TbakNeracaSaldoPenutupan_1 index.
		///	<br/>
		///	FilterBy columns: [Tahun], [NoAkun]
		/// </summary>
		/// <remarks></remarks>
		/// <returns>An instance of the <see cref="TbakNeracaSaldoPenutupan"/> class.</returns>
		public AlneVan.Entities.TbakNeracaSaldoPenutupan GetByTahunNoAkun(System.String _tahun, System.String _noAkun)
		{
			// The local only receives the required out value, which this overload does not return.
			int count = -1;
			// A start of 0 and a page length of int.MaxValue return every row for this year and
			// account, outside any caller transaction.
			return GetByTahunNoAkun(null,_tahun, _noAkun, 0, int.MaxValue, out count);
		}

		/// <summary>
		///	Returns a <see cref="TbakNeracaSaldoPenutupan"/> class based on IX_TbakNeracaSaldoPenutupan_1 index.
		///	<br/>
		///	FilterBy columns: [Tahun], [NoAkun]
		/// </summary>
		/// <param name="start">Integer value of where to start paging</param>
		/// <param name="pageLength">Integer value on number of records to return</param>	
		/// <remarks></remarks>
		/// <returns>An instance of the <see cref="TbakNeracaSaldoPenutupan"/> class.</returns>
		public AlneVan.Entities.TbakNeracaSaldoPenutupan GetByTahunNoAkun(System.String _tahun, System.String _noAkun, int start, int pageLength)
		{
			// The caller's paging is passed on, and the total count is discarded.
			int count = -1;
			return GetByTahunNoAkun(null, _tahun, _noAkun, start, pageLength, out count);
		}
		
		/// <summary>
		///	Returns a <see cref="TbakNeracaSaldoPenutupan"/> class based on IX_TbakNeracaSaldoPenutupan_1 index.
		///	<br/>
		///	FilterBy columns: [Tahun], [NoAkun]
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks></remarks>
		/// <returns>An instance of the <see cref="TbakNeracaSaldoPenutupan"/> class.</returns>
		public AlneVan.Entities.TbakNeracaSaldoPenutupan GetByTahunNoAkun(TransactionManager transactionManager, System.String _tahun, System.String _noAkun)
		{
			// The caller's transaction is kept and all rows are requested, with no page limit.
			int count = -1;
			return GetByTahunNoAkun(transactionManager, _tahun, _noAkun, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///	Returns a <see cref="TbakNeracaSaldoPenutupan"/> class based on IX_TbakNeracaSaldoPenutupan_1 index.
		///	<br/>
		///	FilterBy columns: [Tahun], [NoAkun]
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Integer value of where to start paging.</param>
		/// <param name="pageLength">Integer value on number of records to return.</param>	
		/// <remarks></remarks>
		/// <returns>An instance of the <see cref="TbakNeracaSaldoPenutupan"/> class.</returns>
		public AlneVan.Entities.TbakNeracaSaldoPenutupan GetByTahunNoAkun(TransactionManager transactionManager, System.String _tahun, System.String _noAkun, int start, int pageLength)
		{
			// Only the paged result is returned; the out count is dropped.
			int count = -1;
			return GetByTahunNoAkun(transactionManager, _tahun, _noAkun, start, pageLength, out count);
		}
		
		/// <summary>
		///	Returns a <see cref="TbakNeracaSaldoPenutupan"/> class based on IX_TbakNeracaSaldoPenutupan_1 index.
		///	<br/>
		///	FilterBy columns: [Tahun], [NoAkun]
		/// </summary>
		/// <param name="start">Integer value of where to start paging.</param>
		/// <param name="pageLength">Integer value on number of records to return.</param>	
		/// <param name="count">Number of records that query returns without paging.</param>
		/// <remarks></remarks>
		/// <returns>An instance of the <see cref="TbakNeracaSaldoPenutupan"/> class.</returns>
		public AlneVan.Entities.TbakNeracaSaldoPenutupan GetByTahunNoAkun(System.String _tahun, System.String _noAkun, int start, int pageLength, out int count)
		{
			// The caller receives the unpaged count, and the null transaction manager defers to
			// the concrete provider.
			return GetByTahunNoAkun(null, _tahun, _noAkun, start, pageLength, out count);
		}
		

		/// <summary>
		/// Returns an <see cref="TList&lt;TbakNeracaSaldoPenutupan&gt;"/> class.
		/// </summary>
		/// <param name="reader">The open or closed <see cref="IDataReader"/>.</param>
		/// <param name="rows">The <see cref="TList&lt;TbakNeracaSaldoPenutupan&gt;"/> to fill.</param>
		/// <returns>An instance of the <see cref="TbakNeracaSaldoPenutupan"/> class.</returns>
		public static TList<TbakNeracaSaldoPenutupan> Fill(IDataReader reader, TList<TbakNeracaSaldoPenutupan> rows, int start, int pageLength)
		{
			// The settings are captured once, so a change to the provider during this Fill does
			// not affect rows already being read.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;

			// advance to the starting row
			for ( int i = 0; i < start; i++ )
				if ( !reader.Read() ) return rows; // not enough rows, just return
				
			// Rows are skipped up to start, then at most pageLength are read; with start 0 and
			// pageLength 20, the first 20 rows are read, or fewer if the reader ends.
			for( int i = 0; i < pageLength; i++ )
			{
				if ( !reader.Read() ) break; // we are done			
				
				string key = null;
				AlneVan.Entities.TbakNeracaSaldoPenutupan c = null;
		
				if (useEntityFactory)
				{
					// The composite tracking key joins both key parts, for example
					// "TbakNeracaSaldoPenutupan|Y|A"; a DBNull part becomes an empty segment.
					// Ordinals are the enum value minus 1, so the enum order must match the
					// query's column order.
					key = new System.Text.StringBuilder("TbakNeracaSaldoPenutupan")
					.Append("|").Append((reader.IsDBNull(((int)TbakNeracaSaldoPenutupanColumn.Tahun - 1)))?string.Empty:(System.String)reader[((int)TbakNeracaSaldoPenutupanColumn.Tahun - 1)])
					.Append("|").Append((reader.IsDBNull(((int)TbakNeracaSaldoPenutupanColumn.NoAkun - 1)))?string.Empty:(System.String)reader[((int)TbakNeracaSaldoPenutupanColumn.NoAkun - 1)]).ToString();
					// EntityFactory.LocateOrCreate (omit default placeholders from the key)
					c = EntityManager.LocateOrCreate<TbakNeracaSaldoPenutupan>(
					key.ToString(), // EntityTrackingKey
					"TbakNeracaSaldoPenutupan",
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					enableEntityTracking); // Track this entity?
				}
				else
				{
					c = new AlneVan.Entities.TbakNeracaSaldoPenutupan();
				}
						
				// Values overwrite the entity only when it is new, when tracking is off, or when
				// the load policy permits it: PreserveChanges spares Changed entities. Skipped
				// entities still go into rows.
				if (!enableEntityTracking || c.EntityState == EntityState.Added || // loading here
					(enableEntityTracking && ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
					currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))) //refresh it from the source
				{
					c.SuppressEntityEvents = true;
					// Tahun and NoAkun are cast without a DBNull check, so a null key part throws
					// an InvalidCastException.
					c.Tahun = (System.String)reader[((int)TbakNeracaSaldoPenutupanColumn.Tahun - 1)];
					// The original key parts are kept so that an edited Tahun or NoAkun can still
					// locate the stored row.
					c.OriginalTahun = c.Tahun;
					c.NoAkun = (System.String)reader[((int)TbakNeracaSaldoPenutupanColumn.NoAkun - 1)];
					c.OriginalNoAkun = c.NoAkun;
					// Debet and Kredit map DBNull to null and must come back as decimal columns,
					// or the cast throws.
					c.Debet = (reader.IsDBNull(((int)TbakNeracaSaldoPenutupanColumn.Debet - 1)))?null:(System.Decimal?)reader[((int)TbakNeracaSaldoPenutupanColumn.Debet - 1)];
					c.Kredit = (reader.IsDBNull(((int)TbakNeracaSaldoPenutupanColumn.Kredit - 1)))?null:(System.Decimal?)reader[((int)TbakNeracaSaldoPenutupanColumn.Kredit - 1)];
					c.EntityTrackingKey = key;
					// AcceptChanges makes these values the clean baseline, and events stay
					// suppressed until it is done.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// Every row read is added, even if the load policy left its tracked values
				// unchanged.
				rows.Add(c);
			}
			// The list passed in is returned with this page appended to it.
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="TbakNeracaSaldoPenutupan"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="TbakNeracaSaldoPenutupan"/> object to Refresh.</param>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.TbakNeracaSaldoPenutupan entity)
		{
			// An empty reader leaves the entity unchanged.
			if ( !reader.Read() ) return;
			
			entity.Tahun = (System.String)reader[((int)TbakNeracaSaldoPenutupanColumn.Tahun - 1)];
			// The original key parts are read by column name, and the current values by ordinal,
			// so both the names and positions must hold.
			entity.OriginalTahun = (System.String)reader["Tahun"];
			entity.NoAkun = (System.String)reader[((int)TbakNeracaSaldoPenutupanColumn.NoAkun - 1)];
			entity.OriginalNoAkun = (System.String)reader["NoAkun"];
			entity.Debet = (reader.IsDBNull(((int)TbakNeracaSaldoPenutupanColumn.Debet - 1)))?null:(System.Decimal?)reader[((int)TbakNeracaSaldoPenutupanColumn.Debet - 1)];
			entity.Kredit = (reader.IsDBNull(((int)TbakNeracaSaldoPenutupanColumn.Kredit - 1)))?null:(System.Decimal?)reader[((int)TbakNeracaSaldoPenutupanColumn.Kredit - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TbakNeracaSaldoPenutupan"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="TbakNeracaSaldoPenutupan"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.TbakNeracaSaldoPenutupan entity)
		{
			// Only the first row of the first table is read, and a missing row throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.Tahun = (System.String)dataRow["Tahun"];
			entity.OriginalTahun = (System.String)dataRow["Tahun"];
			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.OriginalNoAkun = (System.String)dataRow["NoAkun"];
			entity.Debet = Convert.IsDBNull(dataRow["Debet"]) ? null : (System.Decimal?)dataRow["Debet"];
			entity.Kredit = Convert.IsDBNull(dataRow["Kredit"]) ? null : (System.Decimal?)dataRow["Kredit"];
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
		///		A strongly typed collection of <see cref="AlneVan.Entities.TbakNeracaSaldoPenutupan"/> objects.
		///</param>
		// DeepLoad methods
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbakNeracaSaldoPenutupan entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op.
			if (entity == null)
				return;

			
			// No associations are registered for this type, so nothing is executed in the loop
			// below.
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
		/// Deep Saves the <see cref="AlneVan.Entities.TbakNeracaSaldoPenutupan"/> object n level deep.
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
		///				<description><c>Shallow:</c> Will only save properties of TbakNeracaSaldoPenutupan object that are only one level deep.</description>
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
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbakNeracaSaldoPenutupan entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity yields false without any save.
			if (entity == null)
				return false;
			
			// A live entity is saved before its associations, and a deleted one is saved after
			// them.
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
			// The result reports only that a non-null entity was processed, not whether Save
			// succeeded.
			return true;
		}
		#endregion
	
	}
}
