using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Data;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// The base class for all TbBarangProviderBase.
	///</summary>
	public abstract class TbBarangProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbBarang, AlneVan.Entities.TbBarangKey>
	{				
		#region Delete Methods
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbBarangKey key)
		{	
			// The composite key is reduced to its single product code.
			return Delete(transactionManager, key.KodeBarang);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>			
		public bool Delete(string _kodeBarang)
		{
			// No transaction manager is passed to the worker overload.
			return Delete(null, _kodeBarang);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/>object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _kodeBarang);
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Retrive the current instance of it's subclass from the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="TbBarangKey"/> containing the PK values.</param>
		/// <param name="start">An integer representing the first row in the result set to return.</param>
		/// <param name="pageLength">An integer representing the number of rows to return.</param>
		/// <returns>A <see cref="TbBarang"/> object.</returns>
		public override AlneVan.Entities.TbBarang Get(TransactionManager transactionManager, AlneVan.Entities.TbBarangKey key, int start, int pageLength)
		{
			return GetByKodeBarang(transactionManager, key.KodeBarang, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <returns>A <see cref="TbBarang"/> object.</returns>
		public AlneVan.Entities.TbBarang GetByKodeBarang(string _kodeBarang)
		{
			int count = -1;
			// Start 0 and length int.MaxValue turn paging off. The count is discarded.
			return GetByKodeBarang(null,_kodeBarang, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="start">An integer representing the first row in the result set to return.</param>
		/// <param name="pageLength">An integer representing the number of rows to return.</param>
		/// <returns>A <see cref="TbBarang"/> object.</returns>
		public AlneVan.Entities.TbBarang GetByKodeBarang(string _kodeBarang, int start, int pageLength)
		{
			int count = -1;
			return GetByKodeBarang(null, _kodeBarang, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/>object.</param>
		/// <returns>A <see cref="TbBarang"/> object.</returns>
		public AlneVan.Entities.TbBarang GetByKodeBarang(TransactionManager transactionManager, string _kodeBarang)
		{
			int count = -1;
			return GetByKodeBarang(transactionManager, _kodeBarang, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/>object.</param>
		/// <param name="start">An integer representing the first row in the result set to return.</param>
		/// <param name="pageLength">An integer representing the number of rows to return.</param>
		/// <returns>A <see cref="TbBarang"/> object.</returns>
		public AlneVan.Entities.TbBarang GetByKodeBarang(TransactionManager transactionManager, string _kodeBarang, int start, int pageLength)
		{
			int count = -1;
			return GetByKodeBarang(transactionManager, _kodeBarang, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="AlneVan.Entities.TbBarang"/> object.</returns>
		public AlneVan.Entities.TbBarang GetByKodeBarang(string _kodeBarang, int start, int pageLength, out int count)
		{
			return GetByKodeBarang(null, _kodeBarang, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/>object.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>A <see cref="AlneVan.Entities.TbBarang"/> object.</returns>
		public abstract AlneVan.Entities.TbBarang GetByKodeBarang(TransactionManager transactionManager, string _kodeBarang, int start, int pageLength, out int count);						
		
		#endregion
		
		#region Fill Methods
	
		/// <summary>
		/// Fill a TList&lt;TbBarang&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object.</param>
		/// <param name="rows">A <see cref="TList&lt;TbBarang&gt;"/> to fill data into.</param>
		/// <param name="start">An integer representing the first row in the result set to return.</param>
		/// <param name="pageLength">An integer representing the number of rows to return.</param>
		public static AlneVan.Entities.TList<AlneVan.Entities.TbBarang> Fill(IDataReader reader, AlneVan.Entities.TList<AlneVan.Entities.TbBarang> rows, int start, int pageLength)
		{
			// Provider settings are read once per fill rather than once per row, so every row in a
			// page follows the same policy.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			//skip the unwanted rows
			for (int i = 0; i < start; i++)
			{
				if (!reader.Read()) 
					return rows; // Not enough rows, just return
			}
			//get the paged rows
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read()) 
					break; // we are done
				
				string key = null;
				
				AlneVan.Entities.TbBarang c = null;
				if (useEntityFactory)
				{
					// The tracking key is "TbBarang|" followed by the product code, and a NULL
					// code adds nothing after the bar. Rows with the same code therefore resolve
					// to the same tracked instance.
					key = new System.Text.StringBuilder("TbBarang")
					.Append("|").Append((reader.IsDBNull(0))?(string.Empty):(((System.String)reader[0]).ToString())).ToString();
					c = EntityManager.LocateOrCreate<AlneVan.Entities.TbBarang>(
					key ,"TbBarang",
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
				}
				else
					c = new AlneVan.Entities.TbBarang();
					
				// An existing instance is overwritten only when tracking is off, when the factory
				// just created it (Added), when PreserveChanges meets an Unchanged instance, or
				// when DiscardChanges meets an Unchanged or Changed one. In any other case, such
				// as a Changed instance under PreserveChanges, the cached values are kept as they
				// are.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					((enableEntityTracking && currentLoadPolicy == LoadPolicy.PreserveChanges) && c.EntityState == EntityState.Unchanged) || 
					(enableEntityTracking && currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
					)
				{
					// Events stay suppressed while the columns are copied, so the load does not
					// raise per-property change notifications.
					c.SuppressEntityEvents = true;
					c.KodeBarang = (System.String)reader[0];
					// The original code has to be taken after KodeBarang is set, because it is a
					// copy of that value.
					c.OriginalKodeBarang = c.KodeBarang;
					c.KodeBarcode = (reader.IsDBNull(1))?null:(System.String)reader[1];
					c.Nama = (reader.IsDBNull(2))?null:(System.String)reader[2];
					c.Satuan = (reader.IsDBNull(3))?null:(System.String)reader[3];
					c.Kategori = (reader.IsDBNull(4))?null:(System.String)reader[4];
					c.StokMinimal = (reader.IsDBNull(5))?null:(System.Decimal?)reader[5];
					c.IsPenjualan = (reader.IsDBNull(6))?null:(System.Int32?)reader[6];
					// This is null when the entity factory is off, because no key was built.
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly read values as the baseline, so the instance
					// does not count as edited. It must come after every column is copied.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// The instance is added whether or not it was refilled, so the page always has one
				// entry per row read.
				rows.Add(c);
			}
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbBarang"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object to fill data into.</param>
		/// <param name="entity">A <see cref="AlneVan.Entities.TbBarang"/> object.</param>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.TbBarang entity)
		{
			// If the reader has no row, the entity is left untouched and no error is raised.
			if (!reader.Read()) return;
			
			entity.KodeBarang = (System.String)reader[0];
			// The original code is read by column name, so the result set must expose a column
			// named KodeBarang as well as ordinal 0.
			entity.OriginalKodeBarang = (System.String)reader["KodeBarang"];
			entity.KodeBarcode = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.Nama = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.Satuan = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.Kategori = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.StokMinimal = (reader.IsDBNull(5))?null:(System.Decimal?)reader[5];
			entity.IsPenjualan = (reader.IsDBNull(6))?null:(System.Int32?)reader[6];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbBarang"/> object from the <see cref="System.Data.DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="System.Data.DataSet"/> object to fill data into.</param>
		/// <param name="entity">A <see cref="AlneVan.Entities.TbBarang"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.TbBarang entity)
		{
			// Only the first row of the first table is used. An empty DataSet throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.KodeBarang = (string)dataRow["KodeBarang"];
			entity.OriginalKodeBarang = (string)dataRow["KodeBarang"];
			entity.KodeBarcode = Convert.IsDBNull(dataRow["KodeBarcode"]) ? null : (System.String)dataRow["KodeBarcode"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.Satuan = Convert.IsDBNull(dataRow["Satuan"]) ? null : (System.String)dataRow["Satuan"];
			entity.Kategori = Convert.IsDBNull(dataRow["Kategori"]) ? null : (System.String)dataRow["Kategori"];
			entity.StokMinimal = Convert.IsDBNull(dataRow["StokMinimal"]) ? null : (System.Decimal?)dataRow["StokMinimal"];
			// The database column is is_penjualan, which differs from the property name.
			entity.IsPenjualan = Convert.IsDBNull(dataRow["is_penjualan"]) ? null : (System.Int32?)dataRow["is_penjualan"];
			entity.AcceptChanges();
		}
		#endregion 

		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Level Deep.
		///	<remarks>
		///	Use this method to DeepLoad from the top down. 
		///	Meaning, if this entity has a property collection of Foo objects and the 
		///	 Foo objects have a property collection of Bar objects. Only the Foo 
		/// objects will be repopulated.
		/// The Bar object will not get refreshed.	
		///	</remarks>	
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="AlneVan.Entities.TbBarang"/> object.</param>
		/// <param name="deep">Boolean. True = Load all child collections for all levels experienced so far.</param>
		/// <param name="deepLoadType">Enumeration. Method used to load a collection</param>
		/// <param name="childTypes">Type of Entities to exclude.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbBarang entity, bool deep, DeepLoadType deepLoadType, global::System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op.
			if (entity == null)
				return;
		
			//used to hold deephandles that we'd like to process further (beyond this level)
			Dictionary<string, KeyValuePair<Delegate, System.Object>> deepHandles;
			deepHandles = new Dictionary<string, KeyValuePair<Delegate, System.Object>>();
			//Worker pattern is easy to implement because each of the methods share the same signature.
			//In this case we're calling a method on a contained class
			foreach (KeyValuePair<Delegate, System.Object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Level Deep.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="AlneVan.Entities.TbBarang"/> object.</param>
		/// <param name="deepSaveType">Enumeration. Method used to save a child collection.</param>
		/// <param name="childTypes">Types of Entities to exclude</param>
		///	<param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbBarang entity, DeepSaveType deepSaveType, global::System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity reports false, and nothing is saved.
			if (entity == null)
				return false;

			// A product that is not deleted is saved before the child handles run, and a deleted
			// one only after them. Keep these two saves on opposite sides of the loop.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
		
			//used to hold deephandles that we'd like to process further (beyond this level)
			Dictionary<string, KeyValuePair<Delegate, System.Object>> deepHandles;
			deepHandles = new Dictionary<string, KeyValuePair<Delegate, System.Object>>();
			//Worker pattern is easy to implement because each of the methods share the same signature.
			//In this case we're calling a method on a contained class
			foreach (KeyValuePair<Delegate, System.Object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			// A deleted product is sent to Save only here, after the child handles.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			deepHandles = null;
			
			// True is returned whenever the entity is not null. The result of Save is not checked.
			return true;
		}
		#endregion
	}
}
