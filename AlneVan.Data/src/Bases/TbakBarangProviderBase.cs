using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using AlneVan.Entities;
using AlneVan.Data;

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbakBarangProviderBase"/> implementation.
	/// It exposes the methods to perform common operations (e.g. Insert,Update,Delete,Deep Loading, etc).
	/// All custom Provider classes should derive from this base class.
	///</summary> 
	public abstract class TbakBarangProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbakBarang, AlneVan.Entities.TbakBarangKey>
	{
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbakBarangKey key)
		{
			// Only IdBarang identifies the row, so the key object is reduced to that single string
			// before the abstract delete runs.
			return Delete(transactionManager, key.IdBarang);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idBarang">Id Barang</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idBarang)
		{
			// A null transaction manager lets the concrete provider run the delete outside any
			// caller transaction.
			return Delete(null, _idBarang);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idBarang">Id Barang</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager,string _idBarang);
		
		#endregion Delete Methods
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override AlneVan.Entities.TbakBarang Get(TransactionManager transactionManager, AlneVan.Entities.TbakBarangKey key, int start, int pageLength)
		{
			// A key lookup goes through the paged overload, so start and pageLength still apply
			// even though at most one row matches the key.
			return GetByIdBarang(transactionManager, key.IdBarang, start, pageLength);
		}
		
		#endregion
		
		#region "Custom Methods"
		
		///<summary>
		/// Gets the row with the given IDBarang from the datasource.
		/// </summary>
		/// <param name="_idBarang">Id Barang</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbakBarang"/> class.</returns>
		public AlneVan.Entities.TbakBarang GetByIdBarang(string _idBarang)
		{
			// The count is discarded; -1 only satisfies definite assignment before the out call
			// overwrites it.
			int count = -1;
			// Start 0 with int.MaxValue as page length means no paging limit is applied to the
			// lookup.
			return GetByIdBarang(null, _idBarang, 0, int.MaxValue, out count);
		}
		
		///<summary>
		/// Gets the row with the given IDBarang from the datasource.
		/// </summary>
		/// <param name="_idBarang">Id Barang</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbakBarang"/> class.</returns>
		public AlneVan.Entities.TbakBarang GetByIdBarang(string _idBarang, int start, int pageLength)
		{
			int count = -1;
			// Passing null for the transaction manager runs the lookup outside any caller
			// transaction.
			return GetByIdBarang(null, _idBarang, start, pageLength, out count);
		}
		
		///<summary>
		/// Gets the row with the given IDBarang from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idBarang">Id Barang</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbakBarang"/> class.</returns>
		public AlneVan.Entities.TbakBarang GetByIdBarang(TransactionManager transactionManager, string _idBarang)
		{
			int count = -1;
			// This overload keeps the caller's transaction but removes paging by reading from row
			// 0 with an unbounded page length.
			return GetByIdBarang(transactionManager, _idBarang, 0, int.MaxValue, out count);
		}
		
		///<summary>
		/// Gets the row with the given IDBarang from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idBarang">Id Barang</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbakBarang"/> class.</returns>
		public AlneVan.Entities.TbakBarang GetByIdBarang(TransactionManager transactionManager, string _idBarang, int start, int pageLength)
		{
			int count = -1;
			return GetByIdBarang(transactionManager, _idBarang, start, pageLength, out count);
		}
				
		///<summary>
		/// Gets the row with the given IDBarang from the datasource.
		/// </summary>
		/// <param name="_idBarang">Id Barang</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbakBarang"/> class.</returns>
		public AlneVan.Entities.TbakBarang GetByIdBarang(string _idBarang, int start, int pageLength, out int count)
		{
			return GetByIdBarang(null, _idBarang, start, pageLength, out count);
		}
		
		///<summary>
		/// Gets the row with the given IDBarang from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idBarang">Id Barang</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbakBarang"/> class.</returns>
		public abstract AlneVan.Entities.TbakBarang GetByIdBarang(TransactionManager transactionManager, string _idBarang, int start, int pageLength, out int count);
		
		#endregion
		
		#region Fill Collection

		/// <summary> 
		/// Fills a <see cref="TList&lt;TbakBarang&gt;"/> From a <see cref="IDataReader"/> 
		/// with paging functionality.
		/// </summary>
		/// <param name="reader">An open <see cref="IDataReader"/>.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>After fetching the results, you should retrieve your output parameters inside of the reader.Close() and reader.Dispose() methods, otherwise your output values will be set to null.</remarks>
		/// <returns>Returns the filled collection.</returns>
		public static TList<TbakBarang> Fill(IDataReader reader, TList<TbakBarang> rows, int start, int pageLength)
		{
			// Provider settings are read once before the loop, so every row in one call is built
			// under the same factory, tracking and load-policy rules.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skipping rows consumes them from the forward-only reader; if the result has
				// fewer than start rows, the collection comes back unchanged.
				if (!reader.Read())
				{
					return rows; // not enough rows, just return
				}
			}
			// At most pageLength rows are added, so start 10 and pageLength 5 add the reader rows
			// at positions 10 through 14 when they exist.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				string key = null;
				
				if (useEntityFactory)
				{
					// The tracking key is the type name, a bar, then the IDBarang value, so ID A01
					// gives "TbakBarang|A01"; a null ID gives "TbakBarang|", so every null ID
					// shares one key.
					key = new System.Text.StringBuilder("TbakBarang")
					.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[0]).ToString();
				}
				
				TbakBarang c = null;
				if( useEntityFactory ) {
					// With the entity factory on, a row whose key is already tracked reuses that
					// instance instead of creating a second object for the same IdBarang.
					c = EntityManager.LocateOrCreate<TbakBarang>(
					key.ToString(),
					"TbakBarang",
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
					
				} else {
					c = new TbakBarang();
				}
				
				// Fields are overwritten only when tracking is off, the entity is new, or the load
				// policy allows it: PreserveChanges refreshes only unchanged entities, and
				// DiscardChanges also overwrites edited ones; in any other case the tracked object
				// is added to the collection as it stands.
				if (!enableEntityTracking || c.EntityState == EntityState.Added || (enableEntityTracking
				&& ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
				|| (currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))))) 
				{
					// Events are suppressed while fields are assigned, so a row load raises no
					// per-property change notifications.
					c.SuppressEntityEvents = true;
					// The ID column is cast with no DBNull check, so a null IDBarang throws here
					// even though the key builder above tolerates it.
					c.IdBarang = (System.String)reader[0];
					// Recording the original ID lets a later update find the row even after
					// IdBarang itself is changed.
					c.OriginalIdBarang = c.IdBarang;
					c.NamaBarang = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
					c.Jenis = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
					c.TanggalPerolehan = (reader.IsDBNull(3)) ? null : (System.DateTime?)reader[3];
					c.NilaiPerolehan = (reader.IsDBNull(4)) ? null : (decimal?)reader[4];
					c.PerkiraanMasaPakai = (reader.IsDBNull(5)) ? null : (decimal?)reader[5];
					c.PerkiraanNilaiAkhir = (reader.IsDBNull(6)) ? null : (decimal?)reader[6];
					c.BebanPenyusutan = (reader.IsDBNull(7)) ? null : (decimal?)reader[7];
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded values as the unchanged baseline, so
					// the entity does not look modified after a load.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				
				// The entity is added even when the load-policy test skipped the field copy.
				rows.Add(c);
			}
			return rows;
		}
		#endregion 
		
		#region Refresh
		
		/// <summary> 
		/// Refreshes the <see cref="TbakBarang"/> object from a <see cref="IDataReader"/> 
		/// </summary>
		/// <param name="reader">An open <see cref="IDataReader"/>.</param>
		/// <param name="entity">The entity to fill.</param>
		public static void RefreshEntity(IDataReader reader, TbakBarang entity)
		{
			// Only the first row is read; if there is none, the entity keeps its current values
			// and its change state.
			if (! reader.Read())
				return;
			
			// Columns are read by position here but the original ID is read by name, so the select
			// must put IDBarang first under that name.
			entity.IdBarang = (System.String)reader[0];
			entity.OriginalIdBarang = (System.String)reader["IDBarang"];
			entity.NamaBarang = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			entity.Jenis = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.TanggalPerolehan = (reader.IsDBNull(3)) ? null : (System.DateTime?)reader[3];
			entity.NilaiPerolehan = (reader.IsDBNull(4)) ? null : (decimal?)reader[4];
			entity.PerkiraanMasaPakai = (reader.IsDBNull(5)) ? null : (decimal?)reader[5];
			entity.PerkiraanNilaiAkhir = (reader.IsDBNull(6)) ? null : (decimal?)reader[6];
			entity.BebanPenyusutan = (reader.IsDBNull(7)) ? null : (decimal?)reader[7];
			entity.AcceptChanges();
		}
		
		/// <summary> 
		/// Refreshes the <see cref="TbakBarang"/> object from a <see cref="DataSet"/> 
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance to use to initial the entity fields.</param>
		/// <param name="entity">The entity to fill.</param>
		public static void RefreshEntity(System.Data.DataSet dataSet, TbakBarang entity)
		{
			// Only the first row of the first table is used; an empty table throws instead of
			// leaving the entity untouched.
			DataRow row = dataSet.Tables[0].Rows[0];
			entity.IdBarang = (System.String)row["IDBarang"];
			entity.OriginalIdBarang = (System.String)row["IDBarang"];
			entity.NamaBarang = Convert.IsDBNull(row["NamaBarang"]) ? null : (System.String)row["NamaBarang"];
			entity.Jenis = Convert.IsDBNull(row["Jenis"]) ? null : (System.String)row["Jenis"];
			entity.TanggalPerolehan = Convert.IsDBNull(row["TanggalPerolehan"]) ? null : (System.DateTime?)row["TanggalPerolehan"];
			entity.NilaiPerolehan = Convert.IsDBNull(row["NilaiPerolehan"]) ? null : (decimal?)row["NilaiPerolehan"];
			entity.PerkiraanMasaPakai = Convert.IsDBNull(row["PerkiraanMasaPakai"]) ? null : (decimal?)row["PerkiraanMasaPakai"];
			entity.PerkiraanNilaiAkhir = Convert.IsDBNull(row["PerkiraanNilaiAkhir"]) ? null : (decimal?)row["PerkiraanNilaiAkhir"];
			entity.BebanPenyusutan = Convert.IsDBNull(row["BebanPenyusutan"]) ? null : (decimal?)row["BebanPenyusutan"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="TbakBarang"/> object to load.</param>
		/// <param name="deep">Boolean. True to Deep Load the child collections and False to shallow load.</param>
		/// <param name="deepLoadType">.</param>
		/// <param name="childTypes">.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbakBarang entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			// Call Deep Load Query for Custom Methods
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			// The dictionary is always empty, so this loop never runs and the method only performs
			// the null check.
			foreach(System.Collections.Generic.KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		/// <summary>
		/// Saves a AlneVan.Entities.TbakBarang object and all its hierarchy (if any) to the current data source.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="AlneVan.Entities.TbakBarang"/> instance</param>
		/// <param name="deepSaveType">.</param>
		/// <param name="childTypes">SubSet of child types to Save.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>
		/// Returns true if the entity was saved, false if it was null.
		/// </returns>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbakBarang entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is reported as not saved, with no exception.
			if (entity == null)
				return false;
				
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Call Deep Save Query for Custom Methods
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			foreach(System.Collections.Generic.KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;		
			return true;
		}
		#endregion
	} // end class
	
	#region TbakBarangSortBuilder
	
	///<summary>
	/// Encapsulates the SqlSortBuilder class for <see cref="TbakBarangColumn"/>.
	///</summary>
	[CLSCompliant(true)]
	public class TbakBarangSortBuilder : SqlSortBuilder<TbakBarangColumn>
	{
	} // end class
	#endregion
	
	#region TbakBarangProvider
	
	/// <summary>
	/// Represents a DataAccessLayer class that provides access to the Database.
	/// TbakBarang for 3-Tier
	/// </summary>
	public abstract class TbakBarangProviderBase : AlneVan.Data.Bases.TbakBarangProviderBaseCore
	{
	} // end class
	#endregion
} // end namespace
