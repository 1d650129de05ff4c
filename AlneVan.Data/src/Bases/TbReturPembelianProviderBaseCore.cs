using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.Practices.EnterpriseLibrary.Data;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbReturPembelianProviderBase"/> implementation.
	/// It provides abstract methods in order to access to any persistence stored source of data provided by a repository.
	/// </summary>
	public abstract class TbReturPembelianProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbReturPembelian, AlneVan.Entities.TbReturPembelianKey>
	{		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbReturPembelianKey key)
		{
			// The key holds only IdTrx, so this simply forwards to the IdTrx overload.
			return Delete(transactionManager, key.IdTrx);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTrx">Id transaksi. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idTrx)
		{
			// The null transaction manager means the delete is not enlisted in any caller
			// transaction.
			return Delete(null, _idTrx);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx">Id transaksi. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idTrx);
		#endregion
		
		#region Get By Index Functions
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key. 
		///		If start and pageLength are supplied, the procedure will only return N records starting at record M.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override AlneVan.Entities.TbReturPembelian Get(TransactionManager transactionManager, AlneVan.Entities.TbReturPembelianKey key, int start, int pageLength)
		{
			// The paging arguments are passed through even though a primary key lookup returns a
			// single entity.
			return GetByIdTrx(transactionManager, key.IdTrx, start, pageLength);
		}
		
		/// <summary>
		///     Gets rows from the datasource based on the modified index key.
		///		<br></br>Operator = 'LIKE'.
		/// </summary>
		/// <param name="_idTrx">Id transaksi. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.TbReturPembelian GetByIdTrx(string _idTrx)
		{
			int count = -1;
			// Reading from row 0 with int.MaxValue as the page length reads everything; the total
			// count is discarded.
			return GetByIdTrx(null,_idTrx, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///     Gets rows from the datasource based on the modified index key.
		///		<br></br>Operator = 'LIKE'.
		/// </summary>
		/// <param name="_idTrx">Id transaksi. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.TbReturPembelian GetByIdTrx(string _idTrx, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTrx(null, _idTrx, start, pageLength, out count);
		}
				
		/// <summary>
		///     Gets rows from the datasource based on the modified index key.
		///		<br></br>Operator = 'LIKE'.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx">Id transaksi. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.TbReturPembelian GetByIdTrx(TransactionManager transactionManager, string _idTrx)
		{
			int count = -1;
			return GetByIdTrx(transactionManager, _idTrx, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///     Gets rows from the datasource based on the modified index key.
		///		<br></br> Operator = 'LIKE'.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx">Id transaksi. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.TbReturPembelian GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTrx(transactionManager, _idTrx, start, pageLength, out count);
		}
		
		/// <summary>
		///     Gets rows from the datasource based on the modified index key.
		///		<br></br>Operator = 'LIKE'.
		/// </summary>
		/// <param name="_idTrx">Id transaksi. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.TbReturPembelian GetByIdTrx(string _idTrx, int start, int pageLength, out int count)
		{
			return GetByIdTrx(null, _idTrx, start, pageLength, out count);
		}
		
		/// <summary>
		///     Gets rows from the datasource based on the modified index key.
		///		<br></br>Operator = 'LIKE'.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx">Id transaksi. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public abstract AlneVan.Entities.TbReturPembelian GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength, out int count);
		
		#endregion Get By Index Functions
		
		#region Fill Collection
		/// <summary>
		/// Fill a TList&lt;TbReturPembelian&gt; From a dataReader.
		/// </summary>
		/// <param name="reader">a <see cref="IDataReader"/> object that contains the data.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of AlneVan.Entities.TbReturPembelian objects.</returns>
		public static AlneVan.Entities.TList<TbReturPembelian> Fill(IDataReader reader, AlneVan.Entities.TList<TbReturPembelian> rows, int start, int pageLength)
		{
			// Provider settings are captured once, so a change made during the fill does not
			// affect this call.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
	
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// The leading rows are consumed and discarded. If the reader holds fewer than
				// start rows, rows is returned unchanged.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}

			// The loop ends at pageLength entities or at the end of the reader, whichever comes
			// first.
			for(int i = 0; i < pageLength; i++)		
			{
			    if (!reader.Read())
				{
					break;
				}
				
                // The key stays null unless the entity factory is on, and that null is stored as
                // EntityTrackingKey.
                string key = null;
				AlneVan.Entities.TbReturPembelian c = null;
				if (useEntityFactory)
				{
					// The identity key is the type name, a pipe and the IdTrx from column 0, so
					// repeated loads of one return share a single instance.
					key = new System.Text.StringBuilder("TbReturPembelian")
									.Append("|").Append((reader.IsDBNull(0))?null:(System.String)reader[0]).ToString();
					c = EntityManager.LocateOrCreate<TbReturPembelian>(
					key.ToString(), 
					"TbReturPembelian", 
					currentProvider.EntityCreationalFactoryType, 
					currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new AlneVan.Entities.TbReturPembelian();
				}
				
				// An existing instance is refreshed only if tracking is off, it is Added, or the
				// load policy allows it. Under PreserveChanges an edited instance keeps its edits
				// but is still added to rows.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking &&
						((currentLoadPolicy == LoadPolicy.PreserveChanges &&
							c.EntityState == EntityState.Unchanged)
						|| (currentLoadPolicy == LoadPolicy.DiscardChanges &&
							(c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))
					))
				{
					// Events are suppressed during field assignment, so change notifications do
					// not fire for the load itself.
					c.SuppressEntityEvents = true;
					// The primary key IdTrx is cast without a DBNull check, so a null in column 0
					// throws.
					c.IdTrx = (System.String)reader[0];
					// OriginalIdTrx keeps the key as loaded, so the row can still be located after
					// IdTrx changes.
					c.OriginalIdTrx = c.IdTrx;
					c.Tgltrx = (reader.IsDBNull(1))?null:(System.DateTime?)reader[1];
					c.IdSupplier = (reader.IsDBNull(2))?null:(System.String)reader[2];
					c.Jenis = (reader.IsDBNull(3))?null:(System.String)reader[3];
					c.Diskon = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
					c.Grandtotal = (reader.IsDBNull(5))?null:(System.Decimal?)reader[5];
					c.Username = (reader.IsDBNull(6))?null:(System.String)reader[6];
					c.Nip = (reader.IsDBNull(7))?null:(System.String)reader[7];
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				
				rows.Add(c);
			}
			
			return rows;
		}//end fill
		#endregion
		
		///<summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbReturPembelian"/> object from the supplied <see cref="IDataReader"/>.
		///</summary>
		///<param name="reader">The <see cref="IDataReader"/> to load the data from.</param>
		///<param name="entity">A  <see cref="AlneVan.Entities.TbReturPembelian"/> object.</param>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.TbReturPembelian entity)
		{
			// An empty reader leaves the entity untouched, and no exception is thrown.
			if (!reader.Read())
				return;

			entity.IdTrx = (System.String)reader[0];
			// The original key is read by column name; this matches reader[0] only while the
			// column named IDTrx comes first.
			entity.OriginalIdTrx = (System.String)reader["IDTrx"];
			entity.Tgltrx = (reader.IsDBNull(1))?null:(System.DateTime?)reader[1];
			entity.IdSupplier = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.Jenis = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.Diskon = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
			entity.Grandtotal = (reader.IsDBNull(5))?null:(System.Decimal?)reader[5];
			entity.Username = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.Nip = (reader.IsDBNull(7))?null:(System.String)reader[7];
			
			entity.AcceptChanges();
		}
		
		///<summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbReturPembelian"/> object from the supplied <see cref="System.Data.DataSet"/>.
		///</summary>
		///<param name="dataSet">The <see cref="System.Data.DataSet"/> to load the data from.</param>
		///<param name="entity">A  <see cref="AlneVan.Entities.TbReturPembelian"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.TbReturPembelian entity)
		{
			// Only the first row of the first table is read; a DataSet with no rows throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTrx = (System.String)dataRow["IDTrx"];
			entity.OriginalIdTrx = (System.String)dataRow["IDTrx"];
			entity.Tgltrx = (Convert.IsDBNull(dataRow["TGLTRX"]))?null:(System.DateTime?)dataRow["TGLTRX"];
			entity.IdSupplier = (Convert.IsDBNull(dataRow["IDSupplier"]))?null:(System.String)dataRow["IDSupplier"];
			entity.Jenis = (Convert.IsDBNull(dataRow["Jenis"]))?null:(System.String)dataRow["Jenis"];
			entity.Diskon = (Convert.IsDBNull(dataRow["Diskon"]))?null:(System.Decimal?)dataRow["Diskon"];
			entity.Grandtotal = (Convert.IsDBNull(dataRow["Grandtotal"]))?null:(System.Decimal?)dataRow["Grandtotal"];
			entity.Username = (Convert.IsDBNull(dataRow["Username"]))?null:(System.String)dataRow["Username"];
			entity.Nip = (Convert.IsDBNull(dataRow["NIP"]))?null:(System.String)dataRow["NIP"];
			
			entity.AcceptChanges();
		}
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
		/// property collections only N-Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to be able to fetch members of the entity and their children.
		/// for example : lets say you have an Entity A, Entity A has a property collection
		/// of Entity B and Entity B has a property collection of Entity C. If you do not
		/// use Deep Loading, when you load Entity A, Entity B and Entity C won't get filled.
		/// With Deep Loading you can specify that lets say load Entity A and all it's children
		/// and it's children's children that means Entity B and Entity C.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="TbReturPembelian"/> object.</param>
		/// <param name="deep">Boolean. True to Deep Save. False to not.</param>
		/// <param name="deepLoadType">Includes <see cref="DeepLoadType"/> for filtering Collection Type Properties.</param>
		/// <param name="childTypes"><see cref="Type"/> Array.</param>
		/// <param name="innerList">A Collection of already loaded Type objects.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbReturPembelian entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
						
			// The handles dictionary is never filled here, so the loop does nothing and no related
			// entities are loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{	
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object with criteria based on the child 
		/// property collections only N-Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to be able save an Entity and all of it's child Entities in a single operation.
		/// for example : lets say you have an Entity A, Entity A has a property collection
		/// of Entity B and Entity B has a property collection of Entity C. If you do not
		/// use Deep Saving, when you save Entity A, Entity B and Entity C won't be persisted to the database.
		/// With Deep Saving you can specify that lets say save Entity A and all it's children
		/// and it's children's children that means Entity B and Entity C and make all the changes persistent in the database.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="TbReturPembelian"/> object.</param>
		/// <param name="deepSaveType">Includes <see cref="DeepSaveType"/> for Deep Saving Collection Type Properties.</param>
		/// <param name="childTypes"><see cref="Type"/> Array.</param>
		/// <param name="innerList">A Collection of already loaded Type objects.</param>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbReturPembelian entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
						
			// A live entity is written before its children. A deleted one waits until after them,
			// so child rows are handled before the parent row is removed.
			if(!entity.IsDeleted)
				Save(transactionManager, entity);
				
			#region child properties
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{	
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// A deleted entity is saved last, after any children are processed.
			if(entity.IsDeleted)
				Save(transactionManager, entity);
			deepHandles = null;
			#endregion
			return true;
		}
		#endregion DeepLoad Methods

		#region DeepSave Methods

		#endregion	
		
	} // end class
} // end namepsace
