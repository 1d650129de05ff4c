using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.Bases
{
	/// <summary>
	///	This class is the base class for any <see cref="TbakCoaProviderBase"/> implementation.
	///	It exposes predefined data access methods that works with the type defined as <c>TbakCoa</c> and all its properties.
	/// </summary>
	public abstract class TbakCoaProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbakCoa, AlneVan.Entities.TbakCoaKey>
	{
		#region Get Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _noAkun);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key parameters.
		///  	<br/>
		///  	<br/> 
		///		Records are returned in order indicated by the method's arguments.
		///		<br />
		///		Paging: Only the rows starting at index <c>start</c> are returned. 
		///		If the number of rows returned would exceed the <c>pageLength</c> parameter, paging occurs.
		///		The returned number of rows may be any number between 0 and <c>pageLength</c>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">  Number of rows to return.</param> 
		/// <returns>Returns an instance of the Entity class.</returns>
		public abstract AlneVan.Entities.TbakCoa GetByNoAkun(TransactionManager transactionManager, System.String _noAkun, int start, int pageLength, out int count);
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deletes based on primary key.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbakCoaKey key)
		{
			// Delegates with only NoAkun from the key, so the key must be non-null.
			return Delete(transactionManager, key.NoAkun);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _noAkun)
		{
			// A null transaction manager runs the delete outside any caller transaction.
			return Delete(null, _noAkun);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key parameters.
		///  	<br/>
		///  	<br/>
		///		Paging: Only the rows starting at index <c>start</c> are returned. 
		///		If the number of rows returned would exceed the <c>pageLength</c> parameter, paging occurs.
		///		The returned number of rows may be any number between 0 and <c>pageLength</c>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Primary Key.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="start">Row number at which to start reading.</param> 
		/// <returns>Returns an instance of the Entity class.</returns>
		public override AlneVan.Entities.TbakCoa Get(TransactionManager transactionManager, AlneVan.Entities.TbakCoaKey key, int start, int pageLength)
		{
			// Routes to the four-argument overload, which drops the row count.
			return GetByNoAkun(transactionManager, key.NoAkun, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key parameters.
		/// </summary>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.TbakCoa GetByNoAkun(System.String _noAkun)
		{
			// The -1 only satisfies the out argument; the callee's value replaces it.
			int count = -1;
			// Start 0 with int.MaxValue reads every matching row with no page limit.
			return GetByNoAkun(null,_noAkun, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key parameters.
		///  	<br/>
		///  	<br/>
		///		Paging: Only the rows starting at index <c>start</c> are returned. 
		///		If the number of rows returned would exceed the <c>pageLength</c> parameter, paging occurs.
		///		The returned number of rows may be any number between 0 and <c>pageLength</c>.
		/// </summary>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.TbakCoa GetByNoAkun(System.String _noAkun, int start, int pageLength)
		{
			int count = -1;
			// Runs without a transaction, and the count is discarded.
			return GetByNoAkun(null, _noAkun, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key parameters.
		/// </summary>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.TbakCoa GetByNoAkun(TransactionManager transactionManager, System.String _noAkun)
		{
			int count = -1;
			// Unbounded read inside the supplied transaction.
			return GetByNoAkun(transactionManager, _noAkun, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key parameters.
		///  	<br/>
		///  	<br/>
		///		Paging: Only the rows starting at index <c>start</c> are returned. 
		///		If the number of rows returned would exceed the <c>pageLength</c> parameter, paging occurs.
		///		The returned number of rows may be any number between 0 and <c>pageLength</c>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="start">Row number at which to start reading.</param> 
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.TbakCoa GetByNoAkun(TransactionManager transactionManager, System.String _noAkun, int start, int pageLength)
		{
			int count = -1;
			// The count from the abstract overload is received and then discarded.
			return GetByNoAkun(transactionManager, _noAkun, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key parameters.
		///  	<br/> 
		///  	<br/>
		///		Paging: Only the rows starting at index <c>start</c> are returned. 
		///		If the number of rows returned would exceed the <c>pageLength</c> parameter, paging occurs.
		///		The returned number of rows may be any number between 0 and <c>pageLength</c>.
		/// </summary>
		/// <param name="_noAkun">. Primary Key.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlneVan.Entities.TbakCoa GetByNoAkun(System.String _noAkun, int start, int pageLength, out int count)
		{
			// Passes the caller's out parameter through unchanged.
			return GetByNoAkun(null, _noAkun, start, pageLength, out count);
		}
		#endregion
		
		#region Helper Functions
		/// <summary>
		/// Fill a TList&lt;TbakCoa&gt; With the Records of a Data Reader
		/// </summary>
		/// <param name="reader">An open generic Data Reader of any specific type capable of being casted to IDataReader</param>
		/// <param name="rows">The generic list of entities to be iterated</param>
		/// <param name="start">Row number at which to start reading</param>
		/// <param name="pageLength">Number of rows to return</param>
		public static TList<TbakCoa> Fill(IDataReader reader, TList<TbakCoa> rows, int start, int pageLength)
		{
			// Settings are captured once, so all rows in the page share one factory, tracking and
			// load-policy choice.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
						
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// If the reader ends before start, the list comes back unchanged; start 4 on 2
				// rows adds nothing.
				if (!reader.Read()) 
					return rows; // not enough rows, just return
			}
						
			// At most pageLength rows are added after the skip. For example, start 0 and
			// pageLength 1 adds only the first row.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				
				string key = null;
				AlneVan.Entities.TbakCoa c = null;
				
				if (useEntityFactory)
				{
					// The key is "TbakCoa|" plus NoAkun. For example, NoAkun "101" gives
					// "TbakCoa|101". A null in column 0 yields "TbakCoa|".
					key = new System.Text.StringBuilder("TbakCoa")
						.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[((int)TbakCoaColumn.NoAkun)-1]).ToString();
					// May hand back an already tracked instance, whose EntityState then decides
					// whether the row overwrites it.
					c = EntityManager.LocateOrCreate<TbakCoa>(
					key.ToString(), // EntityTrackingKey
					"TbakCoa",    //Creational Type
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
				}
				else
				{
					// Without the factory, key stays null and each row gets an untracked new
					// instance.
					c = new AlneVan.Entities.TbakCoa();
				}
				
				// Overwrites only when tracking is off, the instance is Added, or the policy
				// permits it. PreserveChanges allows only Unchanged. DiscardChanges allows
				// Unchanged or Changed. Any other tracked instance is added to the list with its
				// existing values.
				if (!enableEntityTracking || 
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && 
						((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) 
					|| (currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))
					))
				{
					// Events are suppressed during loading so assignments are not reported as user
					// edits.
					c.SuppressEntityEvents = true;
					// NoAkun is cast without a null check, so a DBNull key throws
					// InvalidCastException.
					c.NoAkun = (System.String)reader[((int)TbakCoaColumn.NoAkun)-1];
					// Keeps the loaded key as the original so updates can still locate the row
					// after NoAkun is edited.
					c.OriginalNoAkun = c.NoAkun;
					// Nullable string columns map DBNull to null. The same pattern applies to each
					// field below.
					c.Nama = (reader.IsDBNull(((int)TbakCoaColumn.Nama)-1))?null:(System.String)reader[((int)TbakCoaColumn.Nama)-1];
					c.SaldoNormal = (reader.IsDBNull(((int)TbakCoaColumn.SaldoNormal)-1))?null:(System.String)reader[((int)TbakCoaColumn.SaldoNormal)-1];
					c.Keterangan = (reader.IsDBNull(((int)TbakCoaColumn.Keterangan)-1))?null:(System.String)reader[((int)TbakCoaColumn.Keterangan)-1];
					c.Kategori = (reader.IsDBNull(((int)TbakCoaColumn.Kategori)-1))?null:(System.String)reader[((int)TbakCoaColumn.Kategori)-1];
					c.SubKategori = (reader.IsDBNull(((int)TbakCoaColumn.SubKategori)-1))?null:(System.String)reader[((int)TbakCoaColumn.SubKategori)-1];
					c.No = (reader.IsDBNull(((int)TbakCoaColumn.No)-1))?null:(System.String)reader[((int)TbakCoaColumn.No)-1];
					c.Kode = (reader.IsDBNull(((int)TbakCoaColumn.Kode)-1))?null:(System.String)reader[((int)TbakCoaColumn.Kode)-1];
					c.EntityTrackingKey = key;
					// Loaded values become the unchanged baseline for change tracking.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			}
			
			return rows;
		}
				
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbakCoa"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="System.Data.IDataReader"/> to use to refresh the entity.</param>
		/// <param name="entity">The <see cref="AlneVan.Entities.TbakCoa"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.TbakCoa entity)
		{
			// With no row available, the entity keeps its current values.
			if (!reader.Read())
				return;
			
			entity.NoAkun = (System.String)reader[((int)TbakCoaColumn.NoAkun)-1];
			// The original key is read by column name, while the current key is read by ordinal.
			entity.OriginalNoAkun = (System.String)reader["NoAkun"];
			// The remaining columns map DBNull to null, as Fill does.
			entity.Nama = (reader.IsDBNull(((int)TbakCoaColumn.Nama)-1))?null:(System.String)reader[((int)TbakCoaColumn.Nama)-1];
			entity.SaldoNormal = (reader.IsDBNull(((int)TbakCoaColumn.SaldoNormal)-1))?null:(System.String)reader[((int)TbakCoaColumn.SaldoNormal)-1];
			entity.Keterangan = (reader.IsDBNull(((int)TbakCoaColumn.Keterangan)-1))?null:(System.String)reader[((int)TbakCoaColumn.Keterangan)-1];
			entity.Kategori = (reader.IsDBNull(((int)TbakCoaColumn.Kategori)-1))?null:(System.String)reader[((int)TbakCoaColumn.Kategori)-1];
			entity.SubKategori = (reader.IsDBNull(((int)TbakCoaColumn.SubKategori)-1))?null:(System.String)reader[((int)TbakCoaColumn.SubKategori)-1];
			entity.No = (reader.IsDBNull(((int)TbakCoaColumn.No)-1))?null:(System.String)reader[((int)TbakCoaColumn.No)-1];
			entity.Kode = (reader.IsDBNull(((int)TbakCoaColumn.Kode)-1))?null:(System.String)reader[((int)TbakCoaColumn.Kode)-1];
			// Clears pending-change state so the refreshed values count as the saved baseline.
			entity.AcceptChanges();
		}
		
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbakCoa"/> object from the DataSet.
		/// </summary>
		/// <param name="dataSet">The DataSet to use to refresh the entity.</param>
		/// <param name="entity">The <see cref="AlneVan.Entities.TbakCoa"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.TbakCoa entity)
		{
			// Only the first row of the first table is used. An empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// NoAkun is cast directly, so a DBNull key throws.
			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.OriginalNoAkun = (System.String)dataRow["NoAkun"];
			// Convert.IsDBNull maps database nulls to null for each optional column.
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.SaldoNormal = Convert.IsDBNull(dataRow["SaldoNormal"]) ? null : (System.String)dataRow["SaldoNormal"];
			entity.Keterangan = Convert.IsDBNull(dataRow["Keterangan"]) ? null : (System.String)dataRow["Keterangan"];
			entity.Kategori = Convert.IsDBNull(dataRow["Kategori"]) ? null : (System.String)dataRow["Kategori"];
			entity.SubKategori = Convert.IsDBNull(dataRow["SubKategori"]) ? null : (System.String)dataRow["SubKategori"];
			entity.No = Convert.IsDBNull(dataRow["No"]) ? null : (System.String)dataRow["No"];
			entity.Kode = Convert.IsDBNull(dataRow["Kode"]) ? null : (System.String)dataRow["Kode"];
			entity.AcceptChanges();
		}
		#endregion	
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Composite ID properties (Primary Keys in the database schema)
		/// and you could get unintended results if you are not careful.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="AlneVan.Entities.TbakCoa"/> object to load.</param>
		/// <param name="deep">Boolean. True to 'deep load' the object.</param>
		/// <param name="deepLoadType">DeepLoadType Enumeration to Include|Exlude child filters.</param>
		/// <param name="childTypes">AlneVan.Entities.TbakCoa Property Collection Type Array To Include or Exclude from Load</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbakCoa entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{			
			if (entity == null)
				return;
				
			#region Deep load by DeepLoadType

			// Child-load handles would be gathered here and run by the loop below.
			IDictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach(KeyValuePair<Delegate, object> kvp in deepHandles.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			
			deepHandles = null;
			
			#endregion
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="AlneVan.Entities.TbakCoa"/> instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">A <see cref="AlneVan.Entities.TbakCoa"/> instance.</param>
		/// <returns>Returns true if operations suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbakCoa entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false. Every other path returns true.
			if (entity == null)
				return false;
				
			#region Deep Save ChildProperties

						
			// A non-deleted entity is persisted before child handles run, so children can
			// reference an existing row.
			if(!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			IDictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach(KeyValuePair<Delegate, object> kvp in deepHandles.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			
			// A deleted entity is persisted after child handles, so dependents are processed
			// before its row is removed.
			if(entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
			#endregion
			return true;
		}
		#endregion
	}
}
