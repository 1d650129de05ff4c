#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
#endregion

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbKategoriProviderBase"/> implementation.
	/// It exposes the methodology to handle transactions and entity deep loading / saving.
	///</summary>
	public abstract class TbKategoriProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbKategori, AlneVan.Entities.TbKategoriKey>
	{	
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kategori"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _kategori);
		#endregion Delete Methods
        
        #region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kategori"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The number of rows in the DataSource.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbKategori"/> class.</returns>
		public abstract AlneVan.Entities.TbKategori GetByKategori(TransactionManager transactionManager, System.String _kategori, int start, int pageLength, out int count);

		#endregion Get By Index Functions
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks> Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbKategoriKey key)
		{
			return Delete(transactionManager, key.Kategori);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_kategori"></param>
		/// <remarks> Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _kategori)
		{
			// A null transaction manager means the operation runs outside any caller-supplied
			// transaction.
			return Delete(null, _kategori);
		}
		#endregion Delete Methods
		
		#region Get By Foreign Key Functions
		
		#endregion
				
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbKategori"/> class.</returns>
		public override AlneVan.Entities.TbKategori Get(TransactionManager transactionManager, AlneVan.Entities.TbKategoriKey key, int start, int pageLength)
		{
			return GetByKategori(transactionManager, key.Kategori, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="_kategori"></param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbKategori"/> class.</returns>
		public AlneVan.Entities.TbKategori GetByKategori(System.String _kategori)
		{
			int count = -1;
			// Starting at 0 with a page length of int.MaxValue reads every matching row, which
			// means no paging; the row count is discarded.
			return GetByKategori(null, _kategori, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="_kategori"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbKategori"/> class.</returns>
		public AlneVan.Entities.TbKategori GetByKategori(System.String _kategori, int start, int pageLength)
		{
			int count = -1;
			return GetByKategori(null, _kategori, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kategori"></param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbKategori"/> class.</returns>
		public AlneVan.Entities.TbKategori GetByKategori(TransactionManager transactionManager, System.String _kategori)
		{
			int count = -1;
			return GetByKategori(transactionManager, _kategori, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kategori"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbKategori"/> class.</returns>
		public AlneVan.Entities.TbKategori GetByKategori(TransactionManager transactionManager, System.String _kategori, int start, int pageLength)
		{
			int count = -1;
			return GetByKategori(transactionManager, _kategori, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="_kategori"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The number of rows in the DataSource.</param> 
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbKategori"/> class.</returns>
		public AlneVan.Entities.TbKategori GetByKategori(System.String _kategori, int start, int pageLength, out int count)
		{
			return GetByKategori(null, _kategori, start, pageLength, out count);
		}
		#endregion
		
		#region Fill Methods

		
		/// <summary>
		/// Fills a AlneVan.Entities.TList&lt;TbKategori&gt; with the results of a DataReader.
		/// </summary>
		/// <param name="reader">A DataReader providing the results for the fill operation.</param>
		/// <param name="rows">a reference to the collection to be filled.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>		
		///<remarks> 
		///  Fill a TList of Entity from the rows in the DataReader.
		/// 	Declaring this function static allows TList to access it as a delegate.  
		///</remarks>
		public static AlneVan.Entities.TList<TbKategori> Fill(IDataReader reader, AlneVan.Entities.TList<TbKategori> rows, int start, int pageLength)
		{
			// get a reference to the underlying provider
			NetTiersProvider provider = DataRepository.Provider;
			bool useEntityFactory = provider.UseEntityFactory;
			bool enableEntityTracking = provider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = provider.CurrentLoadPolicy;
		
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				if (!reader.Read()) return rows; // not enough rows, just return
			}
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read()) break; // we are done
				
				string key = null;
				
				AlneVan.Entities.TbKategori c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name plus the primary key column(s), so the
					// same row read twice resolves to the same tracked instance.
					key = new System.Text.StringBuilder("TbKategori")
						.Append("|").Append((reader.IsDBNull(((int)TbKategoriColumn.Kategori)-1))?string.Empty:(System.String)reader[((int)TbKategoriColumn.Kategori)-1])
						.ToString();
					c = AlneVan.Entities.EntityManager.LocateOrCreate<TbKategori>(
					key.ToString(), // EntityTrackingKey
					"TbKategori",  //Creational Type
					provider.EntityCreationalFactoryType, // Factory used to create entity instance
					provider.EnableEntityTracking); // Track this entity?
				}
				else
				{
					c = new AlneVan.Entities.TbKategori();
				}
				
				// if the entity is doing anything right now, do not Fill; ok to Fill if New (because defaults will be filled)
				if (!enableEntityTracking || c.EntityState == EntityState.Added || enableEntityTracking && (currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged || currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))
				{
					c.SuppressEntityEvents = true;
					// Column enum values are one-based and reader ordinals zero-based, hence the
					// minus one; the query must return the columns in TbKategoriColumn order.
					c.Kategori = (System.String)reader[((int)TbKategoriColumn.Kategori)-1];
					c.OriginalKategori = c.Kategori;
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			} // while
			
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbKategori"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to pull values from.</param>
		/// <param name="entity">The entity.</param>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.TbKategori entity)
		{
			// An empty reader leaves the entity untouched and does not call AcceptChanges.
			if (!reader.Read()) return;
			
			entity.Kategori = (System.String)reader[((int)TbKategoriColumn.Kategori)-1];
			entity.OriginalKategori = (System.String)reader[((int)TbKategoriColumn.Kategori)-1];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbKategori"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to pull values from.</param>
		/// <param name="entity">The entity.</param>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.TbKategori entity)
		{
			// Only the first row of the first table is used; an empty table throws instead of
			// returning quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Kategori = (System.String)dataRow["Kategori"];
			entity.OriginalKategori = (System.String)dataRow["Kategori"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// 		
		/// <summary> 	
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to load all the property collections in this object.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity"><see cref="TbKategori"/> instance</param>
		/// <param name="deep">Boolean. True to deep load.</param>
		/// <param name="deepLoadType">DeepLoadType Enumeration.</param>
		/// <param name="childTypes">Type Array. Type array of child property to exclude or include in the deep load.</param>
		/// <param name="innerList">DeepSession instance. Internal Use.</param>		
		/// <remarks></remarks>
		
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbKategori entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than treated as an error.
			if (entity == null) return;

			#region Composite Parent Properties
			#endregion
			
			#region Custom Deep Loads

			#endregion
		
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
					
			//Fire all DeepLoad Items
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);
			
			deepHandles = null;
		}

		
		#endregion
		
		#region DeepSave Methods		
		/// <summary>
		/// Deep Save the entire object graph of the AlneVan.Entities.TbKategori object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to Save all the property collections in this object.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity"><see cref="TbKategori"/> instance</param>
		/// <param name="deepSaveType">DeepSaveType Enumeration to Save Only Composite Entities, Only Collection Entities, All Of Them.</param>
		/// <param name="childTypes">Type Collection. That Collection Holds The Specific Types To Allow Or To Prevent Cascade Operation.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> That Is Used To Check For Recursive Looping. Internal Use Only.</param>
		/// <returns>Returns true if the operation suceeded.</returns>		
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbKategori entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null) return false;
			
			/* Call Save() If Entity Is Not Deleted,
			Otherwise Post Pone The Save. */
			if (!entity.IsDeleted) Save(transactionManager, entity);

			#region Composite Parent Properties

			#endregion

			#region Custom Deep Saves
			
			#endregion
		
			/* Call Save If Entity Got Deleted,
			This Way The FK Fields Will Be Already Set To Null. */
			if (entity.IsDeleted) Save(transactionManager, entity);
			
			#region Deep Save Delegate Handles
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
					
			//Fire all DeepSave Items
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);
			deepHandles = null;
			#endregion

			// True is returned whenever the entity is not null, whether or not anything was
			// actually written.
			return true;
		}
		#endregion
	} // end class
} // end namespace
