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
	/// This class is the base class for any <see cref="TbPenjualanDetilProviderBase"/> implementation.
	/// It exposes the methodology to handle transactions and entity deep loading / saving.
	///</summary>
	public abstract class TbPenjualanDetilProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbPenjualanDetil, AlneVan.Entities.TbPenjualanDetilKey>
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
		/// 	Gets rows from the datasource based on the primary key PK_tbPenjualanDetil index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The number of rows in the DataSource.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of AlneVan.Entities.TbPenjualanDetil objects.</returns>
		public abstract AlneVan.Entities.TbPenjualanDetil GetByIdDetil(TransactionManager transactionManager, System.String _idDetil, int start, int pageLength, out int count);

		#endregion Get By Index Functions
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks> Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbPenjualanDetilKey key)
		{
			// A key-based delete and a key-based get both pass only IdDetil through, because
			// IdDetil is the whole primary key.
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
		/// 	Gets rows from the datasource based on the primary key PK_tbPenjualanDetil index.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of AlneVan.Entities.TbPenjualanDetil objects.</returns>
		public override AlneVan.Entities.TbPenjualanDetil Get(TransactionManager transactionManager, AlneVan.Entities.TbPenjualanDetilKey key, int start, int pageLength)
		{
			return GetByIdDetil(transactionManager, key.IdDetil, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique index IX_tbPenjualanDetil.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <returns>Returns a typed collection of AlneVan.Entities.TbPenjualanDetil objects.</returns>
		public AlneVan.Entities.TbPenjualanDetil GetByIdDetil(System.String _idDetil)
		{
			int count = -1;
			// Starting at 0 with a page length of int.MaxValue reads every matching row, which
			// means no paging; the row count is discarded.
			return GetByIdDetil(null, _idDetil, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique index IX_tbPenjualanDetil.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		///<returns>Returns a typed collection of AlneVan.Entities.TbPenjualanDetil objects.</returns>
		public AlneVan.Entities.TbPenjualanDetil GetByIdDetil(System.String _idDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique index IX_tbPenjualanDetil.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <returns>Returns a typed collection of AlneVan.Entities.TbPenjualanDetil objects.</returns>
		public AlneVan.Entities.TbPenjualanDetil GetByIdDetil(TransactionManager transactionManager, System.String _idDetil)
		{
			int count = -1;
			return GetByIdDetil(transactionManager, _idDetil, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique index IX_tbPenjualanDetil.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		///<returns>Returns a typed collection of AlneVan.Entities.TbPenjualanDetil objects.</returns>
		public AlneVan.Entities.TbPenjualanDetil GetByIdDetil(TransactionManager transactionManager, System.String _idDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdDetil(transactionManager, _idDetil, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique index IX_tbPenjualanDetil.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <param name="start">Number of rows to skip.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The number of rows in the DataSource.</param> 
		/// <returns>Returns a typed collection of AlneVan.Entities.TbPenjualanDetil objects.</returns>
		public AlneVan.Entities.TbPenjualanDetil GetByIdDetil(System.String _idDetil, int start, int pageLength, out int count)
		{
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);
		}
		#endregion
		
		#region Fill Methods

		
		/// <summary>
		/// Fills a AlneVan.Entities.TList&lt;TbPenjualanDetil&gt; with the results of a DataReader.<br/>
		/// (Complied with NetTiers Fillers Strategy).
		/// </summary>
		/// <param name="reader">A SqlDataReader providing the results for the fill operation.</param>
		/// <param name="rows">a reference to the collection to be filled.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>		
		///<remarks> 
		///  Fill a TList of Entity from the rows in the DataReader.
		/// 	Declaring this function static allows TList to access it as a delegate.  
		///</remarks>
		public static AlneVan.Entities.TList<TbPenjualanDetil> Fill(IDataReader reader, AlneVan.Entities.TList<TbPenjualanDetil> rows, int start, int pageLength)
		{
			// get a reference to the underlying provider
			NetTiersProvider provider = DataRepository.Provider;
			bool useEntityFactory = provider.UseEntityFactory;
			bool enableEntityTracking = provider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = provider.CurrentLoadPolicy;
		
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skipping works by reading and discarding rows, so a large start costs one round
				// of reading per skipped row; if the reader runs out first, the collection comes
				// back unchanged.
				if (!reader.Read()) return rows; // not enough rows, just return
			}
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read()) break; // we are done
				
				string key = null;
				
				AlneVan.Entities.TbPenjualanDetil c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name plus the IDDetil column, so the same line
					// read twice resolves to the same tracked instance; a null IDDetil would give
					// the key "TbPenjualanDetil|".
					key = new System.Text.StringBuilder("TbPenjualanDetil")
						.Append("|").Append((reader.IsDBNull(1))?string.Empty:(System.String)reader[1])
						.ToString();
					c = AlneVan.Entities.EntityManager.LocateOrCreate<TbPenjualanDetil>(
					key.ToString(), // EntityTrackingKey
					"TbPenjualanDetil",  //Creational Type
					provider.EntityCreationalFactoryType, // Factory used to create entity instance
					provider.EnableEntityTracking); // Track this entity?
				}
				else
				{
					c = new AlneVan.Entities.TbPenjualanDetil();
				}
				
				// if the entity is doing anything right now, do not Fill; ok to Fill if New (because defaults will be filled)
				if (!enableEntityTracking || c.EntityState == EntityState.Added || enableEntityTracking && (currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged || currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))
				{
					// Events stay suppressed while the columns are copied so the assignments do
					// not raise change notifications; they are switched back on only after
					// AcceptChanges marks the entity unchanged.
					c.SuppressEntityEvents = true;
					// The fill reads columns by position, so the query must return IDTrx, IDDetil,
					// IDBARANG, HPP, HargaJual, Jumlah, Diskon, Pajak, Subtotal, Dimensi in
					// exactly this order.
					c.IdTrx = (reader.IsDBNull(0))?null:(System.String)reader[0];
					// IDDetil is cast without a null check because it is the primary key column; a
					// null value here would throw an InvalidCastException.
					c.IdDetil = (System.String)reader[1];
					// The original key is recorded so that a later edit to IdDetil can still
					// locate the stored row by its old value.
					c.OriginalIdDetil = c.IdDetil;
					c.Idbarang = (reader.IsDBNull(2))?null:(System.String)reader[2];
					c.Hpp = (reader.IsDBNull(3))?null:(System.Decimal?)reader[3];
					c.HargaJual = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
					c.Jumlah = (reader.IsDBNull(5))?null:(System.Decimal?)reader[5];
					c.Diskon = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
					c.Pajak = (reader.IsDBNull(7))?null:(System.Decimal?)reader[7];
					c.Subtotal = (reader.IsDBNull(8))?null:(System.Decimal?)reader[8];
					c.Dimensi = (reader.IsDBNull(9))?null:(System.String)reader[9];
					// When the entity factory is off, key is still null, so the entity is left
					// without a tracking key.
					c.EntityTrackingKey = key;
					// This marks the freshly read values as the baseline, so a read entity does
					// not count as modified.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// The entity is added even when the fill was skipped, so the collection can hold
				// tracked instances that still carry local edits.
				rows.Add(c);
			} // while
			
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbPenjualanDetil"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to pull values from.</param>
		/// <param name="entity">The entity.</param>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.TbPenjualanDetil entity)
		{
			// An empty reader leaves the entity untouched and does not call AcceptChanges.
			if (!reader.Read()) return;
			
			entity.IdTrx = (reader.IsDBNull(0))?null:(System.String)reader[0];
			entity.IdDetil = (System.String)reader[1];
			// Here the original key is read by column name while the other fields are read by
			// position, so the reader must expose a column named IDDetil.
			entity.OriginalIdDetil = (System.String)reader["IDDetil"];
			entity.Idbarang = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.Hpp = (reader.IsDBNull(3))?null:(System.Decimal?)reader[3];
			entity.HargaJual = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
			entity.Jumlah = (reader.IsDBNull(5))?null:(System.Decimal?)reader[5];
			entity.Diskon = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
			entity.Pajak = (reader.IsDBNull(7))?null:(System.Decimal?)reader[7];
			entity.Subtotal = (reader.IsDBNull(8))?null:(System.Decimal?)reader[8];
			entity.Dimensi = (reader.IsDBNull(9))?null:(System.String)reader[9];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbPenjualanDetil"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to pull values from.</param>
		/// <param name="entity">The entity.</param>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.TbPenjualanDetil entity)
		{
			// Only the first row of the first table is used; an empty table throws instead of
			// returning quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTrx = Convert.IsDBNull(dataRow["IDTrx"]) ? null : (System.String)dataRow["IDTrx"];
			entity.IdDetil = (System.String)dataRow["IDDetil"];
			entity.OriginalIdDetil = (System.String)dataRow["IDDetil"];
			entity.Idbarang = Convert.IsDBNull(dataRow["IDBARANG"]) ? null : (System.String)dataRow["IDBARANG"];
			entity.Hpp = Convert.IsDBNull(dataRow["HPP"]) ? null : (System.Decimal?)dataRow["HPP"];
			entity.HargaJual = Convert.IsDBNull(dataRow["HargaJual"]) ? null : (System.Decimal?)dataRow["HargaJual"];
			entity.Jumlah = Convert.IsDBNull(dataRow["Jumlah"]) ? null : (System.Decimal?)dataRow["Jumlah"];
			entity.Diskon = Convert.IsDBNull(dataRow["Diskon"]) ? null : (System.Decimal?)dataRow["Diskon"];
			entity.Pajak = Convert.IsDBNull(dataRow["Pajak"]) ? null : (System.Decimal?)dataRow["Pajak"];
			entity.Subtotal = Convert.IsDBNull(dataRow["Subtotal"]) ? null : (System.Decimal?)dataRow["Subtotal"];
			entity.Dimensi = Convert.IsDBNull(dataRow["Dimensi"]) ? null : (System.String)dataRow["Dimensi"];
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
		/// <param name="entity"><see cref="TbPenjualanDetil"/> instance</param>
		/// <param name="deep">Boolean. True to deep load.</param>
		/// <param name="deepLoadType">DeepLoadType Enumeration.</param>
		/// <param name="childTypes">Type Array. Type array of child property to exclude or include in the deep load.</param>
		/// <param name="innerList">DeepSession instance. Internal Use.</param>		
		/// <remarks></remarks>
		
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbPenjualanDetil entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than treated as an error.
			if (entity == null) return;

			#region Composite Parent Properties
			#endregion
			
			#region Custom Deep Loads

		#endregion
			#region List Load By Foreign Key Bank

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
		/// Deep Save the entire object graph of the AlneVan.Entities.TbPenjualanDetil object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to Save all the property collections in this object.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity"><see cref="TbPenjualanDetil"/> instance</param>
		/// <param name="deepSaveType">NetTiers.Entities.DeepSaveType Enumeration to Save Only Composite Entities, Only Collection Entities, All Of Them.</param>
		/// <param name="childTypes">NetTiersException Type Collection. That Collection Holds The Specific Types To Allow Or To Prevent Cascade Operation.</param>
		/// <param name="innerList">A NetTiers Custom Collection Of Type KeyValuePair&lt;Type, IEntity&gt; That Is Used To Check For Recursive Looping. Specific To NetTiers Code Internal Use Only.</param>
		/// <returns>Returns a typed AlneVan.Entities.TbPenjualanDetil object.</returns>		
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbPenjualanDetil entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null) return false;
			
			/* Call Save() If Entity Is Not Deleted,
			Otherwise Post Pone The Save. */
			if (!entity.IsDeleted) Save(transactionManager, entity);

			#region Composite Parent Properties

			#endregion

			#region Custom Deep Saves
			
			#endregion

			#region List Save By Foreign Key Bank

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
