#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Data;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

#endregion

namespace AlneVan.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="TbTransaksiJualPulsaProviderBase"/> implementation.
	/// It exposes methods that manipulates <see cref="AlneVan.Entities.TbTransaksiJualPulsa"/> objects.
	/// It must be overriden to provide a fully working implementation.
	/// </summary>
	public abstract class TbTransaksiJualPulsaProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbTransaksiJualPulsa, AlneVan.Entities.TbTransaksiJualPulsaKey>
	{
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbTransaksiJualPulsaKey key)
		{
			// The key object is reduced to its single id column.
			return Delete(transactionManager, key.IdTransaksi);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTransaksi">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idTransaksi)
		{
			// Passes no transaction manager, so the delete runs outside any caller transaction.
			return Delete(null, _idTransaksi);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTransaksi">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idTransaksi);
		
		#endregion Delete Methods
		
		#region Get By Index Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TbTransaksiJualPulsa index.
		/// </summary>
		/// <param name="_idTransaksi"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbTransaksiJualPulsa"/> class.</returns>
		public abstract AlneVan.Entities.TbTransaksiJualPulsa GetByIdTransaksi(TransactionManager transactionManager, string _idTransaksi, int start, int pageLength, out int count);
		
		#endregion Get By Index Methods
		
		#region Overriden Get By Index Methods
		
		/// <summary>
		///	Clones the Primary key property values of the supplied entity, and passes it to GetByPrimaryKey().
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbTransaksiJualPulsa"/> class.</returns>
		/// <remarks>
		/// 	Returns null if not found.
		/// </remarks>
		public override AlneVan.Entities.TbTransaksiJualPulsa Get(TransactionManager transactionManager, AlneVan.Entities.TbTransaksiJualPulsaKey key, int start, int pageLength)
		{
			// Paging arguments go straight through, and the total count is discarded.
			return GetByIdTransaksi(transactionManager, key.IdTransaksi, start, pageLength);
		}
		
		#endregion Overriden Get By Index Methods
		
		#region GetByIdTransaksi
		
		/// <summary>
		///	Gets rows from the datasource based on the primary key PK_TbTransaksiJualPulsa index.
		/// </summary>
		/// <param name="_idTransaksi"></param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbTransaksiJualPulsa"/> class.</returns>
		public AlneVan.Entities.TbTransaksiJualPulsa GetByIdTransaksi(string _idTransaksi)
		{
			// Placeholder for the out parameter. Overloads without a count discard the total.
			int count = -1;
			// Start 0 and int.MaxValue request every matching row with no paging.
			return GetByIdTransaksi(null, _idTransaksi, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the primary key PK_TbTransaksiJualPulsa index.
		/// </summary>
		/// <param name="_idTransaksi"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbTransaksiJualPulsa"/> class.</returns>
		public AlneVan.Entities.TbTransaksiJualPulsa GetByIdTransaksi(string _idTransaksi, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTransaksi(null, _idTransaksi, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the primary key PK_TbTransaksiJualPulsa index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTransaksi"></param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbTransaksiJualPulsa"/> class.</returns>
		public AlneVan.Entities.TbTransaksiJualPulsa GetByIdTransaksi(TransactionManager transactionManager, string _idTransaksi)
		{
			int count = -1;
			return GetByIdTransaksi(transactionManager, _idTransaksi, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the primary key PK_TbTransaksiJualPulsa index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTransaksi"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbTransaksiJualPulsa"/> class.</returns>
		public AlneVan.Entities.TbTransaksiJualPulsa GetByIdTransaksi(TransactionManager transactionManager, string _idTransaksi, int start, int pageLength)
		{
			int count = -1;			
			return GetByIdTransaksi(transactionManager, _idTransaksi, start, pageLength, out count);
		}
		/// <summary>
		///		Gets rows from the datasource based on the primary key PK_TbTransaksiJualPulsa index.
		/// </summary>
		/// <param name="_idTransaksi"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbTransaksiJualPulsa"/> class.</returns>
		public AlneVan.Entities.TbTransaksiJualPulsa GetByIdTransaksi(string _idTransaksi, int start, int pageLength, out int count)
		{
			return GetByIdTransaksi(null, _idTransaksi, start, pageLength, out count);
		}
		
		#region GetByIdTransaksi using TList<T>
		/// <summary>
		/// Gets rows from the datasource using the supplied TList&lt;T&gt;.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object from which to read, in the expected order.</param>
		/// <param name="rows">TList&lt;TbTransaksiJualPulsa&gt; to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		public static TList<TbTransaksiJualPulsa> Fill(IDataReader reader, TList<TbTransaksiJualPulsa> rows, int start, int pageLength)
		{
			// Provider settings are read once, so every row in one call follows the same factory,
			// tracking and load policy.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// Skips the first start rows. If the reader runs out before that, rows is returned
			// with nothing added. With start 20 and pageLength 10, result rows 20 to 29
			// (zero-based) are read.
			for (int i = 0; i < start; i++)
			{
				if (!reader.Read())
					return rows;
			}
			
			// Ends early when the reader is exhausted, so fewer than pageLength rows may be added.
			// Rows are appended to the list passed in, and the list is never cleared.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break;
				
				string key = null;
				if (useEntityFactory)
				{
                    // Tracking key is the type name, a pipe and the id. For example, id "T001"
                    // gives "TbTransaksiJualPulsa|T001", and a null id gives
                    // "TbTransaksiJualPulsa|". With tracking on, equal keys map to one shared
                    // instance.
                    key = new System.Text.StringBuilder("TbTransaksiJualPulsa").Append("|").Append((reader.IsDBNull(0)) ? string.Empty : (System.String)reader[0]).ToString();
					TbTransaksiJualPulsa tmp = EntityManager.LocateOrCreate<TbTransaksiJualPulsa >(
					key.ToString(), // EntityTrackingKey
					"TbTransaksiJualPulsa",	//Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					currentProvider.EnableEntityTracking // Track this entity?
					);
				
					// An entity is overwritten from the reader only when tracking is off, when it
					// was just created (Added), or when the load policy allows it. PreserveChanges
					// overwrites only Unchanged entities, and DiscardChanges also overwrites
					// Changed ones. In any other state the cached instance is still added to rows
					// as it is, so its local edits survive the load.
					if (!enableEntityTracking || tmp.EntityState == EntityState.Added || (enableEntityTracking && (
					(currentLoadPolicy == LoadPolicy.PreserveChanges && tmp.EntityState == EntityState.Unchanged)
					|| (currentLoadPolicy == LoadPolicy.DiscardChanges && (tmp.EntityState == EntityState.Unchanged || tmp.EntityState == EntityState.Changed)))))
                    {
                        // Events stay suppressed while the fields are assigned one by one, so
                        // listeners do not see a half-loaded record.
                        tmp.SuppressEntityEvents = true;

                        // Columns are read by ordinal. The query must return IDTransaksi, Tanggal,
                        // NamaServer, Produk, Nominal, HargaJual, HargaBeli, Customer, NomerHP,
                        // Tagihan and Username in that order, ordinals 0 to 10.
                        tmp.IdTransaksi = (System.String)reader[0];
						// The original id matches the loaded id, so a later update or delete can
						// locate the stored row even if IdTransaksi is edited afterwards.
						tmp.OriginalIdTransaksi = tmp.IdTransaksi;
											
						tmp.Tanggal = (reader.IsDBNull(1))?null:(System.DateTime?)reader[1];
											
						tmp.NamaServer = (reader.IsDBNull(2))?null:(System.String)reader[2];
											
						tmp.Produk = (reader.IsDBNull(3))?null:(System.String)reader[3];
											
						tmp.Nominal = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
											
						tmp.HargaJual = (reader.IsDBNull(5))?null:(System.Decimal?)reader[5];
											
						tmp.HargaBeli = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
											
						tmp.Customer = (reader.IsDBNull(7))?null:(System.String)reader[7];
											
						tmp.NomerHp = (reader.IsDBNull(8))?null:(System.String)reader[8];
											
						tmp.Tagihan = (reader.IsDBNull(9))?null:(System.Decimal?)reader[9];
											
						tmp.Username = (reader.IsDBNull(10))?null:(System.String)reader[10];
											
						tmp.EntityTrackingKey = key;
						// Called after all fields are set, so the loaded values become the
						// baseline and the entity counts as unchanged.
						tmp.AcceptChanges();
                        tmp.SuppressEntityEvents = false;
					}
					rows.Add(tmp);
				}
				else
				{
					// Create new instance of the entity and read row
					TbTransaksiJualPulsa tmp = new TbTransaksiJualPulsa();
					// This branch builds a fresh instance for every row, so two reads of one
					// transaction give separate objects.
					tmp.SuppressEntityEvents = true;
					tmp.IdTransaksi = (System.String)reader[0];
					tmp.OriginalIdTransaksi = tmp.IdTransaksi;
					tmp.Tanggal = (reader.IsDBNull(1))?null:(System.DateTime?)reader[1];
					tmp.NamaServer = (reader.IsDBNull(2))?null:(System.String)reader[2];
					tmp.Produk = (reader.IsDBNull(3))?null:(System.String)reader[3];
					tmp.Nominal = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
					tmp.HargaJual = (reader.IsDBNull(5))?null:(System.Decimal?)reader[5];
					tmp.HargaBeli = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
					tmp.Customer = (reader.IsDBNull(7))?null:(System.String)reader[7];
					tmp.NomerHp = (reader.IsDBNull(8))?null:(System.String)reader[8];
					tmp.Tagihan = (reader.IsDBNull(9))?null:(System.Decimal?)reader[9];
					tmp.Username = (reader.IsDBNull(10))?null:(System.String)reader[10];
					tmp.EntityTrackingKey = key;
					tmp.AcceptChanges();
					tmp.SuppressEntityEvents = false;
					
					rows.Add(tmp);
				}
			}
			
			return rows;
		}
		
		#endregion GetByIdTransaksi using TList<T>
		
		#endregion GetByIdTransaksi
		
		#region Refresh Method
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbTransaksiJualPulsa"/> object using the supplied <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">Reader object from which to read.</param>
		/// <param name="entity"><see cref="AlneVan.Entities.TbTransaksiJualPulsa"/> object to hold the refreshed data.</param>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.TbTransaksiJualPulsa entity)
		{
			// Only the first row is used. An empty reader leaves the entity untouched, and
			// AcceptChanges is not called.
			if (!reader.Read())
				return;
			
			entity.IdTransaksi = (System.String)reader[0];
			// The original id is read by column name while the other fields use ordinals, so the
			// result must also contain a column named IDTransaksi.
			entity.OriginalIdTransaksi = (System.String)reader["IDTransaksi"];
			entity.Tanggal = (reader.IsDBNull(1))?null:(System.DateTime?)reader[1];
			entity.NamaServer = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.Produk = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.Nominal = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
			entity.HargaJual = (reader.IsDBNull(5))?null:(System.Decimal?)reader[5];
			entity.HargaBeli = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
			entity.Customer = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.NomerHp = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.Tagihan = (reader.IsDBNull(9))?null:(System.Decimal?)reader[9];
			entity.Username = (reader.IsDBNull(10))?null:(System.String)reader[10];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbTransaksiJualPulsa"/> object using the supplied <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">Reader object from which to read.</param>
		/// <param name="entity"><see cref="AlneVan.Entities.TbTransaksiJualPulsa"/> object to hold the refreshed data.</param>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.TbTransaksiJualPulsa entity)
		{
			// Only the first row of the first table is used. An empty table makes Rows[0] throw
			// IndexOutOfRangeException, so at least one row is required.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are looked up by name here, so the column order in the data set does not
			// matter.
			entity.IdTransaksi = (System.String)dataRow["IDTransaksi"];
			entity.OriginalIdTransaksi = (System.String)dataRow["IDTransaksi"];
			entity.Tanggal = Convert.IsDBNull(dataRow["Tanggal"]) ? null : (System.DateTime?)dataRow["Tanggal"];
			entity.NamaServer = Convert.IsDBNull(dataRow["NamaServer"]) ? null : (System.String)dataRow["NamaServer"];
			entity.Produk = Convert.IsDBNull(dataRow["Produk"]) ? null : (System.String)dataRow["Produk"];
			entity.Nominal = Convert.IsDBNull(dataRow["Nominal"]) ? null : (System.Decimal?)dataRow["Nominal"];
			entity.HargaJual = Convert.IsDBNull(dataRow["HargaJual"]) ? null : (System.Decimal?)dataRow["HargaJual"];
			entity.HargaBeli = Convert.IsDBNull(dataRow["HargaBeli"]) ? null : (System.Decimal?)dataRow["HargaBeli"];
			entity.Customer = Convert.IsDBNull(dataRow["Customer"]) ? null : (System.String)dataRow["Customer"];
			entity.NomerHp = Convert.IsDBNull(dataRow["NomerHP"]) ? null : (System.String)dataRow["NomerHP"];
			entity.Tagihan = Convert.IsDBNull(dataRow["Tagihan"]) ? null : (System.Decimal?)dataRow["Tagihan"];
			entity.Username = Convert.IsDBNull(dataRow["Username"]) ? null : (System.String)dataRow["Username"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbTransaksiJualPulsa entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op.
			if (entity == null)
				return;
			
			#region List<Child> or ArrayList properties

            // Recursive deep loading
            Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
            foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
            {
            		pair.Key.DynamicInvoke(pair.Value as object[]);
            }
            deepHandles = null;
			#endregion
			
		}
	
		#endregion
		
		#region DeepSave Methods
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbTransaksiJualPulsa entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false.
			if (entity == null)
				return false;
			
			// If the entity is deleted, then we must not save the parents.
			if(!entity.IsDeleted)
			{
				// A live entity is written before the child handlers run.
				Save(transactionManager,entity);
			}
			
			#region List<Child> or ArrayList properties
			
			//recursive bulk save
            Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
            foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
            {
            	    pair.Key.DynamicInvoke(pair.Value as object[]);
            }
            
			// If the entity is deleted, then save the parent item here.
			if(entity.IsDeleted)
			{
				// A deleted entity is written only after the child handlers, so dependants are
				// processed before its row is removed.
				Save(transactionManager,entity);
			}            
			deepHandles = null;
			#endregion
			
			// True means only that the entity was non-null. The outcome of Save is not passed
			// back.
			return true;
		}
		#endregion
	} // end class
} // end namespace
