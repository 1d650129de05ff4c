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
	/// This class is the base class for any <see cref="TbReturPembelianCabangProviderBase"/> implementation. It exposes predefined SQL methods.
	///</summary>
	public abstract class TbReturPembelianCabangProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbReturPembelianCabang, AlneVan.Entities.TbReturPembelianCabangKey>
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
		///	<param name="_idTrx"></param>
		public abstract bool Delete(TransactionManager transactionManager, string _idTrx);

		///<summary>
		///		Deletes an item of type <see cref="TbReturPembelianCabang"/> from the DataSource by primary key.
		///	</summary>
		///	<returns>
		///		<c>true</c> if the entity is succesfully deleted from the DataSource, <c>false</c> otherwise.
		///	</returns>
		///	<remarks>
		///		Deletes an item of type <c>TbReturPembelianCabang</c> from the DataSource by primary key. If a transaction 
		///		is provided, the method participates in the transaction.
		///	</remarks>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<param name="key">The unique identifier of the row to delete.</param>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbReturPembelianCabangKey key)
		{
			// The composite key is reduced to its single IdTrx field, so this overload and the
			// string overload always delete the same row.
			return Delete(transactionManager, key.IdTrx);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idTrx)
		{
			// A null transaction manager means the delete runs outside any caller transaction.
			return Delete(null, _idTrx);
		}
		
		
		
		
		/// <summary>
		/// 	Returns an <see cref="TbReturPembelianCabang"/> object using a <see cref="TbReturPembelianCabangKey"/> object
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="TbReturPembelianCabangKey"/> object that represents the criteria to search on.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>	
		/// <returns>An <see cref="TbReturPembelianCabang"/> object.</returns>
		public override AlneVan.Entities.TbReturPembelianCabang Get(TransactionManager transactionManager, AlneVan.Entities.TbReturPembelianCabangKey key, int start, int pageLength)
		{
			// Get by key is routed through the IdTrx lookup, so paging arguments pass straight
			// through to the abstract GetByIdTrx.
			return GetByIdTrx(transactionManager, key.IdTrx, start, pageLength);
		}
		
						
		/// <summary>
		/// 	Returns an <see cref="TbReturPembelianCabang"/> object using the Primary Key fields.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <returns>An <see cref="TbReturPembelianCabang"/> object.</returns>
		public AlneVan.Entities.TbReturPembelianCabang GetByIdTrx(string _idTrx)
		{
			// The count result is thrown away here. Start 0 with int.MaxValue as page length asks
			// for every matching row, with no paging.
			int count = -1;
			return GetByIdTrx(null, _idTrx, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Returns an <see cref="TbReturPembelianCabang"/> object using the Primary Key fields.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An <see cref="TbReturPembelianCabang"/> object.</returns>
		public AlneVan.Entities.TbReturPembelianCabang GetByIdTrx(string _idTrx, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTrx(null, _idTrx, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Returns an <see cref="TbReturPembelianCabang"/> object using the Primary Key fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx"></param>
		/// <returns>An <see cref="TbReturPembelianCabang"/> object.</returns>
		public AlneVan.Entities.TbReturPembelianCabang GetByIdTrx(TransactionManager transactionManager, string _idTrx)
		{
			int count = -1;
			return GetByIdTrx(transactionManager, _idTrx, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Returns an <see cref="TbReturPembelianCabang"/> object using the Primary Key fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An <see cref="TbReturPembelianCabang"/> object.</returns>
		public AlneVan.Entities.TbReturPembelianCabang GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTrx(transactionManager, _idTrx, start, pageLength, out count);
		}
					
		/// <summary>
		/// 	 Returns an <see cref="TbReturPembelianCabang"/> object using the Primary Key fields.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>An <see cref="TbReturPembelianCabang"/> object.</returns>
		public AlneVan.Entities.TbReturPembelianCabang GetByIdTrx(string _idTrx, int start, int pageLength, out int count)
		{
			return GetByIdTrx(null, _idTrx, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	 Returns an <see cref="TbReturPembelianCabang"/> object using the Primary Key fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>An <see cref="TbReturPembelianCabang"/> object.</returns>
		public abstract AlneVan.Entities.TbReturPembelianCabang GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength, out int count);
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;TbReturPembelianCabang&gt; From a DataReader
		/// </summary>
		/// <param name="reader">Datareader to source data from</param>
		/// <param name="rows">List of rows to Fill</param>
		/// <param name="start">Row number to start from</param>
		/// <param name="pageLength">Number of rows to Fill.</param>
		/// <returns>Returns the filled TList&lt;TbReturPembelianCabang&gt;.</returns>
		public static TList<TbReturPembelianCabang> Fill(IDataReader reader, TList<TbReturPembelianCabang> rows, int start, int pageLength)
		{
			// Provider settings are read once before the loop, so every row in this call uses the
			// same factory, tracking and load-policy choices.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skips the first start rows. If the reader runs out first, the list comes back
				// with nothing added. For example, start 10 on an 8-row result returns rows
				// unchanged.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// Reads at most pageLength rows after the skipped ones. With start 10 and pageLength
			// 5, zero-based rows 10 to 14 are added.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				// The key stays null when the entity factory is off, so entities built directly
				// carry a null tracking key.
				string key = null;
				
				TbReturPembelianCabang c = null;
				if (useEntityFactory)
				{
					// The tracking key joins the type name and column 0 (IDTrx) with a bar. For
					// IDTrx "R001" it is "TbReturPembelianCabang|R001".
					key = new System.Text.StringBuilder("TbReturPembelianCabang")
						.Append("|").Append((reader.IsDBNull(0) ? System.String.Empty : (System.String)reader[0]).ToString()).ToString();
					// With tracking on, a row whose key is already tracked returns that existing
					// instance instead of a new one. Two reads of the same IDTrx then share one
					// object.
					c = EntityManager.LocateOrCreate<TbReturPembelianCabang>(
					key.ToString(), // EntityTrackingKey
					"TbReturPembelianCabang",
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
				}
				else
				{
					// Without the factory every row gets a fresh, untracked instance.
					c = new AlneVan.Entities.TbReturPembelianCabang();
				}
				
			        
				// Decides whether the row's values overwrite the instance. They always do when
				// tracking is off or the entity is Added. PreserveChanges overwrites only
				// Unchanged entities, so edits made in memory survive a reload. DiscardChanges
				// also overwrites Changed entities. In every other case the existing instance is
				// added as it stands.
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
					// Events are muted while fields are assigned one by one, so listeners never
					// see a half-loaded entity.
					c.SuppressEntityEvents = true;
					
					// IDTrx is cast without a null check, so a DBNull in column 0 throws here. The
					// column is treated as required.
					c.IdTrx = (System.String)reader[0];
					// The original key is set to the loaded key so a later update can find the row
					// even if IdTrx is edited.
					c.OriginalIdTrx = c.IdTrx;
					// Each nullable column maps DBNull to null. The cast assumes the provider
					// returns exactly DateTime, Decimal or String for these ordinals.
					c.Tgltrx = (reader.IsDBNull(1)) ? null : (System.DateTime?)reader[1];
					c.IdSupplier = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
					c.Jenis = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
					c.Diskon = (reader.IsDBNull(4)) ? null : (System.Decimal?)reader[4];
					c.Grandtotal = (reader.IsDBNull(5)) ? null : (System.Decimal?)reader[5];
					c.Username = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
					c.Nip = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
					c.Cabang = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
					// The key is stored on the entity so later lookups by the same key find this
					// instance.
					c.EntityTrackingKey = key;
					// Marks the freshly loaded values as the baseline, so the entity does not
					// count as changed just from loading.
					c.AcceptChanges();
					// Events are turned back on only after AcceptChanges, so the load itself
					// raises no change notifications.
					c.SuppressEntityEvents = false;
				}
				// The instance is added whether or not its fields were overwritten above.
				rows.Add(c);
			}
			return rows;
		}
		#endregion 
		
		#region Refresh Methods
				
		/// <summary>
		/// Refreshes the <see cref="TbReturPembelianCabang"/> object from the <see cref="IDataReader"/>
		/// </summary>
		public static void RefreshEntity(IDataReader reader, TbReturPembelianCabang entity)
		{
			// Only the first row is used. An empty reader leaves the entity untouched and does not
			// call AcceptChanges.
			if (!reader.Read())
				return;
			
			// Columns are read by ordinal, but the original key is read by the name IDTrx. The
			// select must keep both the column order and that column name.
			entity.IdTrx = (System.String)reader[0];
			entity.OriginalIdTrx = (System.String)reader["IDTrx"];
			entity.Tgltrx = (reader.IsDBNull(1)) ? null : (System.DateTime?)reader[1];
			entity.IdSupplier = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.Jenis = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.Diskon = (reader.IsDBNull(4)) ? null : (System.Decimal?)reader[4];
			entity.Grandtotal = (reader.IsDBNull(5)) ? null : (System.Decimal?)reader[5];
			entity.Username = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
			entity.Nip = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
			entity.Cabang = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TbReturPembelianCabang"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, TbReturPembelianCabang entity)
		{
			// Only the first row of the first table is used. An empty table throws here rather
			// than returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// IDTrx is cast without a null check, as in Fill, so a DBNull throws.
			entity.IdTrx = (System.String)dataRow["IDTrx"];
			entity.OriginalIdTrx = (System.String)dataRow["IDTrx"];
			entity.Tgltrx = Convert.IsDBNull(dataRow["TGLTRX"]) ? null : (System.DateTime?)dataRow["TGLTRX"];
			entity.IdSupplier = Convert.IsDBNull(dataRow["IDSupplier"]) ? null : (System.String)dataRow["IDSupplier"];
			entity.Jenis = Convert.IsDBNull(dataRow["Jenis"]) ? null : (System.String)dataRow["Jenis"];
			entity.Diskon = Convert.IsDBNull(dataRow["Diskon"]) ? null : (System.Decimal?)dataRow["Diskon"];
			entity.Grandtotal = Convert.IsDBNull(dataRow["Grandtotal"]) ? null : (System.Decimal?)dataRow["Grandtotal"];
			entity.Username = Convert.IsDBNull(dataRow["Username"]) ? null : (System.String)dataRow["Username"];
			entity.Nip = Convert.IsDBNull(dataRow["NIP"]) ? null : (System.String)dataRow["NIP"];
			entity.Cabang = Convert.IsDBNull(dataRow["Cabang"]) ? null : (System.String)dataRow["Cabang"];
			// After a refresh the entity reads as unchanged, with its values matching the database
			// row.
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
		/// <param name="entity">The <see cref="TbReturPembelianCabang"/> object to load.</param>
		/// <param name="deep">Boolean. true - to do a "deep" load; false - to do a "shallow" load.</param>
		/// <param name="deepLoadType">Type of Deep Load</param>
		/// <param name="childTypes">Types of property collections to not load (exclude).</param>
		/// <param name="innerList">Collection of all loaded child property collections, to prevent circular references.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbReturPembelianCabang entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than rejected.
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
		/// Deep Saves the <see cref="TbReturPembelianCabang"/> object.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="TbReturPembelianCabang"/> object to save.</param>
		/// <param name="deepSaveType">Type of Deep Save</param>
		/// <param name="childTypes">Types of property collections to not save (exclude).</param>
		/// <param name="innerList">Collection of all saved child property collections, to prevent circular references.</param>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbReturPembelianCabang entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the data source.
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

			// Returns true for any non-null entity. The result of Save is not passed back.
			return true;
		}
		#endregion
	}
}
