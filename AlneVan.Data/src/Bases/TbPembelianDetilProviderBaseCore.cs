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
	/// This class is the base class for any <see cref="TbPembelianDetilProviderBase"/> implementation.
	/// It exposes the methodology to handle transactions and entity deep loading / saving.
	///</summary>
	public abstract class TbPembelianDetilProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbPembelianDetil, AlneVan.Entities.TbPembelianDetilKey>
	{	
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _idDetil);
		#endregion Delete Methods
        
        #region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The number of rows in the DataSource.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbPembelianDetil"/> class.</returns>
		public abstract AlneVan.Entities.TbPembelianDetil GetByIdDetil(TransactionManager transactionManager, System.String _idDetil, int start, int pageLength, out int count);

		#endregion Get By Index Functions
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks> Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbPembelianDetilKey key)
		{
			return Delete(transactionManager, key.IdDetil);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <remarks> Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idDetil)
		{
			// A null transaction manager means the operation runs outside any caller-supplied
			// transaction.
			return Delete(null, _idDetil);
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
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbPembelianDetil"/> class.</returns>
		public override AlneVan.Entities.TbPembelianDetil Get(TransactionManager transactionManager, AlneVan.Entities.TbPembelianDetilKey key, int start, int pageLength)
		{
			return GetByIdDetil(transactionManager, key.IdDetil, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbPembelianDetil"/> class.</returns>
		public AlneVan.Entities.TbPembelianDetil GetByIdDetil(System.String _idDetil)
		{
			int count = -1;
			// Starting at 0 with a page length of int.MaxValue reads every matching row, which
			// means no paging; the row count is discarded.
			return GetByIdDetil(null, _idDetil, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbPembelianDetil"/> class.</returns>
		public AlneVan.Entities.TbPembelianDetil GetByIdDetil(System.String _idDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbPembelianDetil"/> class.</returns>
		public AlneVan.Entities.TbPembelianDetil GetByIdDetil(TransactionManager transactionManager, System.String _idDetil)
		{
			int count = -1;
			return GetByIdDetil(transactionManager, _idDetil, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbPembelianDetil"/> class.</returns>
		public AlneVan.Entities.TbPembelianDetil GetByIdDetil(TransactionManager transactionManager, System.String _idDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdDetil(transactionManager, _idDetil, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The number of rows in the DataSource.</param> 
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbPembelianDetil"/> class.</returns>
		public AlneVan.Entities.TbPembelianDetil GetByIdDetil(System.String _idDetil, int start, int pageLength, out int count)
		{
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);
		}
		#endregion
		
		#region Fill Methods

		
		/// <summary>
		/// Fills a AlneVan.Entities.TList&lt;TbPembelianDetil&gt; with the results of a DataReader.
		/// </summary>
		/// <param name="reader">A DataReader providing the results for the fill operation.</param>
		/// <param name="rows">a reference to the collection to be filled.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>		
		///<remarks> 
		///  Fill a TList of Entity from the rows in the DataReader.
		/// 	Declaring this function static allows TList to access it as a delegate.  
		///</remarks>
		public static AlneVan.Entities.TList<TbPembelianDetil> Fill(IDataReader reader, AlneVan.Entities.TList<TbPembelianDetil> rows, int start, int pageLength)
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
				
				AlneVan.Entities.TbPembelianDetil c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name plus the primary key column(s), so the
					// same row read twice resolves to the same tracked instance.
					key = new System.Text.StringBuilder("TbPembelianDetil")
						.Append("|").Append((reader.IsDBNull(((int)TbPembelianDetilColumn.IdDetil)-1))?string.Empty:(System.String)reader[((int)TbPembelianDetilColumn.IdDetil)-1])
						.ToString();
					c = AlneVan.Entities.EntityManager.LocateOrCreate<TbPembelianDetil>(
					key.ToString(), // EntityTrackingKey
					"TbPembelianDetil",  //Creational Type
					provider.EntityCreationalFactoryType, // Factory used to create entity instance
					provider.EnableEntityTracking); // Track this entity?
				}
				else
				{
					c = new AlneVan.Entities.TbPembelianDetil();
				}
				
				// if the entity is doing anything right now, do not Fill; ok to Fill if New (because defaults will be filled)
				if (!enableEntityTracking || c.EntityState == EntityState.Added || enableEntityTracking && (currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged || currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))
				{
					c.SuppressEntityEvents = true;
					// Column enum values are one-based and reader ordinals zero-based, hence the
					// minus one; the query must return the columns in TbPembelianDetilColumn order.
					c.IdTrx = (reader.IsDBNull(((int)TbPembelianDetilColumn.IdTrx)-1))?null:(System.String)reader[((int)TbPembelianDetilColumn.IdTrx)-1];
					c.IdDetil = (System.String)reader[((int)TbPembelianDetilColumn.IdDetil)-1];
					c.OriginalIdDetil = c.IdDetil;
					c.KodeBarang = (reader.IsDBNull(((int)TbPembelianDetilColumn.KodeBarang)-1))?null:(System.String)reader[((int)TbPembelianDetilColumn.KodeBarang)-1];
					c.Harga = (reader.IsDBNull(((int)TbPembelianDetilColumn.Harga)-1))?null:(System.Decimal?)reader[((int)TbPembelianDetilColumn.Harga)-1];
					c.Hpp = (reader.IsDBNull(((int)TbPembelianDetilColumn.Hpp)-1))?null:(System.Decimal?)reader[((int)TbPembelianDetilColumn.Hpp)-1];
					c.Jumlah = (reader.IsDBNull(((int)TbPembelianDetilColumn.Jumlah)-1))?null:(System.Decimal?)reader[((int)TbPembelianDetilColumn.Jumlah)-1];
					c.Diskon = (reader.IsDBNull(((int)TbPembelianDetilColumn.Diskon)-1))?null:(System.Decimal?)reader[((int)TbPembelianDetilColumn.Diskon)-1];
					c.Pajak = (reader.IsDBNull(((int)TbPembelianDetilColumn.Pajak)-1))?null:(System.Decimal?)reader[((int)TbPembelianDetilColumn.Pajak)-1];
					c.Subtotal = (reader.IsDBNull(((int)TbPembelianDetilColumn.Subtotal)-1))?null:(System.Decimal?)reader[((int)TbPembelianDetilColumn.Subtotal)-1];
					c.Diameter = (reader.IsDBNull(((int)TbPembelianDetilColumn.Diameter)-1))?null:(System.Decimal?)reader[((int)TbPembelianDetilColumn.Diameter)-1];
					c.Panjang = (reader.IsDBNull(((int)TbPembelianDetilColumn.Panjang)-1))?null:(System.Decimal?)reader[((int)TbPembelianDetilColumn.Panjang)-1];
					c.Kubikasi = (reader.IsDBNull(((int)TbPembelianDetilColumn.Kubikasi)-1))?null:(System.Decimal?)reader[((int)TbPembelianDetilColumn.Kubikasi)-1];
					c.Keterangan = (reader.IsDBNull(((int)TbPembelianDetilColumn.Keterangan)-1))?null:(System.String)reader[((int)TbPembelianDetilColumn.Keterangan)-1];
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			} // while
			
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbPembelianDetil"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to pull values from.</param>
		/// <param name="entity">The entity.</param>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.TbPembelianDetil entity)
		{
			// An empty reader leaves the entity untouched and does not call AcceptChanges.
			if (!reader.Read()) return;
			
			entity.IdTrx = (reader.IsDBNull(((int)TbPembelianDetilColumn.IdTrx)-1))?null:(System.String)reader[((int)TbPembelianDetilColumn.IdTrx)-1];
			entity.IdDetil = (System.String)reader[((int)TbPembelianDetilColumn.IdDetil)-1];
			entity.OriginalIdDetil = (System.String)reader[((int)TbPembelianDetilColumn.IdDetil)-1];
			entity.KodeBarang = (reader.IsDBNull(((int)TbPembelianDetilColumn.KodeBarang)-1))?null:(System.String)reader[((int)TbPembelianDetilColumn.KodeBarang)-1];
			entity.Harga = (reader.IsDBNull(((int)TbPembelianDetilColumn.Harga)-1))?null:(System.Decimal?)reader[((int)TbPembelianDetilColumn.Harga)-1];
			entity.Hpp = (reader.IsDBNull(((int)TbPembelianDetilColumn.Hpp)-1))?null:(System.Decimal?)reader[((int)TbPembelianDetilColumn.Hpp)-1];
			entity.Jumlah = (reader.IsDBNull(((int)TbPembelianDetilColumn.Jumlah)-1))?null:(System.Decimal?)reader[((int)TbPembelianDetilColumn.Jumlah)-1];
			entity.Diskon = (reader.IsDBNull(((int)TbPembelianDetilColumn.Diskon)-1))?null:(System.Decimal?)reader[((int)TbPembelianDetilColumn.Diskon)-1];
			entity.Pajak = (reader.IsDBNull(((int)TbPembelianDetilColumn.Pajak)-1))?null:(System.Decimal?)reader[((int)TbPembelianDetilColumn.Pajak)-1];
			entity.Subtotal = (reader.IsDBNull(((int)TbPembelianDetilColumn.Subtotal)-1))?null:(System.Decimal?)reader[((int)TbPembelianDetilColumn.Subtotal)-1];
			entity.Diameter = (reader.IsDBNull(((int)TbPembelianDetilColumn.Diameter)-1))?null:(System.Decimal?)reader[((int)TbPembelianDetilColumn.Diameter)-1];
			entity.Panjang = (reader.IsDBNull(((int)TbPembelianDetilColumn.Panjang)-1))?null:(System.Decimal?)reader[((int)TbPembelianDetilColumn.Panjang)-1];
			entity.Kubikasi = (reader.IsDBNull(((int)TbPembelianDetilColumn.Kubikasi)-1))?null:(System.Decimal?)reader[((int)TbPembelianDetilColumn.Kubikasi)-1];
			entity.Keterangan = (reader.IsDBNull(((int)TbPembelianDetilColumn.Keterangan)-1))?null:(System.String)reader[((int)TbPembelianDetilColumn.Keterangan)-1];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbPembelianDetil"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to pull values from.</param>
		/// <param name="entity">The entity.</param>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.TbPembelianDetil entity)
		{
			// Only the first row of the first table is used; an empty table throws instead of
			// returning quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTrx = Convert.IsDBNull(dataRow["IDTrx"]) ? null : (System.String)dataRow["IDTrx"];
			entity.IdDetil = (System.String)dataRow["IDDetil"];
			entity.OriginalIdDetil = (System.String)dataRow["IDDetil"];
			entity.KodeBarang = Convert.IsDBNull(dataRow["KodeBarang"]) ? null : (System.String)dataRow["KodeBarang"];
			entity.Harga = Convert.IsDBNull(dataRow["Harga"]) ? null : (System.Decimal?)dataRow["Harga"];
			entity.Hpp = Convert.IsDBNull(dataRow["HPP"]) ? null : (System.Decimal?)dataRow["HPP"];
			entity.Jumlah = Convert.IsDBNull(dataRow["Jumlah"]) ? null : (System.Decimal?)dataRow["Jumlah"];
			entity.Diskon = Convert.IsDBNull(dataRow["Diskon"]) ? null : (System.Decimal?)dataRow["Diskon"];
			entity.Pajak = Convert.IsDBNull(dataRow["Pajak"]) ? null : (System.Decimal?)dataRow["Pajak"];
			entity.Subtotal = Convert.IsDBNull(dataRow["Subtotal"]) ? null : (System.Decimal?)dataRow["Subtotal"];
			entity.Diameter = Convert.IsDBNull(dataRow["Diameter"]) ? null : (System.Decimal?)dataRow["Diameter"];
			entity.Panjang = Convert.IsDBNull(dataRow["Panjang"]) ? null : (System.Decimal?)dataRow["Panjang"];
			entity.Kubikasi = Convert.IsDBNull(dataRow["Kubikasi"]) ? null : (System.Decimal?)dataRow["Kubikasi"];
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
		/// <param name="entity"><see cref="TbPembelianDetil"/> instance</param>
		/// <param name="deep">Boolean. True to deep load.</param>
		/// <param name="deepLoadType">DeepLoadType Enumeration.</param>
		/// <param name="childTypes">Type Array. Type array of child property to exclude or include in the deep load.</param>
		/// <param name="innerList">DeepSession instance. Internal Use.</param>		
		/// <remarks></remarks>
		
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbPembelianDetil entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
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
		/// Deep Save the entire object graph of the AlneVan.Entities.TbPembelianDetil object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to Save all the property collections in this object.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity"><see cref="TbPembelianDetil"/> instance</param>
		/// <param name="deepSaveType">DeepSaveType Enumeration to Save Only Composite Entities, Only Collection Entities, All Of Them.</param>
		/// <param name="childTypes">Type Collection. That Collection Holds The Specific Types To Allow Or To Prevent Cascade Operation.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> That Is Used To Check For Recursive Looping. Internal Use Only.</param>
		/// <returns>Returns true if the operation suceeded.</returns>		
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbPembelianDetil entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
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
