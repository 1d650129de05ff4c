using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using AlneVan;
using AlneVan.Data;
using AlneVan.Entities;

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// The base class for <see cref="TbJenisKasProvider"/> that 
	/// provides methods to interface with the datasource.
	///</summary>	
	public abstract class TbJenisKasProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbJenisKas, AlneVan.Entities.TbJenisKasKey>
	{	
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_jenisKas">. Primary Key.</param>
        /// <remarks>Deletes based on a primary key(s).</remarks>
        /// <returns>Returns true if operation is successful.</returns>		
		public abstract bool Delete(TransactionManager transactionManager, string _jenisKas);
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">a primary key.</param>
        /// <remarks>Deletes based on a primary key(s).</remarks>
        /// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbJenisKasKey key)
		{			
			// Delegates to the string-key overload.
			return Delete(transactionManager, key.JenisKas);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		///</summary>
		///<remarks>
		/// 	Deletes based on a primary key(s).
		///</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		/// <param name="_jenisKas">. Primary Key.</param>
		public bool Delete(string _jenisKas)
		{
			// Runs without a caller transaction.
			return Delete(null, _jenisKas);
		}
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		///</summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="TbJenisKasKey"/> instance that represents the primary key of the object to retrieve.</param>
        /// <remarks>Select based on a primary key for the JenisKasProvider object</remarks>
		/// <returns>Instance of the object that is related to the primary key.</returns>
		public override AlneVan.Entities.TbJenisKas Get(TransactionManager transactionManager, AlneVan.Entities.TbJenisKasKey key, int start, int pageLength)
		{
			return GetByJenisKas(transactionManager, key.JenisKas, start, pageLength);
		}

		/// <summary>
		/// 	Gets a row from the datasource based on the primary key.
		/// </summary>
		/// <param name="_jenisKas"></param> 
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbJenisKas"/> class.</returns>
		public AlneVan.Entities.TbJenisKas GetByJenisKas(string _jenisKas)
		{
			int count = -1;
			// Start 0 with int.MaxValue means no paging. The count is discarded.
			return GetByJenisKas(_jenisKas, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on the primary key.
		/// </summary>
		/// <param name="_jenisKas"></param>
		/// <param name="start">skip the first 'n' rows.</param>
		/// <param name="pageLength">retrieve 'n' rows.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbJenisKas"/> class.</returns>
		public AlneVan.Entities.TbJenisKas GetByJenisKas(string _jenisKas, int start, int pageLength)
		{
			int count = -1;
			return GetByJenisKas(null, _jenisKas, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets a row from the datasource based on the primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_jenisKas"></param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbJenisKas"/> class.</returns>
		public AlneVan.Entities.TbJenisKas GetByJenisKas(TransactionManager transactionManager, string _jenisKas)
		{
			int count = -1;
			return GetByJenisKas(transactionManager, _jenisKas, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on the primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_jenisKas"></param>
		/// <param name="start">skip the first 'n' rows.</param>
		/// <param name="pageLength">retrieve 'n' rows.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbJenisKas"/> class.</returns>
		public AlneVan.Entities.TbJenisKas GetByJenisKas(TransactionManager transactionManager, string _jenisKas, int start, int pageLength)
		{
			int count = -1;
			return GetByJenisKas(transactionManager, _jenisKas, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on the primary key.
		/// </summary>
		/// <param name="_jenisKas"></param>
		/// <param name="start">skip the first 'n' rows.</param>
		/// <param name="pageLength">retrieve 'n' rows.</param>
		/// <param name="count">number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbJenisKas"/> class.</returns>
		public AlneVan.Entities.TbJenisKas GetByJenisKas(string _jenisKas, int start, int pageLength, out int count)
		{
			return GetByJenisKas(null, _jenisKas, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on the primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_jenisKas"></param>
		/// <param name="start">skip the first 'n' rows.</param>
		/// <param name="pageLength">retrieve 'n' rows.</param>
		/// <param name="count">number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbJenisKas"/> class.</returns>
		public abstract AlneVan.Entities.TbJenisKas GetByJenisKas(TransactionManager transactionManager, string _jenisKas, int start, int pageLength, out int count);
		#endregion

		#region Get By Foreign Key Functions
		#endregion
		
		#region Misc Functions
			
		#region Fill
		/// <summary>
		/// Fill a TList&lt;TbJenisKas&gt; From a dataReader with the specified pagesize and return pagecount
		/// Update/Delete/Insert will not work on list
		///</summary>
		/// <param name="reader">dataReader to read data from. Read() will automatically called on reader</param>
		/// <param name="rows">TList to fill. TList&lt;TbJenisKas&gt; instance</param>
		/// <param name="start">row number to start from. Use in case  you want to paged data</param>
		/// <param name="pageLength">number of rows to return. Use in case you want to paged data</param>
		/// <remarks>Use this method when you are working with dataReader. This method doesn't dispose/close dataReader object</remarks>
		public static AlneVan.Entities.TList<AlneVan.Entities.TbJenisKas> Fill(IDataReader reader, AlneVan.Entities.TList<AlneVan.Entities.TbJenisKas> rows, int start, int pageLength)
		{
            NetTiersProvider currentProvider= DataRepository.Provider;
            bool useEntityFactory = currentProvider.UseEntityFactory;
            bool enableEntityTracking = currentProvider.EnableEntityTracking;
            LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
									
            for (int i = 0; i < start; i++) //skip
            {
                // If fewer rows exist than start, rows is returned unchanged.
                if (!reader.Read()) return (rows);
            }
            for (int i = 0; i < pageLength; i++) //read
            {
                // Stops at the end of the reader, so fewer than pageLength rows may be added.
                if (!reader.Read()) break;
				
				string key = null;
				
				AlneVan.Entities.TbJenisKas c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a pipe, then column 0, for example
					// "TbJenisKas|KAS". A null in column 0 gives "TbJenisKas|", so all such rows
					// share one key.
					key = new System.Text.StringBuilder("TbJenisKas")
					.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[0]).ToString();
					c = AlneVan.Entities.EntityManager.LocateOrCreate<AlneVan.Entities.TbJenisKas>(
					key.ToString(), 
					"TbJenisKas",
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new AlneVan.Entities.TbJenisKas();
				}		
				
				// Same overwrite rule as for customers. Tracking off, Added, or a load policy that
				// allows the current state lets the reader values replace the instance's values.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && 
						(
							(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
							(currentLoadPolicy == LoadPolicy.DiscardChanges  && 
								(c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
						)
					)
				)
				{
					c.SuppressEntityEvents = true;
                    // JenisKas is the only column, and it is also the key. It is cast with no
                    // DBNull check, and the reader position is the enum value minus one.
                    c.JenisKas = (System.String)reader[((int)TbJenisKasColumn.JenisKas - 1)];
					// Keeping the original key equal to the loaded value lets an update locate the
					// stored row.
					c.OriginalJenisKas = c.JenisKas;
					// This is null when the entity factory is not used.
					c.EntityTrackingKey = key;
					// The loaded values become the baseline, so the entity is not seen as changed.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
                }
				
                // The instance is added whether or not it was overwritten.
                rows.Add(c);
            }
            return rows;
		}
		#endregion
		
		#region RefreshEntity	
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbJenisKas"/> object from the datasource.
		/// </summary>
		/// <param name="reader">An open <see cref="System.Data.IDataReader"/> from which to read the data.</param>
		/// <param name="entity">An instance of <see cref="AlneVan.Entities.TbJenisKas"/> to refresh.</param>
		public static void RefreshEntity(System.Data.IDataReader reader, AlneVan.Entities.TbJenisKas entity)
		{
            // Only the first row is used. An empty reader leaves the entity untouched.
            if (!reader.Read()) return;
			
            entity.JenisKas = (System.String)reader[((int)TbJenisKasColumn.JenisKas - 1)];
			// The original key is read by column name, the current value by position. Both must
			// refer to the same column.
			entity.OriginalJenisKas = (System.String)reader["JenisKas"];
			entity.AcceptChanges();
		}
		#endregion
			
		#region RefreshEntity	
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbJenisKas"/> object from the datasource.
		/// </summary>
		/// <param name="dataSet">The <see cref="System.Data.DataSet"/> object from which to get the data and update the entity.</param>
		/// <param name="entity">An instance of <see cref="AlneVan.Entities.TbJenisKas"/> to refresh.</param>
		public static void RefreshEntity(System.Data.DataSet dataSet, AlneVan.Entities.TbJenisKas entity)
		{
			// Takes the first row of the first table. An empty result throws.
			System.Data.DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.JenisKas = (System.String)dataRow["JenisKas"];
			entity.OriginalJenisKas = (System.String)dataRow["JenisKas"];
			// After the refresh, the entity counts as unchanged.
			entity.AcceptChanges();
		}
		#endregion	
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in the <see cref="IEntity"/> that is not 
		/// loaded by the regular Load() method call.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="AlneVan.Entities.TbJenisKas"/> object to load.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type of the child entities to included.</param> 
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <seealso cref="AlneVan.Entities.TbJenisKas"/>
		/// <seealso cref="AlneVan.Entities.TbJenisKasKey"/>
		/// <seealso cref="AbstractEntity"/>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbJenisKas entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if( entity == null )
			{
				return;
			}
			
			#region ChildPropertyCollections
			// Nothing is added to this dictionary, so no child loads run.
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			#endregion End ChildPropertyCollection loop
			
			deepHandles = null;	
			
			return;
		}
		#endregion	
			
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child property collections in the <see cref="IEntity"/> that is not 
		/// saved by the regular Save() method call.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="AlneVan.Entities.TbJenisKas"/> object to save.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type of the child entities to included.</param> 
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns false if entity is null, otherwise true.</returns>
		/// <seealso cref="AlneVan.Entities.TbJenisKas"/>
		/// <seealso cref="AlneVan.Entities.TbJenisKasKey"/>
		/// <seealso cref="AbstractEntity"/>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbJenisKas entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{	
			// Returns false for a null entity, and saves nothing.
			if (entity == null)
			{
				return false;
			}
			
				
			// A non-deleted entity is saved before any children.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			#region ChildPropertyCollections
		
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
						
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			#endregion End ChildPropertyCollection loop
						
			#region Save Source

			// A deleted entity is saved last, after any children.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			#endregion Save Source
			
			deepHandles = null;
			
			return true;
		}
		#endregion
		
		#endregion Misc Functions
	
	} // end class
	
	#region TbJenisKasProvider
	
	/// <summary>
	/// Represents a DataAccessLayer class that provides access to the Database.
	/// TbJenisKas for 3-Tier
	/// </summary>
	public abstract class TbJenisKasProviderBase : AlneVan.Data.Bases.TbJenisKasProviderBaseCore
	{
	} // end class
	#endregion
}
