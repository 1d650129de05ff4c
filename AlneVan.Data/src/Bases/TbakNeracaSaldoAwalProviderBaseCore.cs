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
	/// This class is the base class for any <see cref="TbakNeracaSaldoAwalProviderBase"/> implementation.
	/// </summary>
	/// <remarks>
	/// The data access logic is separated from the business logic to offer
	/// more flexibility in the future
	/// </remarks>
	public abstract class TbakNeracaSaldoAwalProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbakNeracaSaldoAwal, AlneVan.Entities.TbakNeracaSaldoAwalKey>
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
		public override AlneVan.Entities.TbakNeracaSaldoAwal Get(TransactionManager transactionManager, AlneVan.Entities.TbakNeracaSaldoAwalKey key, int start, int pageLength)
		{
			// The key has two parts, year and account number, and both are needed to identify one
			// opening-balance row.
			return GetByTahunNoAkun(transactionManager, key.Tahun, key.NoAkun, start, pageLength);
		}

		#endregion

		#region Abstract methods

		#region GetByTahunNoAkun

		/// <summary>
		///		Retrieves a Entities.TbakNeracaSaldoAwal object by using the "PRIMARY" key
		/// </summary>
		/// <param name="_tahun"> Tahun </param>
		/// <param name="_noAkun"> No Akun </param>
		/// <remarks></remarks>
		/// <returns>A Entities.TbakNeracaSaldoAwal object.</returns>
		public AlneVan.Entities.TbakNeracaSaldoAwal GetByTahunNoAkun(string _tahun, string _noAkun)
		{
			// The count is discarded; it is set only so the out argument has a variable to bind
			// to.
			int count = -1;
			// Null transaction manager and a window of 0 to int.MaxValue, so every matching row is
			// read outside a caller transaction.
			return GetByTahunNoAkun(null, _tahun, _noAkun, 0, int.MaxValue, out count);
		}

		/// <summary>
		///		Retrieve a Entities.TbakNeracaSaldoAwal object by using the "PRIMARY" key
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to get transactional access to methods</param>
		/// <param name="_tahun"> Tahun </param>
		/// <param name="_noAkun"> No Akun </param>
		/// <remarks></remarks>
		/// <returns>A Entities.TbakNeracaSaldoAwal object.</returns>
		public AlneVan.Entities.TbakNeracaSaldoAwal GetByTahunNoAkun(TransactionManager transactionManager, string _tahun, string _noAkun)
		{
			int count = -1;
			// Runs inside the caller's transaction with the full window; the total count is
			// dropped.
			return GetByTahunNoAkun(transactionManager, _tahun, _noAkun, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///		Retrieves a Entities.TbakNeracaSaldoAwal object by using the "PRIMARY" key
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to get transactional access to methods</param>
		/// <param name="_tahun"> Tahun </param>
		/// <param name="_noAkun"> No Akun </param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <remarks></remarks>
		/// <returns>A Entities.TbakNeracaSaldoAwal object.</returns>
		public AlneVan.Entities.TbakNeracaSaldoAwal GetByTahunNoAkun(TransactionManager transactionManager, string _tahun, string _noAkun, int start, int pageLength)
		{
			int count = -1;
			// Forwards the paging window as given and drops the total count from the abstract
			// overload.
			return GetByTahunNoAkun(transactionManager, _tahun, _noAkun, start, pageLength, out count);
		}
		
		/// <summary>
		///		Retrieves a Entities.TbakNeracaSaldoAwal object by using the "PRIMARY" key
		/// </summary>
		/// <param name="_tahun"> Tahun </param>
		/// <param name="_noAkun"> No Akun </param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <remarks></remarks>
		/// <returns>A Entities.TbakNeracaSaldoAwal object.</returns>
		public AlneVan.Entities.TbakNeracaSaldoAwal GetByTahunNoAkun(string _tahun, string _noAkun, int start, int pageLength)
		{
			int count = -1;
			// Null transaction manager with an explicit paging window; the count is not returned
			// to the caller.
			return GetByTahunNoAkun(null, _tahun, _noAkun, start, pageLength, out count);
		}

		/// <summary>
		///		Retrieves a Entities.TbakNeracaSaldoAwal object by using the "PRIMARY" key
		/// </summary>
		/// <param name="_tahun"> Tahun </param>
		/// <param name="_noAkun"> No Akun </param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks></remarks>
		/// <returns>A Entities.TbakNeracaSaldoAwal object.</returns>
		public AlneVan.Entities.TbakNeracaSaldoAwal GetByTahunNoAkun(string _tahun, string _noAkun, int start, int pageLength, out int count)
		{
			// The only non-transactional overload that hands the total record count back to the
			// caller.
			return GetByTahunNoAkun(null, _tahun, _noAkun, start, pageLength, out count);
		}

		/// <summary>
		///		Retrieves a Entities.TbakNeracaSaldoAwal object by using the "PRIMARY" key
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to get transactional access to methods</param>
		/// <param name="_tahun"> Tahun </param>
		/// <param name="_noAkun"> No Akun </param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks></remarks>
		/// <returns>A Entities.TbakNeracaSaldoAwal object.</returns>
		public abstract AlneVan.Entities.TbakNeracaSaldoAwal GetByTahunNoAkun(TransactionManager transactionManager, string _tahun, string _noAkun, int start, int pageLength, out int count);
		#endregion

		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to get transactional access to methods</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbakNeracaSaldoAwalKey key)
		{
			// Both key parts are passed in year, account order, matching the abstract Delete
			// signature.
			return Delete(transactionManager, key.Tahun, key.NoAkun);
		}

		/// <summary>
		///	Deletes a Entities.TbakNeracaSaldoAwal object from the database using the "PRIMARY" key
		/// </summary>
		/// <param name="_tahun"> Tahun </param>
		/// <param name="_noAkun"> No Akun </param>
		/// <remarks></remarks>
		public bool Delete(string _tahun, string _noAkun)
		{
			// Null transaction manager, so the delete runs outside any caller transaction.
			return Delete(null, _tahun, _noAkun);
		}

		/// <summary>
		///	Deletes a Entities.TbakNeracaSaldoAwal object from the database using the "PRIMARY" key
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to get transactional access to methods</param>
		/// <param name="_tahun"> Tahun </param>
		/// <param name="_noAkun"> No Akun </param>
		/// <remarks></remarks>
		public abstract bool Delete(TransactionManager transactionManager, string _tahun, string _noAkun);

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
		/// <returns>TList of TbakNeracaSaldoAwal objects.</returns>
		public static TList<AlneVan.Entities.TbakNeracaSaldoAwal> Fill(IDataReader reader, TList<AlneVan.Entities.TbakNeracaSaldoAwal> rows, int start, int pageLength)
		{
			// advance to the starting row
			NetTiersProvider currentProvider = DataRepository.Provider;
			// Provider settings are read once before the loop so every row in this page follows
			// the same factory, tracking and load-policy rules.
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// Skips start rows; if the reader runs out first, rows comes back unchanged.
			for (int i = 0; i < start; i++)
			{
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// Reads at most pageLength rows; fewer remaining rows just end the page early.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
				{
					break; // we are done
				}
				
				string key = null;
		
				AlneVan.Entities.TbakNeracaSaldoAwal c = null;
				if (useEntityFactory)
				{
				// Key is the type name, year and account joined by bars, with null parts as empty
				// strings, e.g. "TbakNeracaSaldoAwal|2020|1101".
				key = new System.Text.StringBuilder("TbakNeracaSaldoAwal")
					.Append("|").Append((reader.IsDBNull(((int)TbakNeracaSaldoAwalColumn.Tahun)-1)?string.Empty:(System.String)reader[((int)TbakNeracaSaldoAwalColumn.Tahun)-1]).ToString())
					.Append("|").Append((reader.IsDBNull(((int)TbakNeracaSaldoAwalColumn.NoAkun)-1)?string.Empty:(System.String)reader[((int)TbakNeracaSaldoAwalColumn.NoAkun)-1]).ToString()).ToString();
					c = AlneVan.Entities.EntityManager.LocateOrCreate<AlneVan.Entities.TbakNeracaSaldoAwal>(
					key.ToString(), // EntityTrackingKey
					"TbakNeracaSaldoAwal",	//Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used by Creational
					currentProvider.EnableEntityTracking); 	// Track this item?
				}
				else
				{
					c = new AlneVan.Entities.TbakNeracaSaldoAwal();
				}
				
				// Overwrite rules: tracking off or an Added instance always; PreserveChanges only
				// Unchanged; DiscardChanges Unchanged or Changed.
				if (!enableTracking || c.EntityState == EntityState.Added || (enableTracking && (
					(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) 
					||
					(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
					))
				)
				{
					c.SuppressEntityEvents = true;
					// Both key columns are cast without a DBNull check, so a null year or account
					// throws here.
					c.Tahun = (System.String)reader[((int)TbakNeracaSaldoAwalColumn.Tahun)-1];
					c.OriginalTahun = c.Tahun;
					c.NoAkun = (System.String)reader[((int)TbakNeracaSaldoAwalColumn.NoAkun)-1];
					c.OriginalNoAkun = c.NoAkun;
					// Debit and credit are nullable decimals; a DBNull amount becomes null rather
					// than zero.
					c.Debet = (reader.IsDBNull(((int)TbakNeracaSaldoAwalColumn.Debet)-1))?null:(System.Decimal?)reader[((int)TbakNeracaSaldoAwalColumn.Debet)-1];
					c.Kredit = (reader.IsDBNull(((int)TbakNeracaSaldoAwalColumn.Kredit)-1))?null:(System.Decimal?)reader[((int)TbakNeracaSaldoAwalColumn.Kredit)-1];
					c.EntityTrackingKey = key;
					// Marks the loaded entity Unchanged so it is not saved back unless edited.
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
        /// Refreshes the <see cref="AlneVan.Entities.TbakNeracaSaldoAwal"/> object from the <see cref="IDataReader"/>.
        /// </summary>
        /// <param name="reader">IDataReader instance</param>
        /// <param name="entity">Entities.TbakNeracaSaldoAwal object to refresh</param>
        /// <remarks>internal, do not use</remarks>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.TbakNeracaSaldoAwal entity)
		{
			// Reads only the first row; an empty reader leaves the entity untouched.
			if (!reader.Read()) return;
			
			entity.Tahun = (System.String)reader[((int)TbakNeracaSaldoAwalColumn.Tahun)-1];
			entity.OriginalTahun = (System.String)reader["Tahun"];
			entity.NoAkun = (System.String)reader[((int)TbakNeracaSaldoAwalColumn.NoAkun)-1];
			// The original keys are read by the column names "Tahun" and "NoAkun"; those names
			// must match the columns read by ordinal just above.
			entity.OriginalNoAkun = (System.String)reader["NoAkun"];
			entity.Debet = (reader.IsDBNull(((int)TbakNeracaSaldoAwalColumn.Debet)-1))?null:(System.Decimal?)reader[((int)TbakNeracaSaldoAwalColumn.Debet)-1];
			entity.Kredit = (reader.IsDBNull(((int)TbakNeracaSaldoAwalColumn.Kredit)-1))?null:(System.Decimal?)reader[((int)TbakNeracaSaldoAwalColumn.Kredit)-1];
			entity.AcceptChanges();
		}
        /// <summary>
        /// Refreshes the <see cref="AlneVan.Entities.TbakNeracaSaldoAwal"/> object from the <see cref="DataSet"/>.
        /// </summary>
        /// <param name="dataSet">DataSet instance</param>
        /// <param name="entity">Entities.TbakNeracaSaldoAwal object to refresh</param>
        /// <remarks>internal, do not use</remarks>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.TbakNeracaSaldoAwal entity)
		{
			// Uses only the first row of the first table; an empty DataSet throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Tahun = (System.String)dataRow["Tahun"];
			entity.OriginalTahun = (System.String)dataRow["Tahun"];
			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.OriginalNoAkun = (System.String)dataRow["NoAkun"];
			// A DBNull amount maps to null, not to zero.
			entity.Debet = Convert.IsDBNull(dataRow["Debet"]) ? null : (System.Decimal?)dataRow["Debet"];
			entity.Kredit = Convert.IsDBNull(dataRow["Kredit"]) ? null : (System.Decimal?)dataRow["Kredit"];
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
		/// <param name="entity">The <see cref="AlneVan.Entities.TbakNeracaSaldoAwal"/> object to load.</param>
		/// <param name="deep">Boolean flag to indicate whether or not to get the subtype MemberwiseClone</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbakNeracaSaldoAwal entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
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
		#endregion
	
		#region DeepSave
		
		#region DeepSave Methods
		
		/// <summary>
		/// <para>Deep Saves the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepSaveType" />.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="AlneVan.Entities.TbakNeracaSaldoAwal"/> instance.</param>
		/// <param name="deepSaveType">One of the <see cref="DeepSaveType"/> values</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">A Hashtable of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbakNeracaSaldoAwal entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false; every other path returns true.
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

			return true;
		}
		#endregion
		#endregion DeepSave

	}//End Class

	#region TbakNeracaSaldoAwalSortBuilder
	
/// <summary>
/// Sorts are built only over TbakNeracaSaldoAwalColumn values, which keeps sort fields to this
/// table's columns.
/// </summary>
[CLSCompliant(true)]
public class TbakNeracaSaldoAwalSortBuilder : SqlSortBuilder<TbakNeracaSaldoAwalColumn>
{
	/// <summary>
	/// Default constructor
	/// </summary>
	public TbakNeracaSaldoAwalSortBuilder() : base() {}

} // end class
	#endregion TbakNeracaSaldoAwalSortBuilder
} // end namespace
