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
	/// This class is the base class for any <see cref="TbGajiProduksiProviderBase"/> implementation.
	/// It exposes the methodology to handle transactions and entity deep loading / saving.
	///</summary>
	public abstract class TbGajiProduksiProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbGajiProduksi, AlneVan.Entities.TbGajiProduksiKey>
	{	
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGajiProduksi"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _idGajiProduksi);
		#endregion Delete Methods
        
        #region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGajiProduksi"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The number of rows in the DataSource.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbGajiProduksi"/> class.</returns>
		public abstract AlneVan.Entities.TbGajiProduksi GetByIdGajiProduksi(TransactionManager transactionManager, System.String _idGajiProduksi, int start, int pageLength, out int count);

		#endregion Get By Index Functions
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks> Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbGajiProduksiKey key)
		{
			return Delete(transactionManager, key.IdGajiProduksi);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idGajiProduksi"></param>
		/// <remarks> Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idGajiProduksi)
		{
			// A null transaction manager means the operation runs outside any caller-supplied
			// transaction.
			return Delete(null, _idGajiProduksi);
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
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbGajiProduksi"/> class.</returns>
		public override AlneVan.Entities.TbGajiProduksi Get(TransactionManager transactionManager, AlneVan.Entities.TbGajiProduksiKey key, int start, int pageLength)
		{
			return GetByIdGajiProduksi(transactionManager, key.IdGajiProduksi, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="_idGajiProduksi"></param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbGajiProduksi"/> class.</returns>
		public AlneVan.Entities.TbGajiProduksi GetByIdGajiProduksi(System.String _idGajiProduksi)
		{
			int count = -1;
			// Starting at 0 with a page length of int.MaxValue reads every matching row, which
			// means no paging; the row count is discarded.
			return GetByIdGajiProduksi(null, _idGajiProduksi, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="_idGajiProduksi"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbGajiProduksi"/> class.</returns>
		public AlneVan.Entities.TbGajiProduksi GetByIdGajiProduksi(System.String _idGajiProduksi, int start, int pageLength)
		{
			int count = -1;
			return GetByIdGajiProduksi(null, _idGajiProduksi, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGajiProduksi"></param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbGajiProduksi"/> class.</returns>
		public AlneVan.Entities.TbGajiProduksi GetByIdGajiProduksi(TransactionManager transactionManager, System.String _idGajiProduksi)
		{
			int count = -1;
			return GetByIdGajiProduksi(transactionManager, _idGajiProduksi, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGajiProduksi"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbGajiProduksi"/> class.</returns>
		public AlneVan.Entities.TbGajiProduksi GetByIdGajiProduksi(TransactionManager transactionManager, System.String _idGajiProduksi, int start, int pageLength)
		{
			int count = -1;
			return GetByIdGajiProduksi(transactionManager, _idGajiProduksi, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="_idGajiProduksi"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The number of rows in the DataSource.</param> 
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbGajiProduksi"/> class.</returns>
		public AlneVan.Entities.TbGajiProduksi GetByIdGajiProduksi(System.String _idGajiProduksi, int start, int pageLength, out int count)
		{
			return GetByIdGajiProduksi(null, _idGajiProduksi, start, pageLength, out count);
		}
		#endregion
		
		#region Fill Methods

		
		/// <summary>
		/// Fills a AlneVan.Entities.TList&lt;TbGajiProduksi&gt; with the results of a DataReader.
		/// </summary>
		/// <param name="reader">A DataReader providing the results for the fill operation.</param>
		/// <param name="rows">a reference to the collection to be filled.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>		
		///<remarks> 
		///  Fill a TList of Entity from the rows in the DataReader.
		/// 	Declaring this function static allows TList to access it as a delegate.  
		///</remarks>
		public static AlneVan.Entities.TList<TbGajiProduksi> Fill(IDataReader reader, AlneVan.Entities.TList<TbGajiProduksi> rows, int start, int pageLength)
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
				
				AlneVan.Entities.TbGajiProduksi c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name plus the primary key column(s), so the
					// same row read twice resolves to the same tracked instance.
					key = new System.Text.StringBuilder("TbGajiProduksi")
						.Append("|").Append((reader.IsDBNull(((int)TbGajiProduksiColumn.IdGajiProduksi)-1))?string.Empty:(System.String)reader[((int)TbGajiProduksiColumn.IdGajiProduksi)-1])
						.ToString();
					c = AlneVan.Entities.EntityManager.LocateOrCreate<TbGajiProduksi>(
					key.ToString(), // EntityTrackingKey
					"TbGajiProduksi",  //Creational Type
					provider.EntityCreationalFactoryType, // Factory used to create entity instance
					provider.EnableEntityTracking); // Track this entity?
				}
				else
				{
					c = new AlneVan.Entities.TbGajiProduksi();
				}
				
				// if the entity is doing anything right now, do not Fill; ok to Fill if New (because defaults will be filled)
				if (!enableEntityTracking || c.EntityState == EntityState.Added || enableEntityTracking && (currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged || currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))
				{
					c.SuppressEntityEvents = true;
					// Column enum values are one-based and reader ordinals zero-based, hence the
					// minus one; the query must return the columns in TbGajiProduksiColumn order.
					c.IdGajiProduksi = (System.String)reader[((int)TbGajiProduksiColumn.IdGajiProduksi)-1];
					c.OriginalIdGajiProduksi = c.IdGajiProduksi;
					c.TanggalProduksi = (reader.IsDBNull(((int)TbGajiProduksiColumn.TanggalProduksi)-1))?null:(System.DateTime?)reader[((int)TbGajiProduksiColumn.TanggalProduksi)-1];
					c.Nip = (reader.IsDBNull(((int)TbGajiProduksiColumn.Nip)-1))?null:(System.String)reader[((int)TbGajiProduksiColumn.Nip)-1];
					c.Nama = (reader.IsDBNull(((int)TbGajiProduksiColumn.Nama)-1))?null:(System.String)reader[((int)TbGajiProduksiColumn.Nama)-1];
					c.Debit = (reader.IsDBNull(((int)TbGajiProduksiColumn.Debit)-1))?null:(System.Decimal?)reader[((int)TbGajiProduksiColumn.Debit)-1];
					c.Kredit = (reader.IsDBNull(((int)TbGajiProduksiColumn.Kredit)-1))?null:(System.Decimal?)reader[((int)TbGajiProduksiColumn.Kredit)-1];
					c.Keterangan = (reader.IsDBNull(((int)TbGajiProduksiColumn.Keterangan)-1))?null:(System.String)reader[((int)TbGajiProduksiColumn.Keterangan)-1];
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			} // while
			
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbGajiProduksi"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to pull values from.</param>
		/// <param name="entity">The entity.</param>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.TbGajiProduksi entity)
		{
			// An empty reader leaves the entity untouched and does not call AcceptChanges.
			if (!reader.Read()) return;
			
			entity.IdGajiProduksi = (System.String)reader[((int)TbGajiProduksiColumn.IdGajiProduksi)-1];
			entity.OriginalIdGajiProduksi = (System.String)reader[((int)TbGajiProduksiColumn.IdGajiProduksi)-1];
			entity.TanggalProduksi = (reader.IsDBNull(((int)TbGajiProduksiColumn.TanggalProduksi)-1))?null:(System.DateTime?)reader[((int)TbGajiProduksiColumn.TanggalProduksi)-1];
			entity.Nip = (reader.IsDBNull(((int)TbGajiProduksiColumn.Nip)-1))?null:(System.String)reader[((int)TbGajiProduksiColumn.Nip)-1];
			entity.Nama = (reader.IsDBNull(((int)TbGajiProduksiColumn.Nama)-1))?null:(System.String)reader[((int)TbGajiProduksiColumn.Nama)-1];
			entity.Debit = (reader.IsDBNull(((int)TbGajiProduksiColumn.Debit)-1))?null:(System.Decimal?)reader[((int)TbGajiProduksiColumn.Debit)-1];
			entity.Kredit = (reader.IsDBNull(((int)TbGajiProduksiColumn.Kredit)-1))?null:(System.Decimal?)reader[((int)TbGajiProduksiColumn.Kredit)-1];
			entity.Keterangan = (reader.IsDBNull(((int)TbGajiProduksiColumn.Keterangan)-1))?null:(System.String)reader[((int)TbGajiProduksiColumn.Keterangan)-1];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbGajiProduksi"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to pull values from.</param>
		/// <param name="entity">The entity.</param>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.TbGajiProduksi entity)
		{
			// Only the first row of the first table is used; an empty table throws instead of
			// returning quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdGajiProduksi = (System.String)dataRow["IDGajiProduksi"];
			entity.OriginalIdGajiProduksi = (System.String)dataRow["IDGajiProduksi"];
			entity.TanggalProduksi = Convert.IsDBNull(dataRow["Tanggal_Produksi"]) ? null : (System.DateTime?)dataRow["Tanggal_Produksi"];
			entity.Nip = Convert.IsDBNull(dataRow["NIP"]) ? null : (System.String)dataRow["NIP"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.Debit = Convert.IsDBNull(dataRow["Debit"]) ? null : (System.Decimal?)dataRow["Debit"];
			entity.Kredit = Convert.IsDBNull(dataRow["Kredit"]) ? null : (System.Decimal?)dataRow["Kredit"];
			entity.Keterangan = Convert.IsDBNull(dataRow["Keterangan"]) ? null : (System.String)dataRow["Keterangan"];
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
		/// <param name="entity"><see cref="TbGajiProduksi"/> instance</param>
		/// <param name="deep">Boolean. True to deep load.</param>
		/// <param name="deepLoadType">DeepLoadType Enumeration.</param>
		/// <param name="childTypes">Type Array. Type array of child property to exclude or include in the deep load.</param>
		/// <param name="innerList">DeepSession instance. Internal Use.</param>		
		/// <remarks></remarks>
		
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbGajiProduksi entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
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
		/// Deep Save the entire object graph of the AlneVan.Entities.TbGajiProduksi object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to Save all the property collections in this object.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity"><see cref="TbGajiProduksi"/> instance</param>
		/// <param name="deepSaveType">DeepSaveType Enumeration to Save Only Composite Entities, Only Collection Entities, All Of Them.</param>
		/// <param name="childTypes">Type Collection. That Collection Holds The Specific Types To Allow Or To Prevent Cascade Operation.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> That Is Used To Check For Recursive Looping. Internal Use Only.</param>
		/// <returns>Returns true if the operation suceeded.</returns>		
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbGajiProduksi entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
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
