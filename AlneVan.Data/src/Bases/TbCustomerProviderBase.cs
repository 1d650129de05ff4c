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
	/// The base class for <see cref="TbCustomerProvider"/> that 
	/// provides methods to interface with the datasource.
	///</summary>	
	public abstract class TbCustomerProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbCustomer, AlneVan.Entities.TbCustomerKey>
	{	
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCustomer">. Primary Key.</param>
        /// <remarks>Deletes based on a primary key(s).</remarks>
        /// <returns>Returns true if operation is successful.</returns>		
		public abstract bool Delete(TransactionManager transactionManager, string _idCustomer);
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">a primary key.</param>
        /// <remarks>Deletes based on a primary key(s).</remarks>
        /// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbCustomerKey key)
		{			
			// Unwraps the key and passes the transaction manager through unchanged.
			return Delete(transactionManager, key.IdCustomer);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		///</summary>
		///<remarks>
		/// 	Deletes based on a primary key(s).
		///</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		/// <param name="_idCustomer">. Primary Key.</param>
		public bool Delete(string _idCustomer)
		{
			// A null transaction manager means the delete runs without a caller-supplied
			// transaction.
			return Delete(null, _idCustomer);
		}
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		///</summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="TbCustomerKey"/> instance that represents the primary key of the object to retrieve.</param>
        /// <remarks>Select based on a primary key for the CustomerProvider object</remarks>
		/// <returns>Instance of the object that is related to the primary key.</returns>
		public override AlneVan.Entities.TbCustomer Get(TransactionManager transactionManager, AlneVan.Entities.TbCustomerKey key, int start, int pageLength)
		{
			// The key lookup passes start and pageLength through to the full overload.
			return GetByIdCustomer(transactionManager, key.IdCustomer, start, pageLength);
		}

		/// <summary>
		/// 	Gets a row from the datasource based on the primary key.
		/// </summary>
		/// <param name="_idCustomer"></param> 
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbCustomer"/> class.</returns>
		public AlneVan.Entities.TbCustomer GetByIdCustomer(string _idCustomer)
		{
			// The total count is not returned to the caller. Start 0 with int.MaxValue asks for
			// every matching row.
			int count = -1;
			return GetByIdCustomer(_idCustomer, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on the primary key.
		/// </summary>
		/// <param name="_idCustomer"></param>
		/// <param name="start">skip the first 'n' rows.</param>
		/// <param name="pageLength">retrieve 'n' rows.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbCustomer"/> class.</returns>
		public AlneVan.Entities.TbCustomer GetByIdCustomer(string _idCustomer, int start, int pageLength)
		{
			int count = -1;
			return GetByIdCustomer(null, _idCustomer, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets a row from the datasource based on the primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCustomer"></param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbCustomer"/> class.</returns>
		public AlneVan.Entities.TbCustomer GetByIdCustomer(TransactionManager transactionManager, string _idCustomer)
		{
			int count = -1;
			return GetByIdCustomer(transactionManager, _idCustomer, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on the primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCustomer"></param>
		/// <param name="start">skip the first 'n' rows.</param>
		/// <param name="pageLength">retrieve 'n' rows.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbCustomer"/> class.</returns>
		public AlneVan.Entities.TbCustomer GetByIdCustomer(TransactionManager transactionManager, string _idCustomer, int start, int pageLength)
		{
			int count = -1;
			return GetByIdCustomer(transactionManager, _idCustomer, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on the primary key.
		/// </summary>
		/// <param name="_idCustomer"></param>
		/// <param name="start">skip the first 'n' rows.</param>
		/// <param name="pageLength">retrieve 'n' rows.</param>
		/// <param name="count">number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbCustomer"/> class.</returns>
		public AlneVan.Entities.TbCustomer GetByIdCustomer(string _idCustomer, int start, int pageLength, out int count)
		{
			// A null transaction manager means the query runs outside any caller transaction.
			return GetByIdCustomer(null, _idCustomer, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on the primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCustomer"></param>
		/// <param name="start">skip the first 'n' rows.</param>
		/// <param name="pageLength">retrieve 'n' rows.</param>
		/// <param name="count">number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbCustomer"/> class.</returns>
		public abstract AlneVan.Entities.TbCustomer GetByIdCustomer(TransactionManager transactionManager, string _idCustomer, int start, int pageLength, out int count);
		#endregion

		#region Get By Foreign Key Functions
		#endregion
		
		#region Misc Functions
			
		#region Fill
		/// <summary>
		/// Fill a TList&lt;TbCustomer&gt; From a dataReader with the specified pagesize and return pagecount
		/// Update/Delete/Insert will not work on list
		///</summary>
		/// <param name="reader">dataReader to read data from. Read() will automatically called on reader</param>
		/// <param name="rows">TList to fill. TList&lt;TbCustomer&gt; instance</param>
		/// <param name="start">row number to start from. Use in case  you want to paged data</param>
		/// <param name="pageLength">number of rows to return. Use in case you want to paged data</param>
		/// <remarks>Use this method when you are working with dataReader. This method doesn't dispose/close dataReader object</remarks>
		public static AlneVan.Entities.TList<AlneVan.Entities.TbCustomer> Fill(IDataReader reader, AlneVan.Entities.TList<AlneVan.Entities.TbCustomer> rows, int start, int pageLength)
		{
            // Provider settings are read once, before any row is read, so every row in this call
            // follows the same factory, tracking and load-policy rules.
            NetTiersProvider currentProvider= DataRepository.Provider;
            bool useEntityFactory = currentProvider.UseEntityFactory;
            bool enableEntityTracking = currentProvider.EnableEntityTracking;
            LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
									
            // Skips the first start rows. If the reader runs out first, rows is returned with
            // nothing added. With start 0 the loop does not run.
            for (int i = 0; i < start; i++) //skip
            {
                if (!reader.Read()) return (rows);
            }
            // Reads at most pageLength rows. The loop stops early when the reader is exhausted, so
            // a short last page is normal.
            for (int i = 0; i < pageLength; i++) //read
            {
                if (!reader.Read()) break;
				
				string key = null;
				
				AlneVan.Entities.TbCustomer c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a pipe, then column 0 as text, for
					// example "TbCustomer|C001". A null in column 0 gives "TbCustomer|", so all
					// such rows share one key.
					key = new System.Text.StringBuilder("TbCustomer")
					.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[0]).ToString();
					// Returns the instance already tracked under this key, if there is one. The
					// state check below decides whether its values are overwritten.
					c = AlneVan.Entities.EntityManager.LocateOrCreate<AlneVan.Entities.TbCustomer>(
					key.ToString(), 
					"TbCustomer",
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new AlneVan.Entities.TbCustomer();
				}		
				
				// Overwrites the instance when tracking is off, when it is newly added, or when
				// the load policy allows it. PreserveChanges allows only Unchanged. DiscardChanges
				// allows Unchanged or Changed. Any other state keeps the caller's edits.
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
					// Property-change events are turned off while the fields are copied, so
					// listeners do not see each column as a separate edit.
					c.SuppressEntityEvents = true;
                    // The key column is cast with no DBNull check, so a null IdCustomer here
                    // throws an InvalidCastException.
                    c.IdCustomer = (System.String)reader[((int)TbCustomerColumn.IdCustomer - 1)];
					// The original key must match the loaded key so a later update can find the
					// row by its stored key.
					c.OriginalIdCustomer = c.IdCustomer;
                    // Reader positions are the column enum value minus one, because the enum
                    // counts from 1 and reader ordinals count from 0.
                    c.NoKtp = (reader.IsDBNull(((int)TbCustomerColumn.NoKtp - 1)))?null:(System.String)reader[((int)TbCustomerColumn.NoKtp - 1)];
                    c.Nama = (reader.IsDBNull(((int)TbCustomerColumn.Nama - 1)))?null:(System.String)reader[((int)TbCustomerColumn.Nama - 1)];
                    c.Alamat = (reader.IsDBNull(((int)TbCustomerColumn.Alamat - 1)))?null:(System.String)reader[((int)TbCustomerColumn.Alamat - 1)];
                    c.Sales = (reader.IsDBNull(((int)TbCustomerColumn.Sales - 1)))?null:(System.String)reader[((int)TbCustomerColumn.Sales - 1)];
                    c.NamaToko = (reader.IsDBNull(((int)TbCustomerColumn.NamaToko - 1)))?null:(System.String)reader[((int)TbCustomerColumn.NamaToko - 1)];
                    c.AlamatToko = (reader.IsDBNull(((int)TbCustomerColumn.AlamatToko - 1)))?null:(System.String)reader[((int)TbCustomerColumn.AlamatToko - 1)];
                    c.NoTelp = (reader.IsDBNull(((int)TbCustomerColumn.NoTelp - 1)))?null:(System.String)reader[((int)TbCustomerColumn.NoTelp - 1)];
                    c.Nofax = (reader.IsDBNull(((int)TbCustomerColumn.Nofax - 1)))?null:(System.String)reader[((int)TbCustomerColumn.Nofax - 1)];
                    c.NoTelpToko = (reader.IsDBNull(((int)TbCustomerColumn.NoTelpToko - 1)))?null:(System.String)reader[((int)TbCustomerColumn.NoTelpToko - 1)];
                    c.Email = (reader.IsDBNull(((int)TbCustomerColumn.Email - 1)))?null:(System.String)reader[((int)TbCustomerColumn.Email - 1)];
                    c.Bank = (reader.IsDBNull(((int)TbCustomerColumn.Bank - 1)))?null:(System.String)reader[((int)TbCustomerColumn.Bank - 1)];
                    c.NoRekening = (reader.IsDBNull(((int)TbCustomerColumn.NoRekening - 1)))?null:(System.String)reader[((int)TbCustomerColumn.NoRekening - 1)];
                    c.AtasNama = (reader.IsDBNull(((int)TbCustomerColumn.AtasNama - 1)))?null:(System.String)reader[((int)TbCustomerColumn.AtasNama - 1)];
                    c.Status = (reader.IsDBNull(((int)TbCustomerColumn.Status - 1)))?null:(System.String)reader[((int)TbCustomerColumn.Status - 1)];
					// This is null when the entity factory is not used, because no key was built.
					c.EntityTrackingKey = key;
					// Marks the freshly loaded values as unchanged, so a later save does not treat
					// them as edits.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
                }
				
                // The instance is added even when the state check skipped the overwrite, so the
                // list can hold a tracked entity that still carries pending changes.
                rows.Add(c);
            }
            return rows;
		}
		#endregion
		
		#region RefreshEntity	
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbCustomer"/> object from the datasource.
		/// </summary>
		/// <param name="reader">An open <see cref="System.Data.IDataReader"/> from which to read the data.</param>
		/// <param name="entity">An instance of <see cref="AlneVan.Entities.TbCustomer"/> to refresh.</param>
		public static void RefreshEntity(System.Data.IDataReader reader, AlneVan.Entities.TbCustomer entity)
		{
            // Reads only the first row. An empty reader leaves the entity as it was, with no
            // AcceptChanges.
            if (!reader.Read()) return;
			
            entity.IdCustomer = (System.String)reader[((int)TbCustomerColumn.IdCustomer - 1)];
			// The original key is read by column name, while IdCustomer is read by position. Both
			// must point to the same column.
			entity.OriginalIdCustomer = (System.String)reader["IDCustomer"];
            entity.NoKtp = (reader.IsDBNull(((int)TbCustomerColumn.NoKtp - 1)))?null:(System.String)reader[((int)TbCustomerColumn.NoKtp - 1)];
            entity.Nama = (reader.IsDBNull(((int)TbCustomerColumn.Nama - 1)))?null:(System.String)reader[((int)TbCustomerColumn.Nama - 1)];
            entity.Alamat = (reader.IsDBNull(((int)TbCustomerColumn.Alamat - 1)))?null:(System.String)reader[((int)TbCustomerColumn.Alamat - 1)];
            entity.Sales = (reader.IsDBNull(((int)TbCustomerColumn.Sales - 1)))?null:(System.String)reader[((int)TbCustomerColumn.Sales - 1)];
            entity.NamaToko = (reader.IsDBNull(((int)TbCustomerColumn.NamaToko - 1)))?null:(System.String)reader[((int)TbCustomerColumn.NamaToko - 1)];
            entity.AlamatToko = (reader.IsDBNull(((int)TbCustomerColumn.AlamatToko - 1)))?null:(System.String)reader[((int)TbCustomerColumn.AlamatToko - 1)];
            entity.NoTelp = (reader.IsDBNull(((int)TbCustomerColumn.NoTelp - 1)))?null:(System.String)reader[((int)TbCustomerColumn.NoTelp - 1)];
            entity.Nofax = (reader.IsDBNull(((int)TbCustomerColumn.Nofax - 1)))?null:(System.String)reader[((int)TbCustomerColumn.Nofax - 1)];
            entity.NoTelpToko = (reader.IsDBNull(((int)TbCustomerColumn.NoTelpToko - 1)))?null:(System.String)reader[((int)TbCustomerColumn.NoTelpToko - 1)];
            entity.Email = (reader.IsDBNull(((int)TbCustomerColumn.Email - 1)))?null:(System.String)reader[((int)TbCustomerColumn.Email - 1)];
            entity.Bank = (reader.IsDBNull(((int)TbCustomerColumn.Bank - 1)))?null:(System.String)reader[((int)TbCustomerColumn.Bank - 1)];
            entity.NoRekening = (reader.IsDBNull(((int)TbCustomerColumn.NoRekening - 1)))?null:(System.String)reader[((int)TbCustomerColumn.NoRekening - 1)];
            entity.AtasNama = (reader.IsDBNull(((int)TbCustomerColumn.AtasNama - 1)))?null:(System.String)reader[((int)TbCustomerColumn.AtasNama - 1)];
            entity.Status = (reader.IsDBNull(((int)TbCustomerColumn.Status - 1)))?null:(System.String)reader[((int)TbCustomerColumn.Status - 1)];
			entity.AcceptChanges();
		}
		#endregion
			
		#region RefreshEntity	
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbCustomer"/> object from the datasource.
		/// </summary>
		/// <param name="dataSet">The <see cref="System.Data.DataSet"/> object from which to get the data and update the entity.</param>
		/// <param name="entity">An instance of <see cref="AlneVan.Entities.TbCustomer"/> to refresh.</param>
		public static void RefreshEntity(System.Data.DataSet dataSet, AlneVan.Entities.TbCustomer entity)
		{
			// Uses only the first row of the first table. An empty table throws instead of
			// returning.
			System.Data.DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdCustomer = (System.String)dataRow["IDCustomer"];
			entity.OriginalIdCustomer = (System.String)dataRow["IDCustomer"];
			entity.NoKtp = Convert.IsDBNull(dataRow["NoKTP"]) ? null : (System.String)dataRow["NoKTP"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.Alamat = Convert.IsDBNull(dataRow["Alamat"]) ? null : (System.String)dataRow["Alamat"];
			entity.Sales = Convert.IsDBNull(dataRow["Sales"]) ? null : (System.String)dataRow["Sales"];
			entity.NamaToko = Convert.IsDBNull(dataRow["NamaToko"]) ? null : (System.String)dataRow["NamaToko"];
			entity.AlamatToko = Convert.IsDBNull(dataRow["AlamatToko"]) ? null : (System.String)dataRow["AlamatToko"];
			entity.NoTelp = Convert.IsDBNull(dataRow["NoTelp"]) ? null : (System.String)dataRow["NoTelp"];
			// The column name here is "NOFAX", while the property is Nofax.
			entity.Nofax = Convert.IsDBNull(dataRow["NOFAX"]) ? null : (System.String)dataRow["NOFAX"];
			entity.NoTelpToko = Convert.IsDBNull(dataRow["NoTelpToko"]) ? null : (System.String)dataRow["NoTelpToko"];
			entity.Email = Convert.IsDBNull(dataRow["Email"]) ? null : (System.String)dataRow["Email"];
			entity.Bank = Convert.IsDBNull(dataRow["Bank"]) ? null : (System.String)dataRow["Bank"];
			entity.NoRekening = Convert.IsDBNull(dataRow["NoRekening"]) ? null : (System.String)dataRow["NoRekening"];
			entity.AtasNama = Convert.IsDBNull(dataRow["AtasNama"]) ? null : (System.String)dataRow["AtasNama"];
			entity.Status = Convert.IsDBNull(dataRow["Status"]) ? null : (System.String)dataRow["Status"];
			// Accepting changes after the copy leaves the refreshed entity in the Unchanged state.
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
		/// <param name="entity">The <see cref="AlneVan.Entities.TbCustomer"/> object to load.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type of the child entities to included.</param> 
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <seealso cref="AlneVan.Entities.TbCustomer"/>
		/// <seealso cref="AlneVan.Entities.TbCustomerKey"/>
		/// <seealso cref="AbstractEntity"/>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbCustomer entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, with no exception.
			if( entity == null )
			{
				return;
			}
			
			#region ChildPropertyCollections
			// The dictionary is never filled, so the loop does nothing. TbCustomer has no child
			// collections to load.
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
		/// <param name="entity">The <see cref="AlneVan.Entities.TbCustomer"/> object to save.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type of the child entities to included.</param> 
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns false if entity is null, otherwise true.</returns>
		/// <seealso cref="AlneVan.Entities.TbCustomer"/>
		/// <seealso cref="AlneVan.Entities.TbCustomerKey"/>
		/// <seealso cref="AbstractEntity"/>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbCustomer entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{	
			// A null entity returns false and saves nothing.
			if (entity == null)
			{
				return false;
			}
			
				
			// Entities not marked as deleted are saved before any children, so children can refer
			// to a row that already exists.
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

			// Entities marked as deleted are saved after the children, so dependent rows go first.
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
	
	#region TbCustomerProvider
	
	/// <summary>
	/// Represents a DataAccessLayer class that provides access to the Database.
	/// TbCustomer for 3-Tier
	/// </summary>
	public abstract class TbCustomerProviderBase : AlneVan.Data.Bases.TbCustomerProviderBaseCore
	{
	} // end class
	#endregion
}
