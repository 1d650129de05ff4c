#region using directives

using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

#endregion

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbHargaPulsaProviderBase"/> implementation.
	/// It exposes methods to retrieve data from the <c>TbHargaPulsa</c> Entity.
	/// </summary>
	///<remarks>
	/// This class wraps the generated type called <c>TbHargaPulsaProviderBaseCore</c>, as you normally would inherit your implementation from
	/// this type...but there's nothing preventing you from doing it directly.
	/// </remarks>
	public abstract class TbHargaPulsaProviderBaseCore : EntityProviderBase<TbHargaPulsa, TbHargaPulsaKey>
	{		
		#region Delete methods 

		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_namaServer">. Primary Key.</param>
		/// <param name="_produk">. Primary Key.</param>
		/// <param name="_kode">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _namaServer, string _produk, string _kode);

		#endregion Delete methods
	
		#region Get By Index Functions 
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_namaServer"></param>
		/// <param name="_produk"></param>
		/// <param name="_kode"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The number of rows in the DataSource.</param>
		/// <returns>Returns an instance of <see cref="TbHargaPulsa"/> class.</returns>
		public abstract TbHargaPulsa GetByNamaServerProdukKode(TransactionManager transactionManager, string _namaServer, string _produk, string _kode, int start, int pageLength, out int count);
		
		#endregion Get By Index Functions
		
		#region Deep Get By Index Methods
		
		#endregion
		
		#region Helper Functions

		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key"><see cref="TbHargaPulsaKey"/> key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, TbHargaPulsaKey key)
		{
			// The three key parts are passed in the order server name, product, code, which must
			// match the parameter order of the abstract delete.
			return Delete(transactionManager, key.NamaServer, key.Produk, key.Kode);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_namaServer"></param>
		/// <param name="_produk"></param>
		/// <param name="_kode"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(string _namaServer, string _produk, string _kode)
		{
			// A null transaction manager means the delete is not joined to any caller transaction.
			return Delete(null, _namaServer, _produk, _kode);
		}		
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key"><see cref="TbHargaPulsaKey"/> key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>
		///		Returns an instance of <see cref="TbHargaPulsa"/> class.
		///	</returns>
		public override TbHargaPulsa Get(TransactionManager transactionManager, TbHargaPulsaKey key, int start, int pageLength)
		{
			// The key parts go to the composite-key lookup in the same fixed order; a null key
			// throws before any access.
			return GetByNamaServerProdukKode(transactionManager, key.NamaServer, key.Produk, key.Kode, start, pageLength);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on its primary key.
		/// </summary>
		/// <param name="_namaServer"></param>
		/// <param name="_produk"></param>
		/// <param name="_kode"></param>
		/// <returns>Returns an instance of <see cref="TbHargaPulsa"/> class.</returns>
		public AlneVan.Entities.TbHargaPulsa GetByNamaServerProdukKode(string _namaServer, string _produk, string _kode)
		{
			// The out count is never used; -1 only satisfies the out parameter.
			int count = -1;
			// Row 0 with int.MaxValue as the page length reads every match with no paging limit.
			return GetByNamaServerProdukKode(null,_namaServer, _produk, _kode, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on its primary key.
		/// </summary>
		/// <param name="_namaServer"></param>
		/// <param name="_produk"></param>
		/// <param name="_kode"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="TbHargaPulsa"/> class.</returns>
		public AlneVan.Entities.TbHargaPulsa GetByNamaServerProdukKode(string _namaServer, string _produk, string _kode, int start, int pageLength)
		{
			// Paging passes through unchanged and the row count is discarded.
			int count = -1;
			return GetByNamaServerProdukKode(null, _namaServer, _produk, _kode, start, pageLength, out count);			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_namaServer"></param>
		/// <param name="_produk"></param>
		/// <param name="_kode"></param>
		/// <returns>Returns an instance of <see cref="TbHargaPulsa"/> class.</returns>
		public AlneVan.Entities.TbHargaPulsa GetByNamaServerProdukKode(TransactionManager transactionManager, string _namaServer, string _produk, string _kode)
		{
			// Full-range read inside the caller's transaction manager.
			int count = -1;
			return GetByNamaServerProdukKode(transactionManager, _namaServer, _produk, _kode, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_namaServer"></param>
		/// <param name="_produk"></param>
		/// <param name="_kode"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="TbHargaPulsa"/> class.</returns>
		public AlneVan.Entities.TbHargaPulsa GetByNamaServerProdukKode(TransactionManager transactionManager, string _namaServer, string _produk, string _kode, int start, int pageLength)
		{
			// Paging is passed through inside the transaction; the count is thrown away.
			int count = -1;
			return GetByNamaServerProdukKode(transactionManager, _namaServer, _produk, _kode, start, pageLength, out count);			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on its primary key.
		/// </summary>
		/// <param name="_namaServer"></param>
		/// <param name="_produk"></param>
		/// <param name="_kode"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The number of rows in the DataSource.</param>
		/// <returns>Returns an instance of <see cref="TbHargaPulsa"/> class.</returns>
		public AlneVan.Entities.TbHargaPulsa GetByNamaServerProdukKode(string _namaServer, string _produk, string _kode, int start, int pageLength, out int count)
		{
			// The count reaches the caller, but the lookup runs without a transaction manager.
			return GetByNamaServerProdukKode(null, _namaServer, _produk, _kode, start, pageLength, out count);
		}
	
		#endregion Helper Functions
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;TbHargaPulsa&gt; From a DataReader up to pageLength items starting at the start index.
		/// </summary> 
		/// <param name="reader">The <see cref="IDataReader"/> to read the items from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">The starting index of the items to read.</param>
		/// <param name="pageLength">The maximum number of items to read.</param>
		/// <returns><see cref="TList&lt;TbHargaPulsa&gt;"/></returns>
		public static TList<TbHargaPulsa> Fill(IDataReader reader, TList<TbHargaPulsa> rows, int start, int pageLength)
		{
			// Provider settings are captured once, so every row in this call uses the same
			// factory, tracking and load policy.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skipped rows are consumed from the reader; too few rows returns the list with
				// nothing added.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// At most pageLength rows are added; zero or a negative value adds none.
			for (int i = 0; i < pageLength; i++)
			{
				// An exhausted reader ends the page early.
				if (!reader.Read())
					break; // we are done
				// Without the entity factory the key stays null and is stored as the tracking key.
				string key = null;
				
				TbHargaPulsa c = null;
				// With the factory, rows with the same three key parts map to one shared object.
				if(useEntityFactory)
				{
					// The key is the type name and the three key columns joined by pipes, e.g.
					// server S1, product X, code 5 gives "TbHargaPulsa|S1|X|5"; null parts become
					// empty segments, so two different keys could give the same string.
					key = new System.Text.StringBuilder("TbHargaPulsa")
					.Append("|").Append((reader.IsDBNull(((int)TbHargaPulsaColumn.NamaServer - 1)))?string.Empty:(string)reader[((int)TbHargaPulsaColumn.NamaServer - 1)])
					.Append("|").Append((reader.IsDBNull(((int)TbHargaPulsaColumn.Produk - 1)))?string.Empty:(string)reader[((int)TbHargaPulsaColumn.Produk - 1)])
					.Append("|").Append((reader.IsDBNull(((int)TbHargaPulsaColumn.Kode - 1)))?string.Empty:(string)reader[((int)TbHargaPulsaColumn.Kode - 1)]).ToString();
					c = EntityManager.LocateOrCreate<TbHargaPulsa>(
					key.ToString(),
					"TbHargaPulsa",
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
				}
				else
				{
					// Without the factory each row gets a new, untracked object.
					c = new TbHargaPulsa();
				}
				
				// Values are written only when tracking is off, the entity is new, or the load
				// policy allows it: PreserveChanges refreshes only unchanged entities,
				// DiscardChanges also overwrites changed ones; otherwise local edits are kept.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
					(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))))
				{
					// Events are muted so that loading does not look like a user edit.
					c.SuppressEntityEvents = true;
					// The key columns are cast without null checks; a null in any of them would
					// make the cast throw.
					c.NamaServer = (System.String)reader[((int)TbHargaPulsaColumn.NamaServer - 1)];
					// Each original key part is kept so an update can still locate the row after a
					// key part is edited.
					c.OriginalNamaServer = c.NamaServer;
					c.Produk = (System.String)reader[((int)TbHargaPulsaColumn.Produk - 1)];
					c.OriginalProduk = c.Produk;
					c.Kode = (System.String)reader[((int)TbHargaPulsaColumn.Kode - 1)];
					c.OriginalKode = c.Kode;
					// Columns are read by enum position minus one, so the enum must follow the
					// query's column order.
					c.Nominal = (reader.IsDBNull(((int)TbHargaPulsaColumn.Nominal - 1)))?null:(System.Decimal?)reader[((int)TbHargaPulsaColumn.Nominal - 1)];
					c.HargaJual = (reader.IsDBNull(((int)TbHargaPulsaColumn.HargaJual - 1)))?null:(System.Decimal?)reader[((int)TbHargaPulsaColumn.HargaJual - 1)];
					c.FormatSms = (reader.IsDBNull(((int)TbHargaPulsaColumn.FormatSms - 1)))?null:(System.String)reader[((int)TbHargaPulsaColumn.FormatSms - 1)];
					// This links the object to its entity manager entry.
					c.EntityTrackingKey = key;
					// The loaded values become the saved state, so the entity starts unchanged.
					c.AcceptChanges();
					// Events are re-enabled only after all fields are set; an exception above
					// leaves them off.
					c.SuppressEntityEvents = false;
				}
				// The entity is added even when it was not overwritten, one entry per row read.
				rows.Add(c);
			}
			return rows;
		}
		
		#endregion
		
		#region Refresh Methods
		
		/// <summary>
		/// Refreshes the <see cref="TbHargaPulsa"/> object from the <see cref="IDataReader"/>.
		/// </summary> 
		/// <param name="reader">The <see cref="IDataReader"/> to read the items from.</param>
		/// <param name="entity">The <see cref="TbHargaPulsa"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TbHargaPulsa entity)
		{
			// Only one row is read; with no row the entity is left unchanged.
			if (!reader.Read())
				return;
				
			entity.NamaServer = (System.String)reader[((int)TbHargaPulsaColumn.NamaServer - 1)];
			// The original values are read by column name while current values are read by
			// position; both must name the same columns.
			entity.OriginalNamaServer = (System.String)reader["NamaServer"];
			entity.Produk = (System.String)reader[((int)TbHargaPulsaColumn.Produk - 1)];
			entity.OriginalProduk = (System.String)reader["Produk"];
			entity.Kode = (System.String)reader[((int)TbHargaPulsaColumn.Kode - 1)];
			entity.OriginalKode = (System.String)reader["Kode"];
			entity.Nominal = (reader.IsDBNull(((int)TbHargaPulsaColumn.Nominal - 1)))?null:(System.Decimal?)reader[((int)TbHargaPulsaColumn.Nominal - 1)];
			entity.HargaJual = (reader.IsDBNull(((int)TbHargaPulsaColumn.HargaJual - 1)))?null:(System.Decimal?)reader[((int)TbHargaPulsaColumn.HargaJual - 1)];
			entity.FormatSms = (reader.IsDBNull(((int)TbHargaPulsaColumn.FormatSms - 1)))?null:(System.String)reader[((int)TbHargaPulsaColumn.FormatSms - 1)];
			// No event suppression or tracking key is applied here, unlike Fill.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TbHargaPulsa"/> object from the DataSet.
		/// </summary> 
		/// <param name="dataSet">The <see cref="DataSet"/> to read the items from.</param>
		/// <param name="entity">The <see cref="TbHargaPulsa"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, TbHargaPulsa entity)
		{
			// Only the first row of the first table is used; an empty data set throws.
			DataRow row = dataSet.Tables[0].Rows[0];
			entity.NamaServer = (System.String)row["NamaServer"];
			entity.OriginalNamaServer = (System.String)row["NamaServer"];
			entity.Produk = (System.String)row["Produk"];
			entity.OriginalProduk = (System.String)row["Produk"];
			entity.Kode = (System.String)row["Kode"];
			entity.OriginalKode = (System.String)row["Kode"];
			entity.Nominal = Convert.IsDBNull(row["Nominal"]) ? null : (System.Decimal?)row["Nominal"];
			entity.HargaJual = Convert.IsDBNull(row["HargaJual"]) ? null : (System.Decimal?)row["HargaJual"];
			// The column is looked up as FormatSMS; lookup by name in a DataRow ignores case, so
			// this matches the FormatSms column.
			entity.FormatSms = Convert.IsDBNull(row["FormatSMS"]) ? null : (System.String)row["FormatSMS"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Property collections in this <see cref="IEntity"/> that are not already loaded.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbHargaPulsa"/> object to load.</param>
		/// <param name="deep">Boolean. true = recursive deep loading enabled, false = shallow loading only.</param>
		/// <param name="deepLoadType">Type of deep load. Value are 'IncludeChildren' or 'ExcludeChildren'.</param>
		/// <param name="childTypes">Type Array. Array of Types to include or exclude from load. Only used in conjunction with the DeepLoadType.IncludeChildren or DeepLoadType.ExcludeChildren select.</param>
		/// <param name="innerList">A collection of child types Used internally so that the same child types in an object graph don't get loaded twice.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbHargaPulsa entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored.
			if (entity == null)
				return;
			
			// deferred deep load calls, run once all direct children are loaded
			Dictionary<string, KeyValuePair<Delegate, object>> pendingLoads = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// The dictionary is always empty, so this loop never runs.
			foreach (KeyValuePair<Delegate, object> pending in pendingLoads.Values)
			{
				pending.Key.DynamicInvoke((object[])pending.Value);
			}
			pendingLoads = null;
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Saves the <see cref="IEntity"/> object and all changes to the Child Type Property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbHargaPulsa"/> object to save.</param>
		/// <param name="deepSaveType">Type of deep save. Value are 'IncludeChildren' or 'ExcludeChildren'.</param>
		/// <param name="childTypes">Type Array. Array of Types to include or exclude from save. Only used in conjunction with the DeepSaveType.IncludeChildren or DeepSaveType.ExcludeChildren select.</param>
		/// <param name="innerList">A collection of child types Used internally so that the same child types in an object graph don't get saved twice.</param>
		/// <returns>Returns true if all success, returns false if any part of the deep save failed.</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbHargaPulsa entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false instead of throwing.
			if (entity == null)
				return false;				
			
			// Entities that are not deleted are saved before any child work so their row exists
			// first.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			// deferred deep save calls, run once the entity itself is saved
			Dictionary<string, KeyValuePair<Delegate, object>> pendingSaves = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// No saves are queued, so this loop never runs.
			foreach (KeyValuePair<Delegate, object> pending in pendingSaves.Values)
			{
				pending.Key.DynamicInvoke((object[])pending.Value);
			}

			// A deleted entity is saved last so that children are processed before the parent row
			// goes.
			if (entity.IsDeleted)
				Save(transactionManager, entity);	
			pendingSaves = null;
			// True is returned regardless of the result of Save; only an exception signals
			// failure.
			return true;
		}
		#endregion
		
		#region CascadeSave/Delete Methods
		
		#endregion
	} // end class
} // end namespace
