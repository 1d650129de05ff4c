using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

using Microsoft.Practices.EnterpriseLibrary.Data;

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbBarangProduksiProviderBase"/> implementation.
	/// It exposes Find, Get, Insert, Update and Delete style methods.
	///</summary>
	public abstract class TbBarangProduksiProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbBarangProduksi, AlneVan.Entities.TbBarangProduksiKey>
	{			
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idProduksi">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded otherwise, false.</returns>
		/// <remarks>
		/// Use the <see cref="TransactionManager"/> parameter overload if you need to run
		/// this method inside a shared transaction.
		/// Use the overload that takes no <see cref="TransactionManager"/> if you 
		/// want the method to supply its own shared transaction.
		/// </remarks>
		public abstract bool Delete(TransactionManager transactionManager, string _idProduksi);

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded otherwise, false.</returns>
		/// <remarks>Deletes based on table's primary key(s).
		/// Use the <see cref="TransactionManager"/> parameter overload if you need to run
		/// this method inside a shared transaction.
		/// Use the overload that takes no <see cref="TransactionManager"/> if you 
		/// want the method to supply its own shared transaction.</remarks>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbBarangProduksiKey key)
		{
			// Delegates to the string overload using only IdProduksi, the single primary-key
			// column.
			return Delete(transactionManager, key.IdProduksi);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idProduksi">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded otherwise, false.</returns>
		public bool Delete(string _idProduksi)
		{
			// A null transaction manager lets the concrete provider supply its own transaction, as
			// the remarks on the abstract overload describe.
			return Delete(null, _idProduksi);
		}

		#endregion Delete Methods

		#region Get By Index Methods

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// Use the overlaods with pagination parameters if you need to page your results.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>This could return multiple rows (should only be one)</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <exception cref="System.ArgumentNullException">An <e>ArgumentNullException</e> is thrown when an argument is null.</exception>
		public override AlneVan.Entities.TbBarangProduksi Get(TransactionManager transactionManager, AlneVan.Entities.TbBarangProduksiKey key, int start, int pageLength)
		{
			// Lookup by key routes through the IdProduksi index overload with the caller's paging
			// values.
			return GetByIdProduksi(transactionManager, key.IdProduksi, start, pageLength);
		} 

		/// <summary>
		/// Gets rows from the datasource based on the IX_TB_BarangProduksi index.
		/// </summary>
		/// <param name="_idProduksi"></param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbBarangProduksi"/> class.</returns> 
		public AlneVan.Entities.TbBarangProduksi GetByIdProduksi(string _idProduksi)
		{
			// The total count is discarded. It is initialised only because the out argument needs
			// a variable.
			int count = -1;
			// Start 0 with length int.MaxValue asks for every matching row, of which the method
			// returns one entity.
			return GetByIdProduksi(null,_idProduksi, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// Gets rows from the datasource based on the IX_TB_BarangProduksi index.
		/// </summary>
		/// <param name="_idProduksi"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbBarangProduksi"/> class.</returns> 
		public AlneVan.Entities.TbBarangProduksi GetByIdProduksi(string _idProduksi, int start, int pageLength)
		{
			int count = -1;
			return GetByIdProduksi(null, _idProduksi, start, pageLength, out count);
		}
				
		/// <summary>
		/// Gets rows from the datasource based on the IX_TB_BarangProduksi index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idProduksi"></param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbBarangProduksi"/> class.</returns> 
		/// <remarks>
		/// Use the <see cref="TransactionManager"/> parameter overload if you need to run
		/// this method inside a shared transaction.
		/// Use the overload that takes no <see cref="TransactionManager"/> if you 
		/// want the method to supply its own shared transaction.
		/// </remarks>
		public AlneVan.Entities.TbBarangProduksi GetByIdProduksi(TransactionManager transactionManager, string _idProduksi)
		{
			int count = -1;
			return GetByIdProduksi(transactionManager, _idProduksi, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// Gets rows from the datasource based on the IX_TB_BarangProduksi index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idProduksi"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbBarangProduksi"/> class.</returns> 
		/// <remarks>
		/// Use the <see cref="TransactionManager"/> parameter overload if you need to run
		/// this method inside a shared transaction.
		/// Use the overload that takes no <see cref="TransactionManager"/> if you 
		/// want the method to supply its own shared transaction.
		/// </remarks>
		public AlneVan.Entities.TbBarangProduksi GetByIdProduksi(TransactionManager transactionManager, string _idProduksi, int start, int pageLength)
		{
			int count = -1;
			return GetByIdProduksi(transactionManager, _idProduksi, start, pageLength, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_TB_BarangProduksi index.
		/// </summary>
		/// <param name="_idProduksi"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbBarangProduksi"/> class.</returns>
		public AlneVan.Entities.TbBarangProduksi GetByIdProduksi(string _idProduksi, int start, int pageLength, out int count)
		{
			return GetByIdProduksi(null, _idProduksi, start, pageLength, out count);
		}
				
		/// <summary>
		/// Gets rows from the datasource based on the IX_TB_BarangProduksi index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idProduksi"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbBarangProduksi"/> class.</returns>
		public abstract AlneVan.Entities.TbBarangProduksi GetByIdProduksi(TransactionManager transactionManager, string _idProduksi, int start, int pageLength, out int count);

		#endregion

		#region Helper Functions
		
		/// <summary>
		/// Fill a TList&lt;TbBarangProduksi&gt; From a cast of an IDataReader
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> object.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList&lt;TbBarangProduksi&gt;"/> object.</returns>
		public static TList<TbBarangProduksi> Fill(IDataReader reader, TList<TbBarangProduksi> rows, int start, int pageLength)
		{
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;

			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				if (!reader.Read())
				{
					return rows; // not enough rows, just return
				}
			}
			// At most pageLength rows are added. The GetByIdProduksi overloads pass int.MaxValue
			// so that the whole result is read.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				
				string key = null;
				
				TbBarangProduksi c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a pipe, and the IdProduksi from ordinal
					// 0, so "P01" gives "TbBarangProduksi|P01". A null id becomes an empty string,
					// so every row with a null id would share one tracked instance.
					key = new System.Text.StringBuilder("TbBarangProduksi")
						.Append("|").Append((reader.IsDBNull(0))?"":(System.String)reader[0]).ToString();
					// With entity tracking enabled, an entity already tracked under the same key
					// is reused instead of created. Two reads of one id then return the same
					// object.
					c = EntityManager.LocateOrCreate<TbBarangProduksi>(
					key.ToString(), // EntityTrackingKey
					"TbBarangProduksi",
					currentProvider.EntityCreationalFactoryType, 
					enableEntityTracking);	
				}
				else 
				{
					c = new TbBarangProduksi();
				}
				
				// A row is copied from the reader when tracking is off, when the entity is newly
				// added, or when the load policy allows overwriting. PreserveChanges overwrites
				// only Unchanged entities; DiscardChanges also overwrites Changed ones. Any other
				// tracked entity keeps its in-memory values, and the tracked instance is still
				// added to the page as it stands.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking &&
						((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
						|| 
						(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))))
					)
				{	
					// Events are suppressed while the fields are set so that the bulk assignment
					// raises no change notifications. They are re-enabled only after
					// AcceptChanges.
					c.SuppressEntityEvents = true;
					// Column enum values are one-based and reader ordinals are zero-based, hence
					// the "- 1" on every index. The select list must return columns in enum order,
					// or values land in the wrong properties or the casts throw.
					c.IdProduksi = (System.String)reader[((int)TbBarangProduksiColumn.IdProduksi - 1)];
					// The original key is set equal to the loaded key so that a later change to
					// IdProduksi can still locate the stored row.
					c.OriginalIdProduksi = c.IdProduksi;
					c.KodeMasterBarang = (reader.IsDBNull(((int)TbBarangProduksiColumn.KodeMasterBarang - 1)))?null:(System.String)reader[((int)TbBarangProduksiColumn.KodeMasterBarang - 1)];
					c.Tanggal = (reader.IsDBNull(((int)TbBarangProduksiColumn.Tanggal - 1)))?null:(System.DateTime?)reader[((int)TbBarangProduksiColumn.Tanggal - 1)];
					c.JumlahProduksi = (reader.IsDBNull(((int)TbBarangProduksiColumn.JumlahProduksi - 1)))?null:(System.Decimal?)reader[((int)TbBarangProduksiColumn.JumlahProduksi - 1)];
					c.TotalGaji = (reader.IsDBNull(((int)TbBarangProduksiColumn.TotalGaji - 1)))?null:(System.Decimal?)reader[((int)TbBarangProduksiColumn.TotalGaji - 1)];
					c.TotalBahan = (reader.IsDBNull(((int)TbBarangProduksiColumn.TotalBahan - 1)))?null:(System.Decimal?)reader[((int)TbBarangProduksiColumn.TotalBahan - 1)];
					c.BiayaProduksi = (reader.IsDBNull(((int)TbBarangProduksiColumn.BiayaProduksi - 1)))?null:(System.Decimal?)reader[((int)TbBarangProduksiColumn.BiayaProduksi - 1)];
					c.HargaSatuan = (reader.IsDBNull(((int)TbBarangProduksiColumn.HargaSatuan - 1)))?null:(System.Decimal?)reader[((int)TbBarangProduksiColumn.HargaSatuan - 1)];
					// When the entity factory is not used, key is still null here, so the entity
					// gets no tracking key.
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded values as the unmodified baseline, so
					// the entity is not saved back as changed.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// Existing contents of rows are kept; each page is appended to them.
				rows.Add(c);
			} // pageLength
			
			
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbBarangProduksi"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> object.</param>
		/// <param name="entity">A <see cref="AlneVan.Entities.TbBarangProduksi"/> object.</param>
		public static void RefreshEntity(IDataReader reader, TbBarangProduksi entity)
		{
			// Only the first row is read. If the reader has no rows, the entity is left unchanged
			// and AcceptChanges is not called.
			if (!reader.Read()) return; 
			
			entity.IdProduksi = (System.String)reader[((int)TbBarangProduksiColumn.IdProduksi - 1)];
			// The original key is read by column name here but by ordinal in the line above, so
			// both must point at the same IDProduksi column.
			entity.OriginalIdProduksi = (System.String)reader["IDProduksi"];
			entity.KodeMasterBarang = (reader.IsDBNull(((int)TbBarangProduksiColumn.KodeMasterBarang - 1)))?null:(System.String)reader[((int)TbBarangProduksiColumn.KodeMasterBarang - 1)];
			entity.Tanggal = (reader.IsDBNull(((int)TbBarangProduksiColumn.Tanggal - 1)))?null:(System.DateTime?)reader[((int)TbBarangProduksiColumn.Tanggal - 1)];
			entity.JumlahProduksi = (reader.IsDBNull(((int)TbBarangProduksiColumn.JumlahProduksi - 1)))?null:(System.Decimal?)reader[((int)TbBarangProduksiColumn.JumlahProduksi - 1)];
			entity.TotalGaji = (reader.IsDBNull(((int)TbBarangProduksiColumn.TotalGaji - 1)))?null:(System.Decimal?)reader[((int)TbBarangProduksiColumn.TotalGaji - 1)];
			entity.TotalBahan = (reader.IsDBNull(((int)TbBarangProduksiColumn.TotalBahan - 1)))?null:(System.Decimal?)reader[((int)TbBarangProduksiColumn.TotalBahan - 1)];
			entity.BiayaProduksi = (reader.IsDBNull(((int)TbBarangProduksiColumn.BiayaProduksi - 1)))?null:(System.Decimal?)reader[((int)TbBarangProduksiColumn.BiayaProduksi - 1)];
			entity.HargaSatuan = (reader.IsDBNull(((int)TbBarangProduksiColumn.HargaSatuan - 1)))?null:(System.Decimal?)reader[((int)TbBarangProduksiColumn.HargaSatuan - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbBarangProduksi"/> object from the <see cref="System.Data.DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="System.Data.DataSet"/> object.</param>
		/// <param name="entity">A <see cref="AlneVan.Entities.TbBarangProduksi"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, TbBarangProduksi entity)
		{
			// This assumes the first table holds at least one row. An empty result throws rather
			// than returning quietly, unlike the reader overload.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// IDProduksi is cast without a DBNull check, so a null key in the row throws an
			// InvalidCastException.
			entity.IdProduksi = (System.String)dataRow["IDProduksi"];
			entity.OriginalIdProduksi = (System.String)dataRow["IDProduksi"];
			entity.KodeMasterBarang = Convert.IsDBNull(dataRow["KodeMasterBarang"]) ? null : (System.String)dataRow["KodeMasterBarang"];
			entity.Tanggal = Convert.IsDBNull(dataRow["Tanggal"]) ? null : (System.DateTime?)dataRow["Tanggal"];
			entity.JumlahProduksi = Convert.IsDBNull(dataRow["JumlahProduksi"]) ? null : (System.Decimal?)dataRow["JumlahProduksi"];
			entity.TotalGaji = Convert.IsDBNull(dataRow["TotalGaji"]) ? null : (System.Decimal?)dataRow["TotalGaji"];
			entity.TotalBahan = Convert.IsDBNull(dataRow["TotalBahan"]) ? null : (System.Decimal?)dataRow["TotalBahan"];
			entity.BiayaProduksi = Convert.IsDBNull(dataRow["BiayaProduksi"]) ? null : (System.Decimal?)dataRow["BiayaProduksi"];
			entity.HargaSatuan = Convert.IsDBNull(dataRow["HargaSatuan"]) ? null : (System.Decimal?)dataRow["HargaSatuan"];
			entity.AcceptChanges();
		}
		#endregion Helper Functions
	
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the hierarchies one object at a time. Use the LoadAll
		/// methods on the child properties to load the hierarchies in a single pass.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">Entity class that implements the IEntity interface</param>
		/// <param name="deep">
		/// <c>False</c> = Only the immediate children of the parent <see cref="AlneVan.Entities.TbBarangProduksi"/> object are also saved/deleted,
		/// <c>True</c> = The hierarchy is enumerated through all nested child objects and each one is saved/deleted.
		/// </param>
		/// <param name="deepLoadType">DeepLoad can load a object graph based on a <see cref="AlneVan.Entities.TbBarangProduksi"/>
		/// or load all <see cref="AlneVan.Entities.TbBarangProduksi"/> but exclude the types defined by the excluded types parameter.
		/// </param>
		/// <param name="childTypes">
		/// Types of <see cref="Entity"/> Child Classes that should be loaded or not be loaded during the process.
		/// Which behavior is defined by, <see cref="AlneVan.Entities.TbBarangProduksi"/>.
		/// </param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbBarangProduksi entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than rejected, so deep-loading nothing is a no-op.
			if (entity == null) return;

			// declare some child property collections that we'll backup
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> backupChildCollections = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();

			// The backup dictionary is always empty here, so this loop restores nothing. This
			// entity has no child collections to back up.
			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> kvp in backupChildCollections.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			
			backupChildCollections = null;
		}

		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the TbBarangProduksi object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">TbBarangProduksi Bussines Entity to save</param>
		/// <param name="deepSaveType">
		/// <c>IncludeChildren</c> = Property Children that are not TList will be NULL (Avoid setting these properties prior to calling DeepSave)
		/// <c>ExcludeChildren</c> = Property Children that are not TList will be used as-is
		/// </param>
		/// <param name="childTypes">
		/// Types of <see cref="AlneVan.Entities.EntityBase"/> Child Classes that should be loaded or not be saved during the process.
		/// Which behavior is defined by, <see cref="AlneVan.Entities.TbBarangProduksi"/>.
		/// </param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>A boolean <c>true</c> to indicate success otherwise exception</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbBarangProduksi entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// abort if entity is nothing to do here
			if (entity == null) return false;

			bool retval = false;
			
			// A live entity is saved before its children so that any child rows can reference the
			// stored parent.
			if (!entity.IsDeleted)
			{
				// It is Tech Savvy to call the base class so we persist the parent
				// object before saving child objects.
				retval = Save(transactionManager, entity);
			}

			// declare some child property collections that we'll backup and restore later
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> backupChildCollections = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();

			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> kvp in backupChildCollections.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}

			// A deleted entity is saved only after the children are processed, so the parent row
			// is removed last.
			if (entity.IsDeleted)
			{
				retval = Save(transactionManager, entity);
			}
			
			backupChildCollections = null;
			
			// The result reports true whatever Save returned; failures surface only as exceptions.
			return true;
		}		
		
		#endregion

		#endregion
	} // end class
	
	#region TbBarangProduksiProviderBase

	///<summary>
	///Represents the base provider class for custom provider for the TbBarangProduksiProvider class which implements all of the Data access methods.
	///</summary>
	public abstract class TbBarangProduksiProviderBase : TbBarangProduksiProviderBaseCore
	{		
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the TbBarangProduksiProviderBaseCore class.
		/// </summary>
		protected TbBarangProduksiProviderBase()
		{
		}
		#endregion Constructors
	} // end class
	#endregion TbBarangProduksiProviderBase
	
} // end namespace
