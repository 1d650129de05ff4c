#region using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Serialization;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
#endregion

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ProfilPerusahaanProviderBase"/> implementation.
	/// </summary>
	/// <remarks>
	/// The data access logic is separated from the business logic to offer
	/// more flexibility in the future
	/// </remarks>
	public abstract class ProfilPerusahaanProviderBaseCore : EntityProviderBase<AlneVan.Entities.ProfilPerusahaan, AlneVan.Entities.ProfilPerusahaanKey>
	{
		#region Get from Primary Key

		/// <summary>
		///		Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to get transactional access to methods</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override AlneVan.Entities.ProfilPerusahaan Get(TransactionManager transactionManager, AlneVan.Entities.ProfilPerusahaanKey key, int start, int pageLength)
		{
			// The composite key carries only the company name, so Get is a lookup by that one
			// column; start and pageLength pass through unchanged.
			return GetByNamaPerusahaan(transactionManager, key.NamaPerusahaan, start, pageLength);
		}

		#endregion

		#region Abstract methods

		#region GetByNamaPerusahaan

		/// <summary>
		///		Retrieves a Entities.ProfilPerusahaan object by using the "PRIMARY" key
		/// </summary>
		/// <param name="_namaPerusahaan"> Nama Perusahaan </param>
		/// <remarks></remarks>
		/// <returns>A Entities.ProfilPerusahaan object.</returns>
		public AlneVan.Entities.ProfilPerusahaan GetByNamaPerusahaan(string _namaPerusahaan)
		{
			// The count is discarded; it is set only so the out argument has a variable to bind
			// to.
			int count = -1;
			// A null transaction manager leaves the derived provider to open its own connection,
			// and start 0 with pageLength int.MaxValue reads every matching row.
			return GetByNamaPerusahaan(null, _namaPerusahaan, 0, int.MaxValue, out count);
		}

		/// <summary>
		///		Retrieve a Entities.ProfilPerusahaan object by using the "PRIMARY" key
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to get transactional access to methods</param>
		/// <param name="_namaPerusahaan"> Nama Perusahaan </param>
		/// <remarks></remarks>
		/// <returns>A Entities.ProfilPerusahaan object.</returns>
		public AlneVan.Entities.ProfilPerusahaan GetByNamaPerusahaan(TransactionManager transactionManager, string _namaPerusahaan)
		{
			int count = -1;
			// Same as the parameterless overload but inside the caller's transaction; the total
			// count is dropped.
			return GetByNamaPerusahaan(transactionManager, _namaPerusahaan, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///		Retrieves a Entities.ProfilPerusahaan object by using the "PRIMARY" key
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to get transactional access to methods</param>
		/// <param name="_namaPerusahaan"> Nama Perusahaan </param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <remarks></remarks>
		/// <returns>A Entities.ProfilPerusahaan object.</returns>
		public AlneVan.Entities.ProfilPerusahaan GetByNamaPerusahaan(TransactionManager transactionManager, string _namaPerusahaan, int start, int pageLength)
		{
			int count = -1;
			// Forwards the paging window as given and drops the total count from the abstract
			// overload.
			return GetByNamaPerusahaan(transactionManager, _namaPerusahaan, start, pageLength, out count);
		}
		
		/// <summary>
		///		Retrieves a Entities.ProfilPerusahaan object by using the "PRIMARY" key
		/// </summary>
		/// <param name="_namaPerusahaan"> Nama Perusahaan </param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <remarks></remarks>
		/// <returns>A Entities.ProfilPerusahaan object.</returns>
		public AlneVan.Entities.ProfilPerusahaan GetByNamaPerusahaan(string _namaPerusahaan, int start, int pageLength)
		{
			int count = -1;
			// Null transaction manager with an explicit paging window; the count is not returned
			// to the caller.
			return GetByNamaPerusahaan(null, _namaPerusahaan, start, pageLength, out count);
		}

		/// <summary>
		///		Retrieves a Entities.ProfilPerusahaan object by using the "PRIMARY" key
		/// </summary>
		/// <param name="_namaPerusahaan"> Nama Perusahaan </param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks></remarks>
		/// <returns>A Entities.ProfilPerusahaan object.</returns>
		public AlneVan.Entities.ProfilPerusahaan GetByNamaPerusahaan(string _namaPerusahaan, int start, int pageLength, out int count)
		{
			// The only non-transactional overload that hands the total record count back to the
			// caller.
			return GetByNamaPerusahaan(null, _namaPerusahaan, start, pageLength, out count);
		}

		/// <summary>
		///		Retrieves a Entities.ProfilPerusahaan object by using the "PRIMARY" key
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to get transactional access to methods</param>
		/// <param name="_namaPerusahaan"> Nama Perusahaan </param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks></remarks>
		/// <returns>A Entities.ProfilPerusahaan object.</returns>
		public abstract AlneVan.Entities.ProfilPerusahaan GetByNamaPerusahaan(TransactionManager transactionManager, string _namaPerusahaan, int start, int pageLength, out int count);
		#endregion

		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to get transactional access to methods</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.ProfilPerusahaanKey key)
		{
			// Unpacks the single-column key so both Delete paths end in the same abstract
			// overload.
			return Delete(transactionManager, key.NamaPerusahaan);
		}

		/// <summary>
		///	Deletes a Entities.ProfilPerusahaan object from the database using the "PRIMARY" key
		/// </summary>
		/// <param name="_namaPerusahaan"> Nama Perusahaan </param>
		/// <remarks></remarks>
		public bool Delete(string _namaPerusahaan)
		{
			// Null transaction manager, so the delete runs outside any caller transaction.
			return Delete(null, _namaPerusahaan);
		}

		/// <summary>
		///	Deletes a Entities.ProfilPerusahaan object from the database using the "PRIMARY" key
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to get transactional access to methods</param>
		/// <param name="_namaPerusahaan"> Nama Perusahaan </param>
		/// <remarks></remarks>
		public abstract bool Delete(TransactionManager transactionManager, string _namaPerusahaan);

		#endregion Delete Methods

		#endregion

		#region Fill
		
		/// <summary>
		///		Fill the IList with values from the data source
		/// </summary>
		/// <param name="reader">IDataReader instance</param>
		/// <param name="rows">list to fill data into</param>
		/// <param name="start">row to start from</param>
		/// <param name="pageLength">number of rows</param>
		/// <remarks>internal, do not use</remarks>
		/// <returns>TList of ProfilPerusahaan objects.</returns>
		public static TList<AlneVan.Entities.ProfilPerusahaan> Fill(IDataReader reader, TList<AlneVan.Entities.ProfilPerusahaan> rows, int start, int pageLength)
		{
			// advance to the starting row
			NetTiersProvider currentProvider = DataRepository.Provider;
			// Provider settings are read once before the loop so every row in this page follows
			// the same factory, tracking and load-policy rules.
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// Rows before start are consumed and discarded; if the reader runs out first, rows
			// comes back unchanged. Example: start 20 skips twenty rows before the first one is
			// mapped.
			for (int i = 0; i < start; i++)
			{
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// Reads at most pageLength rows after the skipped ones; a short result set just ends
			// the page early.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
				{
					break; // we are done
				}
				
				// Without the entity factory the key stays null, so EntityTrackingKey is set to
				// null for plain new instances.
				string key = null;
		
				AlneVan.Entities.ProfilPerusahaan c = null;
				if (useEntityFactory)
				{
				// Tracking key is the type name and the company name joined by a bar; a null name
				// becomes an empty string, e.g. "ProfilPerusahaan|" for a null name.
				key = new System.Text.StringBuilder("ProfilPerusahaan")
					.Append("|").Append((reader.IsDBNull(((int)ProfilPerusahaanColumn.NamaPerusahaan)-1)?string.Empty:(System.String)reader[((int)ProfilPerusahaanColumn.NamaPerusahaan)-1]).ToString()).ToString();
					// With tracking on, a row whose key is already tracked can come back as that
					// existing instance instead of a new one.
					c = AlneVan.Entities.EntityManager.LocateOrCreate<AlneVan.Entities.ProfilPerusahaan>(
					key.ToString(), // EntityTrackingKey
					"ProfilPerusahaan",	//Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used by Creational
					currentProvider.EnableEntityTracking); 	// Track this item?
				}
				else
				{
					c = new AlneVan.Entities.ProfilPerusahaan();
				}
				
				// Row values are copied only when tracking is off, the instance is new (Added), or
				// the load policy allows overwriting: PreserveChanges overwrites only Unchanged
				// entities, DiscardChanges also overwrites Changed ones. A skipped instance keeps
				// its in-memory values but is still added to the list.
				if (!enableTracking || c.EntityState == EntityState.Added || (enableTracking && (
					(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) 
					||
					(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
					))
				)
				{
					// Events are suppressed while fields are assigned so the load does not raise
					// per-property change notifications.
					c.SuppressEntityEvents = true;
					// The primary key column is cast without a DBNull check, so a null name in the
					// row throws an InvalidCastException here.
					c.NamaPerusahaan = (System.String)reader[((int)ProfilPerusahaanColumn.NamaPerusahaan)-1];
					// The original key is set to the loaded value so later updates can locate the
					// row even if the name is edited.
					c.OriginalNamaPerusahaan = c.NamaPerusahaan;
					c.AlamatPerusahaan = (reader.IsDBNull(((int)ProfilPerusahaanColumn.AlamatPerusahaan)-1))?null:(System.String)reader[((int)ProfilPerusahaanColumn.AlamatPerusahaan)-1];
					c.NoTelpon = (reader.IsDBNull(((int)ProfilPerusahaanColumn.NoTelpon)-1))?null:(System.String)reader[((int)ProfilPerusahaanColumn.NoTelpon)-1];
					c.NoFax = (reader.IsDBNull(((int)ProfilPerusahaanColumn.NoFax)-1))?null:(System.String)reader[((int)ProfilPerusahaanColumn.NoFax)-1];
					c.PinBb = (reader.IsDBNull(((int)ProfilPerusahaanColumn.PinBb)-1))?null:(System.String)reader[((int)ProfilPerusahaanColumn.PinBb)-1];
					c.Email = (reader.IsDBNull(((int)ProfilPerusahaanColumn.Email)-1))?null:(System.String)reader[((int)ProfilPerusahaanColumn.Email)-1];
					c.Website = (reader.IsDBNull(((int)ProfilPerusahaanColumn.Website)-1))?null:(System.String)reader[((int)ProfilPerusahaanColumn.Website)-1];
					// Logo is a binary column, so it is cast to a byte array; DBNull becomes null.
					c.Logo = (reader.IsDBNull(((int)ProfilPerusahaanColumn.Logo)-1))?null:(System.Byte[])reader[((int)ProfilPerusahaanColumn.Logo)-1];
					c.Mesin = (reader.IsDBNull(((int)ProfilPerusahaanColumn.Mesin)-1))?null:(System.String)reader[((int)ProfilPerusahaanColumn.Mesin)-1];
					c.Serial = (reader.IsDBNull(((int)ProfilPerusahaanColumn.Serial)-1))?null:(System.String)reader[((int)ProfilPerusahaanColumn.Serial)-1];
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded entity as Unchanged so it is not
					// treated as dirty on the next save.
					c.AcceptChanges(); 
					c.SuppressEntityEvents = false;
				}
				
				// The instance is added whether or not its fields were overwritten above.
				rows.Add(c);
			}
			return rows;
		}
		#endregion
		
		#region ShallowFill

        /// <summary>
        /// Refreshes the <see cref="AlneVan.Entities.ProfilPerusahaan"/> object from the <see cref="IDataReader"/>.
        /// </summary>
        /// <param name="reader">IDataReader instance</param>
        /// <param name="entity">Entities.ProfilPerusahaan object to refresh</param>
        /// <remarks>internal, do not use</remarks>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.ProfilPerusahaan entity)
		{
			// Reads only the first row; an empty reader leaves the entity untouched and does not
			// call AcceptChanges.
			if (!reader.Read()) return;
			
			entity.NamaPerusahaan = (System.String)reader[((int)ProfilPerusahaanColumn.NamaPerusahaan)-1];
			// The original key is read by the column name "Nama Perusahaan", while the current key
			// is read by ordinal; both must point at the same column.
			entity.OriginalNamaPerusahaan = (System.String)reader["Nama Perusahaan"];
			entity.AlamatPerusahaan = (reader.IsDBNull(((int)ProfilPerusahaanColumn.AlamatPerusahaan)-1))?null:(System.String)reader[((int)ProfilPerusahaanColumn.AlamatPerusahaan)-1];
			entity.NoTelpon = (reader.IsDBNull(((int)ProfilPerusahaanColumn.NoTelpon)-1))?null:(System.String)reader[((int)ProfilPerusahaanColumn.NoTelpon)-1];
			entity.NoFax = (reader.IsDBNull(((int)ProfilPerusahaanColumn.NoFax)-1))?null:(System.String)reader[((int)ProfilPerusahaanColumn.NoFax)-1];
			entity.PinBb = (reader.IsDBNull(((int)ProfilPerusahaanColumn.PinBb)-1))?null:(System.String)reader[((int)ProfilPerusahaanColumn.PinBb)-1];
			entity.Email = (reader.IsDBNull(((int)ProfilPerusahaanColumn.Email)-1))?null:(System.String)reader[((int)ProfilPerusahaanColumn.Email)-1];
			entity.Website = (reader.IsDBNull(((int)ProfilPerusahaanColumn.Website)-1))?null:(System.String)reader[((int)ProfilPerusahaanColumn.Website)-1];
			entity.Logo = (reader.IsDBNull(((int)ProfilPerusahaanColumn.Logo)-1))?null:(System.Byte[])reader[((int)ProfilPerusahaanColumn.Logo)-1];
			entity.Mesin = (reader.IsDBNull(((int)ProfilPerusahaanColumn.Mesin)-1))?null:(System.String)reader[((int)ProfilPerusahaanColumn.Mesin)-1];
			entity.Serial = (reader.IsDBNull(((int)ProfilPerusahaanColumn.Serial)-1))?null:(System.String)reader[((int)ProfilPerusahaanColumn.Serial)-1];
			// Marks the refreshed entity Unchanged so the values just loaded count as the
			// persisted state.
			entity.AcceptChanges();
		}
        /// <summary>
        /// Refreshes the <see cref="AlneVan.Entities.ProfilPerusahaan"/> object from the <see cref="DataSet"/>.
        /// </summary>
        /// <param name="dataSet">DataSet instance</param>
        /// <param name="entity">Entities.ProfilPerusahaan object to refresh</param>
        /// <remarks>internal, do not use</remarks>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.ProfilPerusahaan entity)
		{
			// Uses only the first row of the first table; an empty DataSet throws instead of
			// returning quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are looked up by their database names, including spaces, rather than by
			// ordinal.
			entity.NamaPerusahaan = (System.String)dataRow["Nama Perusahaan"];
			entity.OriginalNamaPerusahaan = (System.String)dataRow["Nama Perusahaan"];
			entity.AlamatPerusahaan = Convert.IsDBNull(dataRow["Alamat Perusahaan"]) ? null : (System.String)dataRow["Alamat Perusahaan"];
			entity.NoTelpon = Convert.IsDBNull(dataRow["No Telpon"]) ? null : (System.String)dataRow["No Telpon"];
			entity.NoFax = Convert.IsDBNull(dataRow["No Fax"]) ? null : (System.String)dataRow["No Fax"];
			entity.PinBb = Convert.IsDBNull(dataRow["Pin BB"]) ? null : (System.String)dataRow["Pin BB"];
			entity.Email = Convert.IsDBNull(dataRow["Email"]) ? null : (System.String)dataRow["Email"];
			entity.Website = Convert.IsDBNull(dataRow["Website"]) ? null : (System.String)dataRow["Website"];
			entity.Logo = Convert.IsDBNull(dataRow["Logo"]) ? null : (System.Byte[])dataRow["Logo"];
			entity.Mesin = Convert.IsDBNull(dataRow["Mesin"]) ? null : (System.String)dataRow["Mesin"];
			entity.Serial = Convert.IsDBNull(dataRow["Serial"]) ? null : (System.String)dataRow["Serial"];
			entity.AcceptChanges();
		}
		#endregion Fill		
	
		#region DeepLoad

		/// <summary>
		/// <para>Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType" />.</para>
		/// <para>
		/// The <see cref="DeepLoadType"/> determines whether to Include or Exclude the <see cref="Type"/> 
		/// elements in the collection from the load.</para>
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="AlneVan.Entities.ProfilPerusahaan"/> object to load.</param>
		/// <param name="deep">Boolean flag to indicate whether or not to get the subtype MemberwiseClone</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.ProfilPerusahaan entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored instead of raising an error.
			if (entity == null)
				return;
				
			// holds the deep load delegates to fire after the entity has been loaded
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// fire all deep load items
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each stored value must be an object array matching the delegate's parameters, or
				// DynamicInvoke throws.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion DeepLoad
	
		#region DeepSave
		
		#region DeepSave Methods
		
		/// <summary>
		/// <para>Deep Saves the <see cref="AlneVan.Entities.ProfilPerusahaan"/> object to persistence store based on the <see cref="DeepSaveType"/> specified.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="AlneVan.Entities.ProfilPerusahaan"/> instance</param>
		/// <param name="deepSaveType">One of the <see cref="DeepSaveType"/> values</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">A Hashtable of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.ProfilPerusahaan entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the database; every other path returns
			// true.
			if (entity == null)
				return false;
			
			// save this entity
			if(!entity.IsDeleted)
				Save(transactionManager, entity);

			// holds the deep save delegates to fire after this entity has been saved
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// fire all deep save items
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each stored value must be an object array matching the delegate's parameters, or
				// DynamicInvoke throws.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
	
			// save this entity             
			if(entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;

			// True only means the method reached the end; it does not report whether Save changed
			// any row.
			return true;
		}
		#endregion
		#endregion DeepSave

	}//End Class

	#region ProfilPerusahaanSortBuilder
	
/// <summary>
/// Sorts are built only over ProfilPerusahaanColumn values, which keeps sort fields to this table's
/// columns.
/// </summary>
[CLSCompliant(true)]
public class ProfilPerusahaanSortBuilder : SqlSortBuilder<ProfilPerusahaanColumn>
{
	/// <summary>
	/// Default constructor
	/// </summary>
	public ProfilPerusahaanSortBuilder() : base() {}

} // end class
	#endregion ProfilPerusahaanSortBuilder
} // end namespace
