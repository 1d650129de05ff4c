using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Text;

using AlneVan.Entities;
using AlneVan.Data;

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbPenjualanProviderBaseCore"/> implementation.
	/// It exposes methods that manipulate items of type <see cref="TbPenjualan"/>.
	/// All custom TbPenjualanDataAccess classes should inherit from this class.
	///</summary>
	public abstract class TbPenjualanProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbPenjualan, AlneVan.Entities.TbPenjualanKey>
	{		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="AlneVan.Data.Bases.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbPenjualanKey key)
		{
			// Only the IdTrx part of the key is used for the delete.
			return Delete(transactionManager, key.IdTrx);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idTrx)
		{
			// A null transaction manager lets the implementation run the delete without an
			// explicit transaction.
			return Delete(null, _idTrx);
		}
		
		#endregion Delete Methods
		
		#region Get By Primary Key Methods

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="AlneVan.Data.Bases.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading, the first row is 0.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override AlneVan.Entities.TbPenjualan Get(TransactionManager transactionManager, AlneVan.Entities.TbPenjualanKey key, int start, int pageLength)
		{
			// The key lookup reuses the id query, so paging arguments are passed through
			// unchanged.
			return GetByIdTrx(transactionManager, key.IdTrx, start, pageLength);
		}
		
		#endregion Get By Primary Key Methods
		
		#region Abstract Methods
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="AlneVan.Data.Bases.TransactionManager"/> object.</param>
		/// <param name="_idTrx"> A <see cref="string"/> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idTrx);
		
		#region GetByIdTrx
		
		/// <summary>
		///		Gets a row from the DataSource based on its primary key.
		/// </summary>
		///	<param name="_idTrx">Description: idTrx.</param>
		/// <returns><see cref="AlneVan.Entities.TbPenjualan"/> class.</returns>
		public AlneVan.Entities.TbPenjualan GetByIdTrx(string _idTrx)
		{
			int count = -1;
			// Paging from 0 with int.MaxValue rows means no limit; the count result is discarded.
			return GetByIdTrx(null, _idTrx, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///		Gets a row from the DataSource based on its primary key.
		/// </summary>
		///	<param name="_idTrx">Description: idTrx.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns><see cref="AlneVan.Entities.TbPenjualan"/> class.</returns>
		public AlneVan.Entities.TbPenjualan GetByIdTrx(string _idTrx, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTrx(null, _idTrx, start, pageLength, out count);
		}
		
		/// <summary>
		///		Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="AlneVan.Data.Bases.TransactionManager"/> object.</param>
		///	<param name="_idTrx">Description: idTrx.</param>
		/// <returns><see cref="AlneVan.Entities.TbPenjualan"/> class.</returns>
		public AlneVan.Entities.TbPenjualan GetByIdTrx(TransactionManager transactionManager, string _idTrx)
		{
			int count = -1;
			return GetByIdTrx(transactionManager, _idTrx, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///		Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="AlneVan.Data.Bases.TransactionManager"/> object.</param>
		///	<param name="_idTrx">Description: idTrx.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns><see cref="AlneVan.Entities.TbPenjualan"/> class.</returns>
		public AlneVan.Entities.TbPenjualan GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTrx(transactionManager, _idTrx, start, pageLength, out count);
		}
		
		/// <summary>
		///		Gets a row from the DataSource based on its primary key.
		/// </summary>
		///	<param name="_idTrx">Description: idTrx.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns><see cref="AlneVan.Entities.TbPenjualan"/> class.</returns>
		public AlneVan.Entities.TbPenjualan GetByIdTrx(string _idTrx, int start, int pageLength, out int count)
		{
			return GetByIdTrx(null, _idTrx, start, pageLength, out count);
		}
		
		/// <summary>	
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="AlneVan.Data.Bases.TransactionManager"/> object.</param>
		///	<param name="_idTrx">Description: idTrx.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns><see cref="AlneVan.Entities.TbPenjualan"/> class.</returns>		
		public abstract AlneVan.Entities.TbPenjualan GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength, out int count);
		
		#endregion Get By Functions
		
		#endregion
		
		#region Helper Functions
		/// <summary>
		///		Fill a TList&lt;TbPenjualan&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> that contains the data.</param>
		/// <param name="rows">The results are returned as a list.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList&lt;TbPenjualan&gt;"/> instance.</returns>
		public static TList<TbPenjualan> Fill(IDataReader reader, TList<TbPenjualan> rows, int start, int pageLength)
		{
		    // Provider settings are read once so that the whole page is filled under one
		    // configuration.
		    NetTiersProvider currentProvider = DataRepository.Provider;
		    bool useEntityFactory = currentProvider.UseEntityFactory;
		    bool enableEntityTracking = currentProvider.EnableEntityTracking;
		    LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
		
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skipping consumes rows one at a time; if the reader has fewer than start rows,
				// the list is returned unchanged rather than partly filled.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			
			// At most pageLength rows are added after the skipped ones; start 20 with pageLength
			// 10 reads rows 20 to 29 counting from 0.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				
				// The key stays null when the entity factory is off, and that null is stored as
				// the tracking key below.
				string key = null;
				
				TbPenjualan c = null;
				if (useEntityFactory)
				{
					// The tracking key is "TbPenjualan|" followed by the id, so id "T001" gives
					// "TbPenjualan|T001". A null id yields "TbPenjualan|", which every row with a
					// null id would share.
					key = new System.Text.StringBuilder("TbPenjualan")
					.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[0]).ToString();
				// With tracking on, the same key returns the same instance, so two reads of one
				// transaction share one object and a later read can overwrite values held by
				// earlier callers.
				c = EntityManager.LocateOrCreate<TbPenjualan>(
					key.ToString(), // EntityTrackingKey
					"TbPenjualan",  //Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					currentProvider.EnableEntityTracking); // tracking enabled
				}
				else
				{
					c = new TbPenjualan();
				}
				
				// A row is overwritten only when tracking is off, the entity is newly Added, or
				// the load policy allows it: PreserveChanges refreshes only Unchanged entities,
				// DiscardChanges also overwrites Changed ones. Entities in other states keep their
				// in-memory values but are still added to the result list.
				if (!enableEntityTracking ||
				c.EntityState == EntityState.Added ||
					(enableEntityTracking && 
						(
							(currentLoadPolicy == LoadPolicy.PreserveChanges && 
								c.EntityState == EntityState.Unchanged) ||
							(currentLoadPolicy == LoadPolicy.DiscardChanges && 
								(c.EntityState == EntityState.Unchanged ||
								c.EntityState == EntityState.Changed))
						)
					)
				   )
				{
					// Events stay suppressed while the columns are copied so that loading raises
					// no change notifications; they are turned back on after AcceptChanges.
					c.SuppressEntityEvents = true;
					// Column 0 is cast without a null check, so a database null id throws here
					// even though the key built above tolerates it.
					c.IdTrx = (System.String)reader[0];
					// The original id records the key as loaded, so a later change to IdTrx can
					// still be matched against the stored row.
					c.OriginalIdTrx = c.IdTrx;
					// Columns are read by position, so the query must return them in exactly this
					// order: 0 id, then sale, date, customer, type, due date, shipping, grand
					// total, username, NIP, down payment, payment, change, sender, address.
					c.Penjualan = (reader.IsDBNull(1))?null:(System.String)reader[1];
					c.Tgltrx = (reader.IsDBNull(2))?null:(System.DateTime?)reader[2];
					c.IdCustomer = (reader.IsDBNull(3))?null:(System.String)reader[3];
					c.Jenis = (reader.IsDBNull(4))?null:(System.String)reader[4];
					c.TanggalJatuhTempo = (reader.IsDBNull(5))?null:(System.DateTime?)reader[5];
					c.OngkosKirim = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
					c.Grandtotal = (reader.IsDBNull(7))?null:(System.Decimal?)reader[7];
					c.Username = (reader.IsDBNull(8))?null:(System.String)reader[8];
					c.Nip = (reader.IsDBNull(9))?null:(System.String)reader[9];
					c.Uangmuka = (reader.IsDBNull(10))?null:(System.Decimal?)reader[10];
					c.Bayar = (reader.IsDBNull(11))?null:(System.Decimal?)reader[11];
					c.Kembali = (reader.IsDBNull(12))?null:(System.Decimal?)reader[12];
					c.Pengirim = (reader.IsDBNull(13))?null:(System.String)reader[13];
					c.AlamatKirim = (reader.IsDBNull(14))?null:(System.String)reader[14];
					c.EntityTrackingKey = key;
					// Marking the entity as accepted makes the loaded values its baseline, so it
					// is not treated as changed and saved back.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// Every row read is added, whether or not its values were refreshed above.
				rows.Add(c);
			}
			
			return rows;
		}

		/// <summary> 
		///		Refreshes the <see cref="AlneVan.Entities.TbPenjualan"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The entity object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TbPenjualan entity)
		{
			// If the reader has no row the entity is left untouched and no error is raised.
			if (!reader.Read())
				return;
			
			entity.IdTrx = (System.String)reader[0];
			// The original id is read by the column name "IDTrx" while the current id uses
			// position 0; both must name the same column.
			entity.OriginalIdTrx = (System.String)reader["IDTrx"];
			entity.Penjualan = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.Tgltrx = (reader.IsDBNull(2))?null:(System.DateTime?)reader[2];
			entity.IdCustomer = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.Jenis = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.TanggalJatuhTempo = (reader.IsDBNull(5))?null:(System.DateTime?)reader[5];
			entity.OngkosKirim = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
			entity.Grandtotal = (reader.IsDBNull(7))?null:(System.Decimal?)reader[7];
			entity.Username = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.Nip = (reader.IsDBNull(9))?null:(System.String)reader[9];
			entity.Uangmuka = (reader.IsDBNull(10))?null:(System.Decimal?)reader[10];
			entity.Bayar = (reader.IsDBNull(11))?null:(System.Decimal?)reader[11];
			entity.Kembali = (reader.IsDBNull(12))?null:(System.Decimal?)reader[12];
			entity.Pengirim = (reader.IsDBNull(13))?null:(System.String)reader[13];
			entity.AlamatKirim = (reader.IsDBNull(14))?null:(System.String)reader[14];
			entity.AcceptChanges();
		}
		
		/// <summary>
		///		Refreshes the <see cref="AlneVan.Entities.TbPenjualan"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="AlneVan.Entities.TbPenjualan"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, TbPenjualan entity)
		{
			// Only the first row of the first table is used; an empty table throws instead of
			// returning.
			var dataRow = dataSet.Tables[0].Rows[0];
			
			// The id column is cast without a null check, so a null id throws.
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
			entity.AcceptChanges();
		}


		#endregion Helper Functions
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child 
		/// property collections one or more levels from the current entity, based on the deep load depth specified.
		/// 
		/// Deep load using the DeepLoadType.IncludeChildren will 
		/// deep load one entity and the childProperty collection of the same entity. The default method will
		/// load only the entity and no childProperty collections.
		///
		/// Deep load using the DeepLoadType.Excludes and an array. <see cref="DeepLoadType"/> will deep load
		/// one entity and all childProperty collections except the ones specified in the array list.
		///
		/// This will not load any property marked as ExcludeDefault by design.
		/// </remarks>
		/// <param name="entity"><see cref="AlneVan.Entities.TbPenjualan"/> instance</param>		
		/// <param name="deep">Boolean flag set to true to recursively deep save all child types. (not lazy loaded)</param> 
		/// <param name="deepLoadType">Int32 that takes on DataAccessLayer.DeepLoadType </param>
		/// <param name="childTypes">Type Array that can be passed to specify child types to load/exclude</param>	
		/// <param name="innerList">DeepSession object keeping track of circular references</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbPenjualan entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is silently ignored.
			if (entity == null)
			{
				return;
			}

			#region List of Delegates
			// This entity has no child collections, so the delegate list stays empty and the loop
			// below runs nothing.
			var delegateList = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#endregion
			
			// Execute More delegates	
			foreach (KeyValuePair<Delegate, object> pair in delegateList.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			delegateList = null;
			
		}
				
		#endregion DeepLoad Methods
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the AlneVan.Entities.TbPenjualan object 
		///  with criteria based of the child property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save all child
		/// property collections angularly(vertically)/recursively (horizontally is done automatically) starting from the current entity, based on the <see cref="DeepSaveType"/> specified.
		///
		/// <para>Deep Save using the DeepSaveType.Excludes and an array. <see cref="DeepSaveType"/> will deep save
		/// the current entity and all child property collections except the ones specified in the array list.</para>
		/// </remarks>
		/// <param name="transactionManager">_transactionManager</param>
		/// <param name="entity"><see cref="AlneVan.Entities.TbPenjualan"/> instance</param>		
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> Which Collections to Save Graph</param>
		/// <param name="childTypes">Type Array that can be passed to specify child types to save</param>	
		/// <param name="innerList">DeepSession object keeping track of circular references</param> 
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbPenjualan entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity reports failure without touching the data source.
			if (entity == null)
			{
				return false;
			}
			
			// A live entity is saved before its children so they can refer to its key; a deleted
			// one is saved only after them, so children are handled before their parent is
			// removed.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			#region List of Delegates
			var delegateList = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#endregion
			
			// Execute More delegates	
			foreach (KeyValuePair<Delegate, object> pair in delegateList.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// This second save is the delete path and runs after the child delegates.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			delegateList = null;
			
			return true;
		}
		#endregion
	}
}
