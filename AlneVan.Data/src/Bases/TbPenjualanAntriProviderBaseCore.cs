using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// The base class for providers to strongly typed collection/list of TbPenjualanAntri objects.
	///</summary>
	public abstract class TbPenjualanAntriProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbPenjualanAntri, AlneVan.Entities.TbPenjualanAntriKey>
	{
		#region Abstract Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
	 	/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idTrx);
	
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_tb_penjualanAntri index.
		/// </summary>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.TbPenjualanAntri GetByIdTrx(string _idTrx)
		{
			// The count from the full overload is discarded; start 0 and int.MaxValue as page
			// length mean no paging limit.
			int count = -1;
			return GetByIdTrx(null,_idTrx, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the  PK_tb_penjualanAntri index.
		/// </summary>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.TbPenjualanAntri GetByIdTrx(string _idTrx, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTrx(null, _idTrx, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the  PK_tb_penjualanAntri index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.TbPenjualanAntri GetByIdTrx(TransactionManager transactionManager, string _idTrx)
		{
			int count = -1;
			return GetByIdTrx(transactionManager, _idTrx, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the  PK_tb_penjualanAntri index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.TbPenjualanAntri GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTrx(transactionManager, _idTrx, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the  PK_tb_penjualanAntri index.
		/// </summary>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.TbPenjualanAntri GetByIdTrx(string _idTrx, int start, int pageLength, out int count)
		{
			return GetByIdTrx(null, _idTrx, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the  PK_tb_penjualanAntri index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public abstract AlneVan.Entities.TbPenjualanAntri GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength, out int count);

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_tb_penjualanAntri index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbPenjualanAntri"/> class.</returns>
		public override AlneVan.Entities.TbPenjualanAntri Get(TransactionManager transactionManager, AlneVan.Entities.TbPenjualanAntriKey key, int start, int pageLength)
		{
			// A composite key type is reduced to its single IdTrx part, so Get and GetByIdTrx
			// return the same result.
			return GetByIdTrx(transactionManager, key.IdTrx, start, pageLength);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbPenjualanAntriKey key)
		{
			// Routes through the abstract string overload, which concrete providers implement.
			return Delete(transactionManager, key.IdTrx);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(string _idTrx)
		{
			// A null transaction manager lets the concrete provider run outside any caller
			// transaction.
			return Delete(null, _idTrx);
		}
		#endregion Abstract Methods
		
		#region Fill Methods 
		/// <summary>
		/// Fill a TList&lt;TbPenjualanAntri&gt; From a dataReader.
		/// </summary>
		/// <param name="reader">reader.</param>
		/// <param name="rows">TList&lt;TbPenjualanAntri&gt;.</param>
		/// <param name="start">Record number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>The filled TList&lt;TbPenjualanAntri&gt;.</returns>
		public static TList<TbPenjualanAntri> Fill(IDataReader reader, TList<TbPenjualanAntri> rows, int start, int pageLength)
		{
		    // Provider settings are read once before the loop so every row in one call uses the
		    // same factory, tracking and load policy.
		    NetTiersProvider currentProvider = DataRepository.Provider;
		    bool useEntityFactory = currentProvider.UseEntityFactory;
		    bool enableEntityTracking = currentProvider.EnableEntityTracking;
		    LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skips start rows one by one; if the result has fewer than start rows the list is
				// returned unchanged, with nothing added.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}

			// Reads at most pageLength rows after the skipped ones, stopping early when the reader
			// runs out. With start 20 and pageLength 10, rows 21 to 30 are added.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
				{break;}
				
				string key = null;
				
				TbPenjualanAntri c = null;
				if (useEntityFactory)
				{
					// Tracking key is the type name, a pipe and the IdTrx value, so every row with
					// the same IdTrx maps to one tracked instance; a DBNull IdTrx gives an empty
					// id part, so all such rows share one key.
					key = new System.Text.StringBuilder("TbPenjualanAntri")
						.Append("|").Append((reader.IsDBNull(((int)TbPenjualanAntriColumn.IdTrx - 1)))?string.Empty:(string)reader[((int)TbPenjualanAntriColumn.IdTrx - 1)]).ToString();
					// With entity tracking enabled this may return an instance already held by the
					// entity manager, so its state decides below whether the row overwrites it.
					c = EntityManager.LocateOrCreate<TbPenjualanAntri>(
					key.ToString(), // EntityTrackingKey
					"TbPenjualanAntri",
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new TbPenjualanAntri();
				}
					    
				// Fields are written only when tracking is off, the instance is new (Added), or
				// the load policy allows overwriting: PreserveChanges overwrites only Unchanged
				// entities, DiscardChanges also overwrites Changed ones. Otherwise the tracked
				// instance keeps its in-memory values but is still added to the result list.
				if (!enableEntityTracking || c.EntityState == EntityState.Added || (enableEntityTracking && ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) || (currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))))
			    {
					// Events stay off while fields are set, so the bulk load does not raise
					// per-property notifications; they are switched back on once AcceptChanges has
					// marked the entity clean.
					c.SuppressEntityEvents = true;
			    	// Unlike the other columns, IdTrx has no DBNull check here, so a null primary
			    	// key fails at the cast.
			    	c.IdTrx = (System.String)reader[((int)TbPenjualanAntriColumn.IdTrx - 1)];
					// OriginalIdTrx records the key as loaded so a later update can find the row
					// even if IdTrx is changed.
					c.OriginalIdTrx = c.IdTrx;
					c.Penjualan = (reader.IsDBNull(((int)TbPenjualanAntriColumn.Penjualan - 1)))?null:(System.String)reader[((int)TbPenjualanAntriColumn.Penjualan - 1)];
					c.Tgltrx = (reader.IsDBNull(((int)TbPenjualanAntriColumn.Tgltrx - 1)))?null:(System.DateTime?)reader[((int)TbPenjualanAntriColumn.Tgltrx - 1)];
					c.IdCustomer = (reader.IsDBNull(((int)TbPenjualanAntriColumn.IdCustomer - 1)))?null:(System.String)reader[((int)TbPenjualanAntriColumn.IdCustomer - 1)];
					c.Jenis = (reader.IsDBNull(((int)TbPenjualanAntriColumn.Jenis - 1)))?null:(System.String)reader[((int)TbPenjualanAntriColumn.Jenis - 1)];
					c.TanggalJatuhTempo = (reader.IsDBNull(((int)TbPenjualanAntriColumn.TanggalJatuhTempo - 1)))?null:(System.DateTime?)reader[((int)TbPenjualanAntriColumn.TanggalJatuhTempo - 1)];
					c.OngkosKirim = (reader.IsDBNull(((int)TbPenjualanAntriColumn.OngkosKirim - 1)))?null:(System.Decimal?)reader[((int)TbPenjualanAntriColumn.OngkosKirim - 1)];
					c.Grandtotal = (reader.IsDBNull(((int)TbPenjualanAntriColumn.Grandtotal - 1)))?null:(System.Decimal?)reader[((int)TbPenjualanAntriColumn.Grandtotal - 1)];
					c.Username = (reader.IsDBNull(((int)TbPenjualanAntriColumn.Username - 1)))?null:(System.String)reader[((int)TbPenjualanAntriColumn.Username - 1)];
					c.Nip = (reader.IsDBNull(((int)TbPenjualanAntriColumn.Nip - 1)))?null:(System.String)reader[((int)TbPenjualanAntriColumn.Nip - 1)];
					c.Uangmuka = (reader.IsDBNull(((int)TbPenjualanAntriColumn.Uangmuka - 1)))?null:(System.Decimal?)reader[((int)TbPenjualanAntriColumn.Uangmuka - 1)];
					c.Bayar = (reader.IsDBNull(((int)TbPenjualanAntriColumn.Bayar - 1)))?null:(System.Decimal?)reader[((int)TbPenjualanAntriColumn.Bayar - 1)];
					c.Kembali = (reader.IsDBNull(((int)TbPenjualanAntriColumn.Kembali - 1)))?null:(System.Decimal?)reader[((int)TbPenjualanAntriColumn.Kembali - 1)];
					c.Pengirim = (reader.IsDBNull(((int)TbPenjualanAntriColumn.Pengirim - 1)))?null:(System.String)reader[((int)TbPenjualanAntriColumn.Pengirim - 1)];
					c.AlamatKirim = (reader.IsDBNull(((int)TbPenjualanAntriColumn.AlamatKirim - 1)))?null:(System.String)reader[((int)TbPenjualanAntriColumn.AlamatKirim - 1)];
					c.EntityTrackingKey = key;
					// Marks the just-loaded values as the baseline, so the entity is not seen as
					// modified because of the load itself.
					c.AcceptChanges();
				    
			        c.SuppressEntityEvents = false;
			    }
				// Added whether or not its fields were refreshed, so the list always has one entry
				// per row read in the page.
				rows.Add(c);
			} // for
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbPenjualanAntri"/> object with the entity instance without executing a query.
		/// </summary>
		/// <param name="entity">TbPenjualanAntri</param>
		/// <param name="reader">The <see cref="System.Data.IDataReader"/> object to read from.</param>
        public static void RefreshEntity(IDataReader reader, TbPenjualanAntri entity)
		{
			// Reads only the current next row; if the reader has no row the entity is left
			// untouched and AcceptChanges is not called.
			if (!reader.Read()) return;
			
			// Column positions come from the column enum, which is one-based, hence the minus one
			// for the zero-based reader ordinal.
			entity.IdTrx = (System.String)reader[((int)TbPenjualanAntriColumn.IdTrx - 1)];
			// This line looks the key up by column name while the rest use ordinals, so both the
			// name and the ordinal must match the result shape.
			entity.OriginalIdTrx = (System.String)reader["IDTrx"];
			entity.Penjualan = (reader.IsDBNull(((int)TbPenjualanAntriColumn.Penjualan - 1)))?null:(System.String)reader[((int)TbPenjualanAntriColumn.Penjualan - 1)];
			entity.Tgltrx = (reader.IsDBNull(((int)TbPenjualanAntriColumn.Tgltrx - 1)))?null:(System.DateTime?)reader[((int)TbPenjualanAntriColumn.Tgltrx - 1)];
			entity.IdCustomer = (reader.IsDBNull(((int)TbPenjualanAntriColumn.IdCustomer - 1)))?null:(System.String)reader[((int)TbPenjualanAntriColumn.IdCustomer - 1)];
			entity.Jenis = (reader.IsDBNull(((int)TbPenjualanAntriColumn.Jenis - 1)))?null:(System.String)reader[((int)TbPenjualanAntriColumn.Jenis - 1)];
			entity.TanggalJatuhTempo = (reader.IsDBNull(((int)TbPenjualanAntriColumn.TanggalJatuhTempo - 1)))?null:(System.DateTime?)reader[((int)TbPenjualanAntriColumn.TanggalJatuhTempo - 1)];
			entity.OngkosKirim = (reader.IsDBNull(((int)TbPenjualanAntriColumn.OngkosKirim - 1)))?null:(System.Decimal?)reader[((int)TbPenjualanAntriColumn.OngkosKirim - 1)];
			entity.Grandtotal = (reader.IsDBNull(((int)TbPenjualanAntriColumn.Grandtotal - 1)))?null:(System.Decimal?)reader[((int)TbPenjualanAntriColumn.Grandtotal - 1)];
			entity.Username = (reader.IsDBNull(((int)TbPenjualanAntriColumn.Username - 1)))?null:(System.String)reader[((int)TbPenjualanAntriColumn.Username - 1)];
			entity.Nip = (reader.IsDBNull(((int)TbPenjualanAntriColumn.Nip - 1)))?null:(System.String)reader[((int)TbPenjualanAntriColumn.Nip - 1)];
			entity.Uangmuka = (reader.IsDBNull(((int)TbPenjualanAntriColumn.Uangmuka - 1)))?null:(System.Decimal?)reader[((int)TbPenjualanAntriColumn.Uangmuka - 1)];
			entity.Bayar = (reader.IsDBNull(((int)TbPenjualanAntriColumn.Bayar - 1)))?null:(System.Decimal?)reader[((int)TbPenjualanAntriColumn.Bayar - 1)];
			entity.Kembali = (reader.IsDBNull(((int)TbPenjualanAntriColumn.Kembali - 1)))?null:(System.Decimal?)reader[((int)TbPenjualanAntriColumn.Kembali - 1)];
			entity.Pengirim = (reader.IsDBNull(((int)TbPenjualanAntriColumn.Pengirim - 1)))?null:(System.String)reader[((int)TbPenjualanAntriColumn.Pengirim - 1)];
			entity.AlamatKirim = (reader.IsDBNull(((int)TbPenjualanAntriColumn.AlamatKirim - 1)))?null:(System.String)reader[((int)TbPenjualanAntriColumn.AlamatKirim - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbPenjualanAntri"/> object with the entity instance without executing a query.
		/// </summary>
		/// <param name="entity">TbPenjualanAntri</param>
		/// <param name="dataSet">The <see cref="System.Data.DataSet"/> instance to get the values from. The DataSet should contain only one table.</param>
		/// <remarks>The first table is used to get the values from even if the DataSet contains multiple tables.</remarks>
		public static void RefreshEntity(DataSet dataSet, TbPenjualanAntri entity)
		{
			// Only the first row of the first table is used; an empty table throws here instead of
			// leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are looked up by name, so these strings must match the result column names
			// exactly, including case variants such as "uangmuka" and "NIP".
			entity.IdTrx = (System.String)dataRow["IDTrx"];
			entity.OriginalIdTrx = (System.String)dataRow["IDTrx"];
			entity.Penjualan = (Convert.IsDBNull(dataRow["Penjualan"]))?null:(System.String)dataRow["Penjualan"];
			entity.Tgltrx = (Convert.IsDBNull(dataRow["TGLTRX"]))?null:(System.DateTime?)dataRow["TGLTRX"];
			entity.IdCustomer = (Convert.IsDBNull(dataRow["IDCustomer"]))?null:(System.String)dataRow["IDCustomer"];
			entity.Jenis = (Convert.IsDBNull(dataRow["Jenis"]))?null:(System.String)dataRow["Jenis"];
			entity.TanggalJatuhTempo = (Convert.IsDBNull(dataRow["TanggalJatuhTempo"]))?null:(System.DateTime?)dataRow["TanggalJatuhTempo"];
			entity.OngkosKirim = (Convert.IsDBNull(dataRow["OngkosKirim"]))?null:(System.Decimal?)dataRow["OngkosKirim"];
			entity.Grandtotal = (Convert.IsDBNull(dataRow["Grandtotal"]))?null:(System.Decimal?)dataRow["Grandtotal"];
			entity.Username = (Convert.IsDBNull(dataRow["Username"]))?null:(System.String)dataRow["Username"];
			entity.Nip = (Convert.IsDBNull(dataRow["NIP"]))?null:(System.String)dataRow["NIP"];
			entity.Uangmuka = (Convert.IsDBNull(dataRow["uangmuka"]))?null:(System.Decimal?)dataRow["uangmuka"];
			entity.Bayar = (Convert.IsDBNull(dataRow["Bayar"]))?null:(System.Decimal?)dataRow["Bayar"];
			entity.Kembali = (Convert.IsDBNull(dataRow["Kembali"]))?null:(System.Decimal?)dataRow["Kembali"];
			entity.Pengirim = (Convert.IsDBNull(dataRow["Pengirim"]))?null:(System.String)dataRow["Pengirim"];
			entity.AlamatKirim = (Convert.IsDBNull(dataRow["AlamatKirim"]))?null:(System.String)dataRow["AlamatKirim"];
			// Marks the refreshed values as unchanged so a later save does not treat them as
			// edits.
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections of the <see cref="IEntity"/> object.
		/// </remarks>
		/// <param name="transactionManager">Specifies the <see cref="TransactionManager"/> object the underlying data operation.</param>
		/// <param name="entity">The <see cref="AlneVan.Entities.TbPenjualanAntri"/> object for which any collections are deep loaded.</param>
		/// <param name="deep">Boolean Flag used to check for nested Deep loads.</param>
		/// <param name="deepLoadType">Type of Deep Load to apply.</param>
		/// <param name="childTypes">A managed collection of types to use to override the default deep load behavior</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbPenjualanAntri entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than raising an error.
			if (entity == null)
				return;
				
			#region Deep Load By Collections
			// Deep load collection property with deep loading against the deepchild.			
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();
					
			// No child collections are registered for this entity, so the dictionary is empty and
			// this loop does nothing; it is the hook where child loads would run.
			foreach( KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
			#endregion 
			
		}
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="AlneVan.Entities.TbPenjualanAntri"/> instance based 
		/// on the <see cref="DeepSaveType"/> provided that can specify to save all or no descendants in the object graph.
		/// </summary>
		/// <param name="transactionManager">Specifies the <see cref="TransactionManager"/> object the underlying data operation.</param>
		/// <param name="entity">The <see cref="AlneVan.Entities.TbPenjualanAntri"/> instance to be deep saved.</param>
		/// <param name="deepSaveType">Determines whether to save all or no descendants in the object graph. </param>
		/// <param name="childTypes">A managed collection of types to use to override the default deep save behavior</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbPenjualanAntri entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false, unlike DeepLoad, which simply returns.
			if (entity == null)
				return false;
			
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			#region Deep Save Collections

			// Children would be saved between the two root saves: a live root is saved first so
			// children can refer to it, and a deleted root last so children go before their
			// parent.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();
			
			// Call the delegate lists to save the collections
				
			foreach( KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			#endregion 
			
			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;
			
			// Returns true whenever entity is not null; the result of Save is not checked.
			return true;
		}
		#endregion
	} // end class
} // end namespace
