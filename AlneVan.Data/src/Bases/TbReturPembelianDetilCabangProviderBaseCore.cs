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
	/// This class is the base class for any <see cref="TbReturPembelianDetilCabangProviderBase"/> implementation.
	/// It provides abstract methods in order to access to any persistence stored source of data provided by a repository.
	/// </summary>
	public abstract class TbReturPembelianDetilCabangProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbReturPembelianDetilCabang, AlneVan.Entities.TbReturPembelianDetilCabangKey>
	{		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbReturPembelianDetilCabangKey key)
		{
			// The composite key carries only IdDetil, so deleting by key and deleting by IdDetil
			// reach the same abstract overload.
			return Delete(transactionManager, key.IdDetil);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idDetil">Id Detil. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idDetil)
		{
			// A null transaction manager is passed on, so the delete runs outside any caller
			// transaction unless the implementation opens its own.
			return Delete(null, _idDetil);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil">Id Detil. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idDetil);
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
		public override AlneVan.Entities.TbReturPembelianDetilCabang Get(TransactionManager transactionManager, AlneVan.Entities.TbReturPembelianDetilCabangKey key, int start, int pageLength)
		{
			// Start and pageLength are passed through to the key lookup, although a primary key
			// match yields at most one row.
			return GetByIdDetil(transactionManager, key.IdDetil, start, pageLength);
		}
		
		/// <summary>
		///     Gets rows from the datasource based on the modified index key.
		///		<br></br>Operator = 'LIKE'.
		/// </summary>
		/// <param name="_idDetil">Id Detil. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.TbReturPembelianDetilCabang GetByIdDetil(string _idDetil)
		{
			int count = -1;
			// Reading from row 0 with int.MaxValue as the page length leaves the page unbounded;
			// the total count goes into a local that is then dropped.
			return GetByIdDetil(null,_idDetil, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///     Gets rows from the datasource based on the modified index key.
		///		<br></br>Operator = 'LIKE'.
		/// </summary>
		/// <param name="_idDetil">Id Detil. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.TbReturPembelianDetilCabang GetByIdDetil(string _idDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);
		}
				
		/// <summary>
		///     Gets rows from the datasource based on the modified index key.
		///		<br></br>Operator = 'LIKE'.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil">Id Detil. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.TbReturPembelianDetilCabang GetByIdDetil(TransactionManager transactionManager, string _idDetil)
		{
			int count = -1;
			return GetByIdDetil(transactionManager, _idDetil, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///     Gets rows from the datasource based on the modified index key.
		///		<br></br> Operator = 'LIKE'.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil">Id Detil. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.TbReturPembelianDetilCabang GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdDetil(transactionManager, _idDetil, start, pageLength, out count);
		}
		
		/// <summary>
		///     Gets rows from the datasource based on the modified index key.
		///		<br></br>Operator = 'LIKE'.
		/// </summary>
		/// <param name="_idDetil">Id Detil. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.TbReturPembelianDetilCabang GetByIdDetil(string _idDetil, int start, int pageLength, out int count)
		{
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);
		}
		
		/// <summary>
		///     Gets rows from the datasource based on the modified index key.
		///		<br></br>Operator = 'LIKE'.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil">Id Detil. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public abstract AlneVan.Entities.TbReturPembelianDetilCabang GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength, out int count);
		
		#endregion Get By Index Functions
		
		#region Fill Collection
		/// <summary>
		/// Fill a TList&lt;TbReturPembelianDetilCabang&gt; From a dataReader.
		/// </summary>
		/// <param name="reader">a <see cref="IDataReader"/> object that contains the data.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of AlneVan.Entities.TbReturPembelianDetilCabang objects.</returns>
		public static AlneVan.Entities.TList<TbReturPembelianDetilCabang> Fill(IDataReader reader, AlneVan.Entities.TList<TbReturPembelianDetilCabang> rows, int start, int pageLength)
		{
			// Factory, tracking and load policy settings are read once before the loop, so every
			// row in this call uses the same settings.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
	
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// The skipped rows are consumed from the reader and never built into entities. If
				// the reader runs out before start, rows comes back unchanged.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}

			// The loop stops after pageLength rows or when the reader is exhausted, whichever
			// comes first. With start 20 and pageLength 10, rows 20 to 29 are added if present.
			for(int i = 0; i < pageLength; i++)		
			{
			    if (!reader.Read())
				{
					break;
				}
				
                // The key stays null when the entity factory is off, so EntityTrackingKey is set
                // to null for those entities.
                string key = null;
				AlneVan.Entities.TbReturPembelianDetilCabang c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a pipe and the IdDetil in column 1, so
					// any two rows with the same IdDetil resolve to the same tracked instance.
					key = new System.Text.StringBuilder("TbReturPembelianDetilCabang")
									.Append("|").Append((reader.IsDBNull(1))?null:(System.String)reader[1]).ToString();
					c = EntityManager.LocateOrCreate<TbReturPembelianDetilCabang>(
					key.ToString(), 
					"TbReturPembelianDetilCabang", 
					currentProvider.EntityCreationalFactoryType, 
					currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new AlneVan.Entities.TbReturPembelianDetilCabang();
				}
				
				// A located instance is overwritten only when tracking is off, the instance is new
				// (Added), or the load policy permits it. PreserveChanges keeps Changed instances;
				// DiscardChanges overwrites them. An instance that is skipped is still added to
				// rows with its current values.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking &&
						((currentLoadPolicy == LoadPolicy.PreserveChanges &&
							c.EntityState == EntityState.Unchanged)
						|| (currentLoadPolicy == LoadPolicy.DiscardChanges &&
							(c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))
					))
				{
					// Events are suppressed while fields are assigned one by one, so listeners
					// never see a partly loaded entity.
					c.SuppressEntityEvents = true;
					c.IdTrx = (reader.IsDBNull(0))?null:(System.String)reader[0];
					// IdDetil is cast with no DBNull check, so a null key column throws
					// InvalidCastException.
					c.IdDetil = (System.String)reader[1];
					// OriginalIdDetil holds the key as loaded, so an update can find the row even
					// after IdDetil is edited.
					c.OriginalIdDetil = c.IdDetil;
					c.KodeBarang = (reader.IsDBNull(2))?null:(System.String)reader[2];
					c.HargaBeli = (reader.IsDBNull(3))?null:(System.Decimal?)reader[3];
					c.HargaRetur = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
					c.Jumlah = (reader.IsDBNull(5))?null:(System.Decimal?)reader[5];
					c.Subtotal = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded values as unchanged, so they do not
					// count as pending edits.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				
				rows.Add(c);
			}
			
			return rows;
		}//end fill
		#endregion
		
		///<summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbReturPembelianDetilCabang"/> object from the supplied <see cref="IDataReader"/>.
		///</summary>
		///<param name="reader">The <see cref="IDataReader"/> to load the data from.</param>
		///<param name="entity">A  <see cref="AlneVan.Entities.TbReturPembelianDetilCabang"/> object.</param>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.TbReturPembelianDetilCabang entity)
		{
			// With an empty reader the entity is left exactly as it was, and no error is raised.
			if (!reader.Read())
				return;

			entity.IdTrx = (reader.IsDBNull(0))?null:(System.String)reader[0];
			entity.IdDetil = (System.String)reader[1];
			// The original key is read by column name, while every other field is read by
			// position; both rely on the column named IDDetil being at position 1.
			entity.OriginalIdDetil = (System.String)reader["IDDetil"];
			entity.KodeBarang = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.HargaBeli = (reader.IsDBNull(3))?null:(System.Decimal?)reader[3];
			entity.HargaRetur = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
			entity.Jumlah = (reader.IsDBNull(5))?null:(System.Decimal?)reader[5];
			entity.Subtotal = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
			
			entity.AcceptChanges();
		}
		
		///<summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbReturPembelianDetilCabang"/> object from the supplied <see cref="System.Data.DataSet"/>.
		///</summary>
		///<param name="dataSet">The <see cref="System.Data.DataSet"/> to load the data from.</param>
		///<param name="entity">A  <see cref="AlneVan.Entities.TbReturPembelianDetilCabang"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.TbReturPembelianDetilCabang entity)
		{
			// Only the first row of the first table is used. An empty table throws, not returns.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTrx = (Convert.IsDBNull(dataRow["IDTrx"]))?null:(System.String)dataRow["IDTrx"];
			entity.IdDetil = (System.String)dataRow["IDDetil"];
			entity.OriginalIdDetil = (System.String)dataRow["IDDetil"];
			entity.KodeBarang = (Convert.IsDBNull(dataRow["KodeBarang"]))?null:(System.String)dataRow["KodeBarang"];
			entity.HargaBeli = (Convert.IsDBNull(dataRow["HargaBeli"]))?null:(System.Decimal?)dataRow["HargaBeli"];
			entity.HargaRetur = (Convert.IsDBNull(dataRow["HargaRetur"]))?null:(System.Decimal?)dataRow["HargaRetur"];
			entity.Jumlah = (Convert.IsDBNull(dataRow["Jumlah"]))?null:(System.Decimal?)dataRow["Jumlah"];
			entity.Subtotal = (Convert.IsDBNull(dataRow["Subtotal"]))?null:(System.Decimal?)dataRow["Subtotal"];
			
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
		/// <param name="entity"><see cref="TbReturPembelianDetilCabang"/> object.</param>
		/// <param name="deep">Boolean. True to Deep Save. False to not.</param>
		/// <param name="deepLoadType">Includes <see cref="DeepLoadType"/> for filtering Collection Type Properties.</param>
		/// <param name="childTypes"><see cref="Type"/> Array.</param>
		/// <param name="innerList">A Collection of already loaded Type objects.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbReturPembelianDetilCabang entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
						
			#region child: AlneVan.Entities.tbreturPembelian - tbreturPembelian_tbreturPembelianDetilCabang_FK1
			// The dictionary is created empty and filled by nothing shown, so the loop never runs
			// and no children are loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{	
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
			#endregion
			
			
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
		/// <param name="entity"><see cref="TbReturPembelianDetilCabang"/> object.</param>
		/// <param name="deepSaveType">Includes <see cref="DeepSaveType"/> for Deep Saving Collection Type Properties.</param>
		/// <param name="childTypes"><see cref="Type"/> Array.</param>
		/// <param name="innerList">A Collection of already loaded Type objects.</param>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbReturPembelianDetilCabang entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
						
			// Saving before children and deleting after them follows the usual parent-and-child
			// order: an insert or update is written first, and a delete is written last.
			if(!entity.IsDeleted)
				Save(transactionManager, entity);
				
			#region child properties
			
			#region child: AlneVan.Entities.tbreturPembelian - tbreturPembelian_tbreturPembelianDetilCabang_FK1
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{	
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
			#endregion
			
			// A deleted entity is saved only after its children have been handled, so the delete
			// happens last.
			if(entity.IsDeleted)
				Save(transactionManager, entity);
			#endregion
			return true;
		}
		#endregion DeepLoad Methods

		#region DeepSave Methods

		#endregion	
		
	} // end class
} // end namepsace
