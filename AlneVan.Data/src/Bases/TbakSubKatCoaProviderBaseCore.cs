using System;
using System.Data;
using System.Data.SqlTypes;
using System.Text;
using System.Collections.Generic;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

#region using...
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using AlneVan.Data;
using AlneVan.Entities;

#endregion

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbakSubKatCoaProviderBase"/> implementation.
	/// It exposes predefined extended datamethods based on the meta-data that NetTiers generates for you.
	///</summary>
	public abstract class TbakSubKatCoaProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbakSubKatCoa, AlneVan.Entities.TbakSubKatCoaKey>
	{		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on a composite key consisting of the 'NamaKategori, NamaSubKategori' columns.
		///</remarks>
		/// <causes>
		/// Delete based on a composite key referenced in one or many tables, 
		/// the composite key will first be added in another table composite column filled with the default value 'null'
		/// <br>and then the field 'is not nullable' will be updated in the table.</br> 
		/// Exemple of table definition: 
		/// <code> 
		/// CREATE TABLE FirstTable (
		///		Id INT, 
		///		Id_2 INT, 
		///		Id_3 INT, 
		///		PRIMARY KEY (Id, Id_2, Id_3)
		///	);
		/// CREATE TABLE SecondTable (
		///		Id INT, 
		///		Id_2 INT,
		///		Id_3 INT, 
		///		FOREIGN KEY (Id, Id_2, Id_3) REFERENCES FirstTable(Id, Id_2, Id_3) 
		///	);
		/// </code>
		/// In this example, the composite key Id, Id_2, Id_3 will be added in the table named before and it's value will be the default value 'null'
		/// <br>And then only the field Id_3 will be modified  such :</br> 
		/// <code> 
		/// CREATE TABLE SecondTable (
		///		Id INT, 
		///		Id_2 INT,
		///		Id_3 INT NULL,
		///		FOREIGN KEY (Id, Id_2, Id_3) 
		///	);
		///</code>
		///<seealso cref="EntityBase.Deleted"/>		
		///</causes>
		///<param name="_namaKategori"></param>
		///<param name="_namaSubKategori"></param>
		/// <returns>
		///		<c>true</c> if the row was successfully deleted.
		///		<br><c>false</c> if the row was already deleted, no error occures and the method exit smoothly (this means it is possible to call the Delete method many times for the same row).</br>
		/// </returns>
		/// <exception cref="AlneVan.Entities.EntityNotFoundException">
		/// The row was not found in the datasource.
		/// </exception>
		/// <exception cref="AlneVan.Entities.EntityAlreadyDeletedException">
		/// The Delete method was call on an entity already deleted and 
		/// the EntityBase.AllowMultiDelete property was set to 'false'.
		/// </exception>
		public bool Delete(string _namaKategori, string _namaSubKategori)
		{
			// A null transaction manager runs the delete without a caller-supplied transaction;
			// both key columns are required to pick out one row.
			return Delete(null, _namaKategori, _namaSubKategori);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource using a transaction.
		/// </summary>
		/// <remarks>
		/// Deletes based on a composite key consisting of the 'NamaKategori, NamaSubKategori' columns.
		///</remarks>
		/// <causes>
		/// Delete based on a composite key referenced in one or many tables, 
		/// the composite key will first be added in another table composite column filled with the default value 'null'
		/// <br>and then the field 'is not nullable' will be updated in the table.</br> 
		/// Exemple of table definition: 
		/// <code> 
		/// CREATE TABLE FirstTable (
		///		Id INT, 
		///		Id_2 INT, 
		///		Id_3 INT, 
		///		PRIMARY KEY (Id, Id_2, Id_3)
		///	);
		/// CREATE TABLE SecondTable (
		///		Id INT, 
		///		Id_2 INT,
		///		Id_3 INT, 
		///		FOREIGN KEY (Id, Id_2, Id_3) REFERENCES FirstTable(Id, Id_2, Id_3) 
		///	);
		/// </code>
		/// In this example, the composite key Id, Id_2, Id_3 will be added in the table named before and it's value will be the default value 'null'
		/// <br>And then only the field Id_3 will be modified  such :</br> 
		/// <code> 
		/// CREATE TABLE SecondTable (
		///		Id INT, 
		///		Id_2 INT,
		///		Id_3 INT NULL,
		///		FOREIGN KEY (Id, Id_2, Id_3) 
		///	);
		///</code>
		///<seealso cref="EntityBase.Deleted"/>		
		///</causes>
		///<param name="_namaKategori"></param>
		///<param name="_namaSubKategori"></param>
		/// <returns>
		///		<c>true</c> if the row was successfully deleted.
		///		<br><c>false</c> if the row was already deleted, no error occures and the method exit smoothly (this means it is possible to call the Delete method many times for the same row).</br>
		/// </returns>
		/// <exception cref="AlneVan.Entities.EntityNotFoundException">
		/// The row was not found in the datasource.
		/// </exception>
		/// <exception cref="AlneVan.Entities.EntityAlreadyDeletedException">
		/// The Delete method was call on an entity already deleted and 
		/// the EntityBase.AllowMultiDelete property was set to 'false'.
		/// </exception>
        public abstract bool Delete(TransactionManager transactionManager, string _namaKategori, string _namaSubKategori);
		
		/// <summary>
		/// 	Deletes a row from the DataSource using a transaction.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s).
		/// </remarks>
		/// <causes>
		/// Delete based on a composite key referenced in one or many tables, 
		/// the composite key will first be added in another table composite column filled with the default value 'null'
		/// <br>and then the field 'is not nullable' will be updated in the table.</br> 
		/// Exemple of table definition: 
		/// <code> 
		/// CREATE TABLE FirstTable (
		///		Id INT, 
		///		Id_2 INT, 
		///		Id_3 INT, 
		///		PRIMARY KEY (Id, Id_2, Id_3)
		///	);
		/// CREATE TABLE SecondTable (
		///		Id INT, 
		///		Id_2 INT,
		///		Id_3 INT, 
		///		FOREIGN KEY (Id, Id_2, Id_3) REFERENCES FirstTable(Id, Id_2, Id_3) 
		///	);
		/// </code>
		/// In this example, the composite key Id, Id_2, Id_3 will be added in the table named before and it's value will be the default value 'null'
		/// <br>And then only the field Id_3 will be modified  such :</br> 
		/// <code> 
		/// CREATE TABLE SecondTable (
		///		Id INT, 
		///		Id_2 INT,
		///		Id_3 INT NULL,
		///		FOREIGN KEY (Id, Id_2, Id_3) 
		///	);
		///</code>
		///<seealso cref="EntityBase.Deleted"/>		
		/// </causes>
		/// <param name="key"><see cref="AlneVan.Entities.TbakSubKatCoa"/> Primary Key.</param>
		/// <returns>
		///		<c>true</c> if the row was successfully deleted.
		///		<br><c>false</c> if the row was already deleted, no error occures and the method exit smoothly (this means it is possible to call the Delete method many times for the same row).</br>
		/// </returns>
		/// <exception cref="AlneVan.Entities.EntityNotFoundException">
		/// The row was not found in the datasource.
		/// </exception>
		/// <exception cref="AlneVan.Entities.EntityAlreadyDeletedException">
		/// The Delete method was call on an entity already deleted and 
		/// the EntityBase.AllowMultiDelete property was set to 'false'.
		/// </exception>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbakSubKatCoaKey key)
		{
		    // The primary key is composite, so both NamaKategori and NamaSubKategori are unwrapped
		    // in that order to match the abstract delete.
		    return Delete(transactionManager, key.NamaKategori, key.NamaSubKategori);
		}
        
				#endregion Delete Methods
		
		#region Get By Primary Key Functions

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbakSubKatCoa"/> class.</returns>
		public override AlneVan.Entities.TbakSubKatCoa Get(TransactionManager transactionManager, AlneVan.Entities.TbakSubKatCoaKey key, int start, int pageLength)
		{
			// The primary key maps to the PK_tbakSubKatCoa index lookup, and paging arguments are
			// passed through unchanged.
			return GetByNamaKategoriNamaSubKategori(transactionManager, key.NamaKategori, key.NamaSubKategori, start, pageLength);
		}

		#endregion
        
				#region Get By Index Functions
		
        #region GetByNamaKategoriNamaSubKategori

        /// <summary>
		///	Gets rows from the datasource based on the PK_tbakSubKatCoa index.
		/// </summary>
		/// <param name="_namaKategori"></param>
		/// <param name="_namaSubKategori"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbakSubKatCoa"/> class.</returns>		
		public AlneVan.Entities.TbakSubKatCoa GetByNamaKategoriNamaSubKategori(string _namaKategori, string _namaSubKategori, int start, int pageLength)
		{
			// The out count is not needed by this overload, so the placeholder -1 is discarded.
			int count = -1;
			return GetByNamaKategoriNamaSubKategori(null,_namaKategori, _namaSubKategori, start, pageLength, out count);
		}

		/// <summary>
		///	Gets rows from the datasource based on the PK_tbakSubKatCoa index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_namaKategori"></param>
		/// <param name="_namaSubKategori"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbakSubKatCoa"/> class.</returns>		
		public AlneVan.Entities.TbakSubKatCoa GetByNamaKategoriNamaSubKategori(TransactionManager transactionManager, string _namaKategori, string _namaSubKategori, int start, int pageLength)
		{
			int count = -1;
			return GetByNamaKategoriNamaSubKategori(transactionManager,_namaKategori, _namaSubKategori, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the PK_tbakSubKatCoa index.
		/// </summary>
		/// <param name="_namaKategori"></param>
		/// <param name="_namaSubKategori"></param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbakSubKatCoa"/> class.</returns>		
		public AlneVan.Entities.TbakSubKatCoa GetByNamaKategoriNamaSubKategori(string _namaKategori, string _namaSubKategori)
		{
			int count = -1;
			// Offset 0 and int.MaxValue request every match; because this is the primary-key
			// index, at most one row comes back.
			return GetByNamaKategoriNamaSubKategori(null,_namaKategori, _namaSubKategori, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_tbakSubKatCoa index.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbakSubKatCoa"/> class.</returns>
		public AlneVan.Entities.TbakSubKatCoa GetByNamaKategoriNamaSubKategori(string _namaKategori, string _namaSubKategori, int start, int pageLength, out int count)
		{
			// Same lookup with a null transaction manager, keeping the total count for the caller.
			return GetByNamaKategoriNamaSubKategori(null, _namaKategori, _namaSubKategori, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the PK_tbakSubKatCoa index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_namaKategori"></param>
		/// <param name="_namaSubKategori"></param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbakSubKatCoa"/> class.</returns>		
		public AlneVan.Entities.TbakSubKatCoa GetByNamaKategoriNamaSubKategori(TransactionManager transactionManager, string _namaKategori, string _namaSubKategori)
		{
			int count = -1;
			// Reads all matching rows inside the given transaction and drops the count.
			return GetByNamaKategoriNamaSubKategori(transactionManager,_namaKategori, _namaSubKategori, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_tbakSubKatCoa index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbakSubKatCoa"/> class.</returns>
		public abstract AlneVan.Entities.TbakSubKatCoa GetByNamaKategoriNamaSubKategori(TransactionManager transactionManager, string _namaKategori, string _namaSubKategori, int start, int pageLength, out int count);

        #endregion
                				
		#endregion
			
		#region Fill Methods
		
		/// <summary>
		/// 	Fill a TList&lt;TbakSubKatCoa&gt; From a DataReader.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> instance</param>
		/// <param name="rows"><see cref="TList&lt;TbakSubKatCoa&gt;"/> instance</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>
		/// Internal use.
		/// </remarks>
		public static TList<TbakSubKatCoa> Fill(IDataReader reader, TList<TbakSubKatCoa> rows, int start, int pageLength)
		{
		    // Provider settings are captured once so the whole page is built under the same
		    // factory, tracking and load policy.
		    NetTiersProvider currentProvider = DataRepository.Provider;
		    bool useEntityFactory = currentProvider.UseEntityFactory;
		    bool enableEntityTracking = currentProvider.EnableEntityTracking;
		    LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
		
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Client-side paging: skips start rows and returns the list unchanged if the
				// reader runs out before reaching them.
				if (!reader.Read())
				{
					return rows; // not enough rows, just return
				}
			}
			// Takes at most pageLength rows after the skip and stops early when the reader is
			// exhausted.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read()) 
				{
					break; // we are done
				}
				string key = null;
		
				TbakSubKatCoa c = null;
				if (useEntityFactory)
				{
					// The tracking key joins the type name and both key columns with bars, for
					// example TbakSubKatCoa|Aset|Kas; null parts become empty segments.
					key = new System.Text.StringBuilder("TbakSubKatCoa")
					.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[0]).Append("|").Append((reader.IsDBNull(1))?string.Empty:(System.String)reader[1]).ToString();
					// With tracking on, rows with the same two key values resolve to one shared
					// cached entity.
					c = EntityManager.LocateOrCreate<TbakSubKatCoa>(
					key.ToString(), 
					"TbakSubKatCoa", 
					currentProvider.EntityCreationalFactoryType, 
					currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new TbakSubKatCoa();
				}
		        // Fields are overwritten only when that cannot lose edits: tracking off, a newly
		        // added entity, PreserveChanges with an unchanged entity, or DiscardChanges with
		        // an unchanged or changed one.
		        if (!enableEntityTracking ||
                    c.EntityState == EntityState.Added ||
                    (enableEntityTracking &&
                    (
                        (currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged ||
                        currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))

                    )))
				{
					c.SuppressEntityEvents = true;
					// Both key columns are cast without a null check, so a DBNull in either one
					// throws here.
					c.NamaKategori = (System.String)reader[0];
					// Keeping the original key values lets an update locate the row after the key
					// properties are edited.
					c.OriginalNamaKategori = c.NamaKategori;
					c.NamaSubKategori = (System.String)reader[1];
					c.OriginalNamaSubKategori = c.NamaSubKategori;
					c.EntityTrackingKey = key;
			 		// Accepts the loaded state so nothing is seen as pending for the next save.
			 		c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
		        // The entity is added even when its fields were left alone under the load policy.
		        rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbakSubKatCoa"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/></param>
		/// <param name="entity"><see cref="AlneVan.Entities.TbakSubKatCoa"/> object.</param>
        /// <remarks>Internal method</remarks>
		public static void RefreshEntity(IDataReader reader, TbakSubKatCoa entity)
		{
			// An empty reader leaves the entity unchanged.
			if (!reader.Read()) return;
			
			entity.NamaKategori = (System.String)reader[0];
			// The original values are read by column name while the current ones use ordinals 0
			// and 1, so the column order and the names must both match.
			entity.OriginalNamaKategori = (System.String)reader["NamaKategori"];
			entity.NamaSubKategori = (System.String)reader[1];
			entity.OriginalNamaSubKategori = (System.String)reader["NamaSubKategori"];
			// Makes the reloaded values the unchanged baseline.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbakSubKatCoa"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance</param>
		/// <param name="entity"><see cref="AlneVan.Entities.TbakSubKatCoa"/> object.</param>
        /// <remarks>Internal method</remarks>
		public static void RefreshEntity(DataSet dataSet, TbakSubKatCoa entity)
		{
            // Uses only the first row of the first table; an empty result throws here.
            DataRow dataRow = dataSet.Tables[0].Rows[0];
            //column name - [NamaKategori]
            entity.NamaKategori = (System.String)dataRow["NamaKategori"];
            entity.OriginalNamaKategori = (System.String)dataRow["NamaKategori"];
            //column name - [NamaSubKategori]
            entity.NamaSubKategori = (System.String)dataRow["NamaSubKategori"];
            entity.OriginalNamaSubKategori = (System.String)dataRow["NamaSubKategori"];
			// Clears the change state after copying both key columns.
			entity.AcceptChanges();
		}
		#endregion	
		
		#region DeepLoad Methods
				
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections to a certain level provided by the <see cref="DeepLoadType"/>.
		/// Warning : Deep Loading an Entity is very expensive !
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="AlneVan.Entities.TbakSubKatCoa"/> object.</param>
		/// <param name="deep">Boolean. True to deep load down the  <see cref="IEntity"/> hierachy. False will deep load only the first level.</param>
		/// <param name="deepLoadType">Type of the values used for deep loading.</param>
		/// <param name="childTypes"><see cref="System.Type"/> array of the different entities to include.</param>
		/// <param name="innerList"><see cref="DeepSession"/> collection of deep loaded entities in session to prevent duplicate fetch.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbakSubKatCoa entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is silently skipped.
			if (entity == null)
			{
				return;
			}

			// This entity registers no child relations, so the loop below never runs.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
	
			// Call Deep Load for all child entities given a deephandle
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);
			// reset
			deepHandles = null;
		}
		
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the TbakSubKatCoa object with criteria based of the child 
		/// collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// The default <see cref="AlneVan.Entities.TbakSubKatCoa.DeepSaveType"/> setting is <c>DeepSaveType.IncludeChildren</c>. You can override it by passing in the appropropriate value.
		/// <para>Use this method to Save the Entity and all the loaded <see cref="System.Collections.Generic.List{T}"/> items in its property collections to a certain level provided by the <see cref="DeepSaveType"/>.</para>
		/// <remarks>Warning : Deep Saving an Entity is very expensive !</remarks>
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="AlneVan.Entities.TbakSubKatCoa"/> object.</param>
		/// <param name="deepSaveType">Type of the values used for deep saving.</param>
		/// <param name="childTypes"><see cref="System.Type"/> array of the different entities to include.</param>
		/// <param name="innerList"><see cref="DeepSession"/> collection of deep loaded entities in session to prevent duplicate fetch.</param>
		/// <returns>Returns true on success or false on failure.</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbakSubKatCoa entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false.
			if (entity == null)
			{
				return false;
			}
			
			// Save Root Entity through Provider, instead of direct calling Save() Method
			// Call the Save() method so Entity child only save collection can be implemented if enable
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);

			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			// Returns true once the root has been saved, since no child saves are registered.
			deepHandles = null;
			return true;
		}

		#endregion	
	} // end class
} // end namespace
