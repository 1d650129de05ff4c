using System;
using System.Data;
using System.Data.SqlTypes;
using System.Text;
using System.Collections.Generic;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

#region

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
	/// This class is the base class for any <see cref="TbPenjualanCabangProviderBase"/> implementation.
	/// It exposes predefined extended datamethods based on the meta-data that NetTiers generates for you.
	///</summary>
	public abstract class TbPenjualanCabangProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbPenjualanCabang, AlneVan.Entities.TbPenjualanCabangKey>
	{		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on a composite key consisting of the 'IDTrx' column.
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
		///<param name="_idTrx"></param>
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
		public bool Delete(string _idTrx)
		{
			// Passing null as the transaction manager means the delete runs outside any
			// caller-supplied transaction; the abstract overload decides how that is handled.
			return Delete(null, _idTrx);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource using a transaction.
		/// </summary>
		/// <remarks>
		/// Deletes based on a composite key consisting of the 'IDTrx' column.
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
		///<param name="_idTrx"></param>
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
		public abstract bool Delete(TransactionManager transactionManager, string _idTrx);
		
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
		/// <param name="key"><see cref="AlneVan.Entities.TbPenjualanCabang"/> Primary Key.</param>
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
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbPenjualanCabangKey key)
		{
		    // The primary key of this entity is the single IDTrx column, so the key object is
		    // unwrapped to that one string before calling the abstract delete.
		    return Delete(transactionManager, key.IdTrx);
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
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbPenjualanCabang"/> class.</returns>
		public override AlneVan.Entities.TbPenjualanCabang Get(TransactionManager transactionManager, AlneVan.Entities.TbPenjualanCabangKey key, int start, int pageLength)
		{
			// Lookup by primary key goes through the IDTrx unique index, so start and pageLength
			// are passed on unchanged and the total count is discarded.
			return GetByIdTrx(transactionManager, key.IdTrx, start, pageLength);
		}

		#endregion
        
				#region Get By Index Functions
		
		/// <summary>
		///	Gets rows from the datasource based on the UIX_TbPenjualanCabang_IDTrx index.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbPenjualanCabang"/> class.</returns>		
		public AlneVan.Entities.TbPenjualanCabang GetByIdTrx(string _idTrx, int start, int pageLength)
		{
			// The count is an out parameter the caller does not need here; the initial -1 is
			// overwritten by the abstract overload.
			int count = -1;
			return GetByIdTrx(null,_idTrx, start, pageLength, out count);
		}

		/// <summary>
		///	Gets rows from the datasource based on the UIX_TbPenjualanCabang_IDTrx index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbPenjualanCabang"/> class.</returns>		
		public AlneVan.Entities.TbPenjualanCabang GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTrx(transactionManager,_idTrx, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the UIX_TbPenjualanCabang_IDTrx index.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbPenjualanCabang"/> class.</returns>		
		public AlneVan.Entities.TbPenjualanCabang GetByIdTrx(string _idTrx)
		{
			int count = -1;
			// Start 0 with a page length of int.MaxValue asks for every matching row; since IDTrx
			// is a unique index that is at most one row.
			return GetByIdTrx(null,_idTrx, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the UIX_TbPenjualanCabang_IDTrx index.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbPenjualanCabang"/> class.</returns>
		public AlneVan.Entities.TbPenjualanCabang GetByIdTrx(string _idTrx, int start, int pageLength, out int count)
		{
			// Same as the transactional overload but with a null transaction manager, while still
			// handing the total row count back to the caller.
			return GetByIdTrx(null, _idTrx, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the UIX_TbPenjualanCabang_IDTrx index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx"></param>
		/// <returns>Returns an instance of the <see cref="AlneVan.Entities.TbPenjualanCabang"/> class.</returns>		
		public AlneVan.Entities.TbPenjualanCabang GetByIdTrx(TransactionManager transactionManager, string _idTrx)
		{
			int count = -1;
			// Reads from offset 0 with no practical page limit inside the given transaction; the
			// count result is dropped.
			return GetByIdTrx(transactionManager,_idTrx, 0, int.MaxValue, out count);
		}
		
		#endregion

        #region GetByIdTrx

        ///<summary>
        ///	Gets rows from the datasource based on the UIX_TbPenjualanCabang_IDTrx index.
        ///</summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idTrx"></param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        ///<returns>Returns an instance of the <see cref="AlneVan.Entities.TbPenjualanCabang"/> class.</returns>
        public abstract AlneVan.Entities.TbPenjualanCabang GetByIdTrx(TransactionManager transactionManager, System.String _idTrx, int start, int pageLength, out int count);


	
		#endregion
			
		#region Fill Methods
		
		/// <summary>
		/// 	Fill a TList&lt;TbPenjualanCabang&gt; From a DataReader.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> instance</param>
		/// <param name="rows"><see cref="TList&lt;TbPenjualanCabang&gt;"/> instance</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>
		/// Internal use.
		/// </remarks>
		public static TList<TbPenjualanCabang> Fill(IDataReader reader, TList<TbPenjualanCabang> rows, int start, int pageLength)
		{
		    // Provider settings are read once before the loop so every row in this page is built
		    // under the same factory, tracking and load policy.
		    NetTiersProvider currentProvider = DataRepository.Provider;
		    bool useEntityFactory = currentProvider.UseEntityFactory;
		    bool enableEntityTracking = currentProvider.EnableEntityTracking;
		    LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
		
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skips the first start rows one by one because paging is done on the client; if
				// the reader runs out first, the list comes back unchanged.
				if (!reader.Read())
				{
					return rows; // not enough rows, just return
				}
			}
			// Reads at most pageLength rows after the skipped ones; for example start 20 and
			// pageLength 10 yields rows 21 to 30 when they exist.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read()) 
				{
					break; // we are done
				}
				// The tracking key stays null when the entity factory is off, and that null is
				// what gets stored as EntityTrackingKey below.
				string key = null;
		
				TbPenjualanCabang c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name and the IDTrx value joined by a bar, for
					// example TbPenjualanCabang|T001; a null IDTrx turns into an empty segment.
					key = new System.Text.StringBuilder("TbPenjualanCabang")
					.Append("|").Append((reader.IsDBNull(0))?string.Empty:(System.String)reader[0]).ToString();
					// With tracking on, an entity already cached under the same key may be
					// returned instead of a new one, so two rows with the same IDTrx share one
					// object.
					c = EntityManager.LocateOrCreate<TbPenjualanCabang>(
					key.ToString(), 
					"TbPenjualanCabang", 
					currentProvider.EntityCreationalFactoryType, 
					currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new TbPenjualanCabang();
				}
		        // Columns are copied only when overwriting cannot lose pending edits: tracking is
		        // off, the entity is newly added, PreserveChanges and the entity is unchanged, or
		        // DiscardChanges and the entity is unchanged or changed. Otherwise the cached
		        // entity is added as it stands.
		        if (!enableEntityTracking ||
                    c.EntityState == EntityState.Added ||
                    (enableEntityTracking &&
                    (
                        (currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged ||
                        currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))

                    )))
				{
					// Entity events are held back while the fields are assigned so that loading
					// does not raise change notifications for every column.
					c.SuppressEntityEvents = true;
					// IDTrx is cast without a null check, so a DBNull in column 0 throws here even
					// though the tracking key above tolerated it.
					c.IdTrx = (System.String)reader[0];
					// The original key is set to the loaded value so a later update can find the
					// row even if IdTrx is changed afterwards.
					c.OriginalIdTrx = c.IdTrx;
					// Columns 1 to 12 are read by ordinal, so the query must return them in
					// exactly this order; each DBNull becomes null.
					c.Penjualan = (reader.IsDBNull(1))?null:(System.String)reader[1];
					c.Tgltrx = (reader.IsDBNull(2))?null:(System.DateTime?)reader[2];
					c.IdCustomer = (reader.IsDBNull(3))?null:(System.String)reader[3];
					c.Jenis = (reader.IsDBNull(4))?null:(System.String)reader[4];
					c.TanggalJatuhTempo = (reader.IsDBNull(5))?null:(System.DateTime?)reader[5];
					c.OngkosKirim = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
					c.Grandtotal = (reader.IsDBNull(7))?null:(System.Decimal?)reader[7];
					c.Username = (reader.IsDBNull(8))?null:(System.String)reader[8];
					c.Nip = (reader.IsDBNull(9))?null:(System.String)reader[9];
					c.Bayar = (reader.IsDBNull(10))?null:(System.Decimal?)reader[10];
					c.Kembali = (reader.IsDBNull(11))?null:(System.Decimal?)reader[11];
					c.Cabang = (reader.IsDBNull(12))?null:(System.String)reader[12];
					// Stores the key built above, or null when the entity factory is off.
					c.EntityTrackingKey = key;
			 		// Marks the freshly loaded values as unchanged so a later save does not treat
			 		// them as edits.
			 		c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
		        // Every row read is added, including cached entities whose fields were left alone
		        // by the load policy.
		        rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbPenjualanCabang"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/></param>
		/// <param name="entity"><see cref="AlneVan.Entities.TbPenjualanCabang"/> object.</param>
        /// <remarks>Internal method</remarks>
		public static void RefreshEntity(IDataReader reader, TbPenjualanCabang entity)
		{
			// With no row to read, the entity is left untouched and no error is raised.
			if (!reader.Read()) return;
			
			entity.IdTrx = (System.String)reader[0];
			// The original key is read by column name while the current key uses ordinal 0, so the
			// result set must both have IDTrx as the first column and name it IDTrx.
			entity.OriginalIdTrx = (System.String)reader["IDTrx"];
			entity.Penjualan = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.Tgltrx = (reader.IsDBNull(2))?null:(System.DateTime?)reader[2];
			entity.IdCustomer = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.Jenis = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.TanggalJatuhTempo = (reader.IsDBNull(5))?null:(System.DateTime?)reader[5];
			entity.OngkosKirim = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
			entity.Grandtotal = (reader.IsDBNull(7))?null:(System.Decimal?)reader[7];
			entity.Username = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.Nip = (reader.IsDBNull(9))?null:(System.String)reader[9];
			entity.Bayar = (reader.IsDBNull(10))?null:(System.Decimal?)reader[10];
			entity.Kembali = (reader.IsDBNull(11))?null:(System.Decimal?)reader[11];
			entity.Cabang = (reader.IsDBNull(12))?null:(System.String)reader[12];
			// Resets the change state so the refreshed values count as the saved baseline.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbPenjualanCabang"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance</param>
		/// <param name="entity"><see cref="AlneVan.Entities.TbPenjualanCabang"/> object.</param>
        /// <remarks>Internal method</remarks>
		public static void RefreshEntity(DataSet dataSet, TbPenjualanCabang entity)
		{
            // Only the first row of the first table is used; an empty table throws here.
            DataRow dataRow = dataSet.Tables[0].Rows[0];
            //column name - [IDTrx]
            entity.IdTrx = (System.String)dataRow["IDTrx"];
            // The original key is taken from the same IDTrx column so that later updates target
            // the reloaded row.
            entity.OriginalIdTrx = (System.String)dataRow["IDTrx"];
            //column name - [Penjualan]
            entity.Penjualan = (Convert.IsDBNull(dataRow["Penjualan"]))?null:(System.String)dataRow["Penjualan"];
            //column name - [TGLTRX]
            entity.Tgltrx = (Convert.IsDBNull(dataRow["TGLTRX"]))?null:(System.DateTime?)dataRow["TGLTRX"];
            //column name - [IDCustomer]
            entity.IdCustomer = (Convert.IsDBNull(dataRow["IDCustomer"]))?null:(System.String)dataRow["IDCustomer"];
            //column name - [Jenis]
            entity.Jenis = (Convert.IsDBNull(dataRow["Jenis"]))?null:(System.String)dataRow["Jenis"];
            //column name - [TanggalJatuhTempo]
            entity.TanggalJatuhTempo = (Convert.IsDBNull(dataRow["TanggalJatuhTempo"]))?null:(System.DateTime?)dataRow["TanggalJatuhTempo"];
            //column name - [OngkosKirim]
            entity.OngkosKirim = (Convert.IsDBNull(dataRow["OngkosKirim"]))?null:(System.Decimal?)dataRow["OngkosKirim"];
            //column name - [Grandtotal]
            entity.Grandtotal = (Convert.IsDBNull(dataRow["Grandtotal"]))?null:(System.Decimal?)dataRow["Grandtotal"];
            //column name - [Username]
            entity.Username = (Convert.IsDBNull(dataRow["Username"]))?null:(System.String)dataRow["Username"];
            //column name - [NIP]
            entity.Nip = (Convert.IsDBNull(dataRow["NIP"]))?null:(System.String)dataRow["NIP"];
            //column name - [Bayar]
            entity.Bayar = (Convert.IsDBNull(dataRow["Bayar"]))?null:(System.Decimal?)dataRow["Bayar"];
            //column name - [Kembali]
            entity.Kembali = (Convert.IsDBNull(dataRow["Kembali"]))?null:(System.Decimal?)dataRow["Kembali"];
            //column name - [Cabang]
            entity.Cabang = (Convert.IsDBNull(dataRow["Cabang"]))?null:(System.String)dataRow["Cabang"];
			// Marks the entity as unchanged after the reload from the DataSet.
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
		/// <param name="entity"><see cref="AlneVan.Entities.TbPenjualanCabang"/> object.</param>
		/// <param name="deep">Boolean. True to deep load down the  <see cref="IEntity"/> hierachy. False will deep load only the first level.</param>
		/// <param name="deepLoadType">Type of the values used for deep loading.</param>
		/// <param name="childTypes"><see cref="System.Type"/> array of the different entities to include.</param>
		/// <param name="innerList"><see cref="DeepSession"/> collection of deep loaded entities in session to prevent duplicate fetch.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbPenjualanCabang entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than treated as an error.
			if (entity == null)
			{
				return;
			}

			// No child relations are registered for this entity, so the dictionary stays empty and
			// the loop below does nothing.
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
		/// Deep Save the entire object graph of the TbPenjualanCabang object with criteria based of the child 
		/// collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// The default <see cref="AlneVan.Entities.TbPenjualanCabang.DeepSaveType"/> setting is <c>DeepSaveType.IncludeChildren</c>. You can override it by passing in the appropropriate value.
		/// <para>Use this method to Save the Entity and all the loaded <see cref="System.Collections.Generic.List{T}"/> items in its property collections to a certain level provided by the <see cref="DeepSaveType"/>.</para>
		/// <remarks>Warning : Deep Saving an Entity is very expensive !</remarks>
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="AlneVan.Entities.TbPenjualanCabang"/> object.</param>
		/// <param name="deepSaveType">Type of the values used for deep saving.</param>
		/// <param name="childTypes"><see cref="System.Type"/> array of the different entities to include.</param>
		/// <param name="innerList"><see cref="DeepSession"/> collection of deep loaded entities in session to prevent duplicate fetch.</param>
		/// <returns>Returns true on success or false on failure.</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbPenjualanCabang entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is reported as failure rather than throwing.
			if (entity == null)
			{
				return false;
			}
			
			// Save Root Entity through Provider, instead of direct calling Save() Method
			// Call the Save() method so Entity child only save collection can be implemented if enable
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			// No child handles are added here, so no child saves run between the two root saves.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);

			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			// Returns true whenever the entity is not null; a failing Save surfaces as an
			// exception, not as false.
			deepHandles = null;
			return true;
		}

		#endregion	
	} // end class
} // end namespace
