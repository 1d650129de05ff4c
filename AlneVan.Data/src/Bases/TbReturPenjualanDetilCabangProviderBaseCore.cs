#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using AlneVan.Entities;
using AlneVan.Data;

#endregion Using directives

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbReturPenjualanDetilCabangProviderBase"/> implementation. It exposes predefined SQL methods.
	///</summary>
	public abstract class TbReturPenjualanDetilCabangProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbReturPenjualanDetilCabang, AlneVan.Entities.TbReturPenjualanDetilCabangKey>
	{		
		#region Predefined Methods

		///<summary>
		///		Deletes a row from the DataSource.
		///	</summary>
		///	<returns>
		///		<c>true</c> if the row bound to the specified primary key is successfully deleted
		///		from the datasource, <c>false</c> otherwise.
		///	</returns>
		///	<remarks>
		///		Deletes a row from the DataSource based on the primary key of the underlying entity. If a transaction 
		///		is provided, the method participates in the transaction.
		///	</remarks>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<param name="_idDetil"></param>
		public abstract bool Delete(TransactionManager transactionManager, string _idDetil);

		///<summary>
		///		Deletes an item of type <see cref="TbReturPenjualanDetilCabang"/> from the DataSource by primary key.
		///	</summary>
		///	<returns>
		///		<c>true</c> if the entity is succesfully deleted from the DataSource, <c>false</c> otherwise.
		///	</returns>
		///	<remarks>
		///		Deletes an item of type <c>TbReturPenjualanDetilCabang</c> from the DataSource by primary key. If a transaction 
		///		is provided, the method participates in the transaction.
		///	</remarks>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<param name="key">The unique identifier of the row to delete.</param>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbReturPenjualanDetilCabangKey key)
		{
			// The composite key is reduced to IdDetil, the single primary-key field for detail
			// lines.
			return Delete(transactionManager, key.IdDetil);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idDetil)
		{
			// A null transaction manager means the delete runs outside any caller transaction.
			return Delete(null, _idDetil);
		}
		
		
		
		
		/// <summary>
		/// 	Returns an <see cref="TbReturPenjualanDetilCabang"/> object using a <see cref="TbReturPenjualanDetilCabangKey"/> object
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="TbReturPenjualanDetilCabangKey"/> object that represents the criteria to search on.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>	
		/// <returns>An <see cref="TbReturPenjualanDetilCabang"/> object.</returns>
		public override AlneVan.Entities.TbReturPenjualanDetilCabang Get(TransactionManager transactionManager, AlneVan.Entities.TbReturPenjualanDetilCabangKey key, int start, int pageLength)
		{
			// Get by key is routed through the IdDetil lookup, passing the paging arguments on
			// unchanged.
			return GetByIdDetil(transactionManager, key.IdDetil, start, pageLength);
		}
		
						
		/// <summary>
		/// 	Returns an <see cref="TbReturPenjualanDetilCabang"/> object using the Primary Key fields.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <returns>An <see cref="TbReturPenjualanDetilCabang"/> object.</returns>
		public AlneVan.Entities.TbReturPenjualanDetilCabang GetByIdDetil(string _idDetil)
		{
			// The count result is ignored. Start 0 with int.MaxValue reads every matching row.
			int count = -1;
			return GetByIdDetil(null, _idDetil, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Returns an <see cref="TbReturPenjualanDetilCabang"/> object using the Primary Key fields.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An <see cref="TbReturPenjualanDetilCabang"/> object.</returns>
		public AlneVan.Entities.TbReturPenjualanDetilCabang GetByIdDetil(string _idDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Returns an <see cref="TbReturPenjualanDetilCabang"/> object using the Primary Key fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <returns>An <see cref="TbReturPenjualanDetilCabang"/> object.</returns>
		public AlneVan.Entities.TbReturPenjualanDetilCabang GetByIdDetil(TransactionManager transactionManager, string _idDetil)
		{
			int count = -1;
			return GetByIdDetil(transactionManager, _idDetil, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Returns an <see cref="TbReturPenjualanDetilCabang"/> object using the Primary Key fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An <see cref="TbReturPenjualanDetilCabang"/> object.</returns>
		public AlneVan.Entities.TbReturPenjualanDetilCabang GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdDetil(transactionManager, _idDetil, start, pageLength, out count);
		}
					
		/// <summary>
		/// 	 Returns an <see cref="TbReturPenjualanDetilCabang"/> object using the Primary Key fields.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>An <see cref="TbReturPenjualanDetilCabang"/> object.</returns>
		public AlneVan.Entities.TbReturPenjualanDetilCabang GetByIdDetil(string _idDetil, int start, int pageLength, out int count)
		{
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	 Returns an <see cref="TbReturPenjualanDetilCabang"/> object using the Primary Key fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>An <see cref="TbReturPenjualanDetilCabang"/> object.</returns>
		public abstract AlneVan.Entities.TbReturPenjualanDetilCabang GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength, out int count);
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;TbReturPenjualanDetilCabang&gt; From a DataReader
		/// </summary>
		/// <param name="reader">Datareader to source data from</param>
		/// <param name="rows">List of rows to Fill</param>
		/// <param name="start">Row number to start from</param>
		/// <param name="pageLength">Number of rows to Fill.</param>
		/// <returns>Returns the filled TList&lt;TbReturPenjualanDetilCabang&gt;.</returns>
		public static TList<TbReturPenjualanDetilCabang> Fill(IDataReader reader, TList<TbReturPenjualanDetilCabang> rows, int start, int pageLength)
		{
			// Provider settings are read once, so the whole call uses one consistent factory,
			// tracking and load-policy setup.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skips the first start rows. If there are too few rows, the list is returned with
				// nothing added.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// Adds at most pageLength rows. For example, start 3 and pageLength 2 add zero-based
			// rows 3 and 4.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				// The key stays null unless the entity factory builds the instance.
				string key = null;
				
				TbReturPenjualanDetilCabang c = null;
				if (useEntityFactory)
				{
					// The tracking key uses column 1 (IDDetil), not column 0, because IDDetil is
					// the primary key here. For IDDetil "D07" it is
					// "TbReturPenjualanDetilCabang|D07".
					key = new System.Text.StringBuilder("TbReturPenjualanDetilCabang")
						.Append("|").Append((reader.IsDBNull(1) ? System.String.Empty : (System.String)reader[1]).ToString()).ToString();
					c = EntityManager.LocateOrCreate<TbReturPenjualanDetilCabang>(
					key.ToString(), // EntityTrackingKey
					"TbReturPenjualanDetilCabang",
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
				}
				else
				{
					// Without the factory, every row becomes a separate, untracked instance.
					c = new AlneVan.Entities.TbReturPenjualanDetilCabang();
				}
				
			        
				// Overwrites fields when tracking is off or the entity is Added. PreserveChanges
				// overwrites only Unchanged entities. DiscardChanges also overwrites Changed ones.
				// Otherwise the tracked instance is added with its in-memory values kept.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking &&
					(
						(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) 
						||
						(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
					)
					))
				{
					// Events are muted while fields are assigned, so no partial state is reported.
					c.SuppressEntityEvents = true;
					
					// IDTrx is optional on detail lines, so DBNull becomes null here.
					c.IdTrx = (reader.IsDBNull(0)) ? null : (System.String)reader[0];
					// IDDetil is required. A DBNull in column 1 throws on this cast.
					c.IdDetil = (System.String)reader[1];
					// Stores the loaded key as the original, so an update still targets the right
					// row after IdDetil is edited.
					c.OriginalIdDetil = c.IdDetil;
					c.KodeBarang = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
					c.HargaJual = (reader.IsDBNull(3)) ? null : (System.Decimal?)reader[3];
					c.HargaRetur = (reader.IsDBNull(4)) ? null : (System.Decimal?)reader[4];
					c.Jumlah = (reader.IsDBNull(5)) ? null : (System.Decimal?)reader[5];
					c.Subtotal = (reader.IsDBNull(6)) ? null : (System.Decimal?)reader[6];
					// The key is stored on the entity for later identity lookups.
					c.EntityTrackingKey = key;
					// Sets the loaded values as the unchanged baseline before events are turned
					// back on.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// The instance is added even when the load policy left its fields untouched.
				rows.Add(c);
			}
			return rows;
		}
		#endregion 
		
		#region Refresh Methods
				
		/// <summary>
		/// Refreshes the <see cref="TbReturPenjualanDetilCabang"/> object from the <see cref="IDataReader"/>
		/// </summary>
		public static void RefreshEntity(IDataReader reader, TbReturPenjualanDetilCabang entity)
		{
			// Only the first row is read. With no row, the entity is left as it was.
			if (!reader.Read())
				return;
			
			// The column order must match the Fill mapping: IDTrx at 0, IDDetil at 1, then the
			// value columns.
			entity.IdTrx = (reader.IsDBNull(0)) ? null : (System.String)reader[0];
			entity.IdDetil = (System.String)reader[1];
			// The original key is read by the column name IDDetil, so the select must keep that
			// exact name.
			entity.OriginalIdDetil = (System.String)reader["IDDetil"];
			entity.KodeBarang = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.HargaJual = (reader.IsDBNull(3)) ? null : (System.Decimal?)reader[3];
			entity.HargaRetur = (reader.IsDBNull(4)) ? null : (System.Decimal?)reader[4];
			entity.Jumlah = (reader.IsDBNull(5)) ? null : (System.Decimal?)reader[5];
			entity.Subtotal = (reader.IsDBNull(6)) ? null : (System.Decimal?)reader[6];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TbReturPenjualanDetilCabang"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, TbReturPenjualanDetilCabang entity)
		{
			// Only the first row of the first table is used. An empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// IDTrx may be DBNull here too. IDDetil on the next line must not be.
			entity.IdTrx = Convert.IsDBNull(dataRow["IDTrx"]) ? null : (System.String)dataRow["IDTrx"];
			entity.IdDetil = (System.String)dataRow["IDDetil"];
			entity.OriginalIdDetil = (System.String)dataRow["IDDetil"];
			entity.KodeBarang = Convert.IsDBNull(dataRow["KodeBarang"]) ? null : (System.String)dataRow["KodeBarang"];
			entity.HargaJual = Convert.IsDBNull(dataRow["HargaJual"]) ? null : (System.Decimal?)dataRow["HargaJual"];
			entity.HargaRetur = Convert.IsDBNull(dataRow["HargaRetur"]) ? null : (System.Decimal?)dataRow["HargaRetur"];
			entity.Jumlah = Convert.IsDBNull(dataRow["Jumlah"]) ? null : (System.Decimal?)dataRow["Jumlah"];
			entity.Subtotal = Convert.IsDBNull(dataRow["Subtotal"]) ? null : (System.Decimal?)dataRow["Subtotal"];
			// After a refresh the entity reads as unchanged against the database values.
			entity.AcceptChanges();
		}
		
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="TbReturPenjualanDetilCabang"/> object to load.</param>
		/// <param name="deep">Boolean. true - to do a "deep" load; false - to do a "shallow" load.</param>
		/// <param name="deepLoadType">Type of Deep Load</param>
		/// <param name="childTypes">Types of property collections to not load (exclude).</param>
		/// <param name="innerList">Collection of all loaded child property collections, to prevent circular references.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbReturPenjualanDetilCabang entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored.
			if (entity == null)
				return;

			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, System.Object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, System.Object>>();
			
			foreach (KeyValuePair<System.Delegate, System.Object> kvp in deepHandles.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			
			deepHandles = null;
					
		}
		
		/// <summary>
		/// Deep Saves the <see cref="TbReturPenjualanDetilCabang"/> object.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="TbReturPenjualanDetilCabang"/> object to save.</param>
		/// <param name="deepSaveType">Type of Deep Save</param>
		/// <param name="childTypes">Types of property collections to not save (exclude).</param>
		/// <param name="innerList">Collection of all saved child property collections, to prevent circular references.</param>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbReturPenjualanDetilCabang entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without any save. Any non-null entity returns true
			// regardless of the outcome of Save.
			if (entity == null)
				return false;
						
			//Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				
			
			// save the entity object
			Save(transactionManager, entity);


			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, System.Object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, System.Object>>();
			
			foreach (KeyValuePair<System.Delegate, System.Object> kvp in deepHandles.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			
			deepHandles = null;
	
			//Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
				
			
			// save the entity object
			Save(transactionManager, entity);

			return true;
		}
		#endregion
	}
}
