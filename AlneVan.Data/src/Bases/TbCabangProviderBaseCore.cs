#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
#endregion



namespace AlneVan.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="TbCabangProviderBase"/> implementation.
	/// It exposes methods to query any <see cref="TbCabang"/> as well as all it's DeepLoad variants. It is intended that 
	/// all navigation methods which need to return a list of Entities does a full fill (i.e. not partial).
	///</summary>
	public abstract class TbCabangProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbCabang, AlneVan.Entities.TbCabangKey>
	{		
		#region Delete Methods 
		
		/// <summary>
		///  Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_cabang">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _cabang);
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation successful.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbCabangKey key)
		{
            // Unpacks the key object into its single Cabang column and defers to the abstract
            // delete.
            return Delete(transactionManager, key.Cabang);		
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_cabang">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation successful.</returns>
		public bool Delete(string _cabang)
		{
			// Passes null as the transaction manager, so this delete cannot join a transaction the
			// caller holds.
			return Delete(null, _cabang);
		}
		
		#endregion Delete Methods
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_Cabang index.
		/// </summary>
		/// <param name="_cabang">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="TbCabang"/> class.</returns>
		public override AlneVan.Entities.TbCabang Get(TransactionManager transactionManager, AlneVan.Entities.TbCabangKey key, int start, int pageLength)
		{
			// The base-class Get maps onto the paged primary-key lookup by Cabang.
			return GetByCabang(transactionManager, key.Cabang, start, pageLength);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_Cabang index.
		/// </summary>
		/// <param name="_cabang">. Primary Key.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="TbCabang"/> class.</returns>
		public AlneVan.Entities.TbCabang GetByCabang(string _cabang)
		{
			// The value -1 only satisfies definite assignment; the out overload sets it and the
			// result is discarded.
			int count = -1;
			// Start 0 and int.MaxValue make this an unpaged read of all matching rows.
			return GetByCabang(null, _cabang, 0, int.MaxValue, out count);
			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_Cabang index.
		/// </summary>
		/// <param name="_cabang">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="TbCabang"/> class.</returns>
		public AlneVan.Entities.TbCabang GetByCabang(string _cabang, int start, int pageLength)
		{
			int count = -1;
			return GetByCabang(null, _cabang, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_Cabang index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_cabang">. Primary Key.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="TbCabang"/> class.</returns>
		public AlneVan.Entities.TbCabang GetByCabang(TransactionManager transactionManager, string _cabang)
		{
			int count = -1;
			// Unpaged lookup within the caller's transaction.
			return GetByCabang(transactionManager, _cabang, 0, int.MaxValue, out count);
			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_Cabang index.
		/// </summary>
		/// <param name="_cabang">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="TbCabang"/> class.</returns>
		public AlneVan.Entities.TbCabang GetByCabang(TransactionManager transactionManager, string _cabang, int start, int pageLength)
		{
			int count = -1;
			return GetByCabang(transactionManager, _cabang, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_Cabang index.
		/// </summary>
		/// <param name="_cabang">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param> 
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="TbCabang"/> class.</returns>
		public AlneVan.Entities.TbCabang GetByCabang(string _cabang, int start, int pageLength, out int count)
		{
			return GetByCabang(null, _cabang, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_Cabang index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_cabang">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param> 
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="TbCabang"/> class.</returns>
		public abstract AlneVan.Entities.TbCabang GetByCabang(TransactionManager transactionManager, string _cabang, int start, int pageLength, out int count);
						
		#endregion Get By Index Functions
		
		#region Helper Functions
		/// <summary> 
		/// 	Fill a TList&lt;TbCabang&gt; From a DataReader checking for Nulls.
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> object.</param> 
		/// <param name="rows">The collection to fill.</param> 
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList&lt;TbCabang&gt;"/>.</returns>
		public static TList<TbCabang> Fill(IDataReader reader, TList<TbCabang> rows, int start, int pageLength)
		{
			// The factory, tracking and load-policy settings are captured once, so every row in
			// this page follows the same rules.
			NetTiersProvider currentNetTiersProvider =  DataRepository.Provider;
			
			bool useEntityFactory = currentNetTiersProvider.UseEntityFactory;
			bool enableEntityTracking = currentNetTiersProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentNetTiersProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skipping past the end returns the list unchanged. For example, start 5 against 3
				// rows adds nothing.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done

					string key = null;
					TbCabang c = null;
					if (useEntityFactory)
					{
						// The tracking key is "TbCabang|" plus column 1 (Cabang). For example,
						// "TbCabang|JKT". A null value collapses to "TbCabang|".
						key = new System.Text.StringBuilder("TbCabang")
						.Append("|").Append((reader.IsDBNull(1))?string.Empty:(System.String)reader[1]).ToString();
						c = EntityManager.LocateOrCreate<TbCabang>(
						key.ToString(), // EntityTrackingKey
						"TbCabang",	//Creational Type
						currentNetTiersProvider.EntityCreationalFactoryType, // Factory used to create entity
						currentNetTiersProvider.EnableEntityTracking); //TrackEntityInstance?
					}
					else
					{
						c = new TbCabang();
					}
				
					// Values are overwritten only for untracked or new entities, or for tracked
					// ones whose state the load policy allows. PreserveChanges leaves a Changed
					// instance's edits intact.
					if (!enableEntityTracking ||
						c.EntityState == EntityState.Added ||
						(enableEntityTracking && 
							(
								(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
								(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
							)
						)
					) {
						// Muting events keeps the bulk assignment from raising change
						// notifications or flagging the entity dirty.
						c.SuppressEntityEvents = true;
					// Ordinal reads rely on the column order NamaPerusahaan, Cabang, Alamat,
					// NoTelp, Kota.
					c.NamaPerusahaan = (reader.IsDBNull(0))?null:(System.String)reader[0];
					// Cabang is the key and is cast without a null check; DBNull throws here.
					c.Cabang = (System.String)reader[1];
					// Keeping the loaded key allows an update to locate the row after Cabang is
					// changed.
					c.OriginalCabang = c.Cabang;
					c.Alamat = (reader.IsDBNull(2))?null:(System.String)reader[2];
					c.NoTelp = (reader.IsDBNull(3))?null:(System.String)reader[3];
					c.Kota = (reader.IsDBNull(4))?null:(System.String)reader[4];
					c.EntityTrackingKey = key;	
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// The entity is added whether or not the state check allowed the copy.
				rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TbCabang"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param> 
		/// <param name="entity">The <see cref="TbCabang"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TbCabang entity)
		{
			// With no row, the entity keeps its current values.
			if (!reader.Read()) return;
			
			entity.NamaPerusahaan = (reader.IsDBNull(0))?null:(System.String)reader[0];
			entity.Cabang = (System.String)reader[1];
			// The original key comes from the column named Cabang, so the result set must carry
			// that name as well as the ordinal layout.
			entity.OriginalCabang = (System.String)reader["Cabang"];
			entity.Alamat = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.NoTelp = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.Kota = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.AcceptChanges();
		}
		
		/// <summary> 
		/// Refreshes the <see cref="TbCabang"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="TbCabang"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, TbCabang entity)
		{
			// Only the first row of the first table is read; an empty set throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.NamaPerusahaan = Convert.IsDBNull(dataRow["NamaPerusahaan"]) ? null : (System.String)dataRow["NamaPerusahaan"];
			entity.Cabang = (System.String)dataRow["Cabang"];
			entity.OriginalCabang = (System.String)dataRow["Cabang"];
			entity.Alamat = Convert.IsDBNull(dataRow["Alamat"]) ? null : (System.String)dataRow["Alamat"];
			entity.NoTelp = Convert.IsDBNull(dataRow["NoTelp"]) ? null : (System.String)dataRow["NoTelp"];
			entity.Kota = Convert.IsDBNull(dataRow["Kota"]) ? null : (System.String)dataRow["Kota"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbCabang"/> object to load.</param>
		/// <param name="deep">Boolean. A flag to indicate whether to deep load.</param>
		/// <param name="deepLoadType">Whether we will be explicitly including properties for loading.</param>
		/// <param name="childTypes">TbCabang Property Collections type array To Include or Exclude from load</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbCabang entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// fire all deep load items
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		#endregion DeepLoad Methods
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the TbCabang object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbCabang"/> object to save.</param>
		/// <param name="deepSaveType">Whether we will be explicitly including properties for saving.</param>
		/// <param name="childTypes">TbCabang Property Collections type array To Include or Exclude from save</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbCabang entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity yields false and nothing is saved.
			if (entity == null)
				return false;
			
			// The parent is saved before the child handlers so that dependent rows have an
			// existing parent.
			if(!entity.IsDeleted)
				Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// fire all deep save items
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// A deletion is saved last, after the children, so the parent row is not removed while
			// dependents are still handled.
			if(entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;

			return true;
		}
		#endregion
	
	}
	
} // end namespace
