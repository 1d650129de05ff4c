#region Using directives

using System;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Collections.Generic;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

#endregion

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbakNeracaLajurProviderBase"/> implementation.
	/// It exposes public methods on top of the base implemented methods defined in <see cref="TbakNeracaLajurProviderBase"/> for greater flexibility.
	///</summary>
	public abstract class TbakNeracaLajurProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbakNeracaLajur, AlneVan.Entities.TbakNeracaLajurKey>
	{		
		#region Delete Methods

		///<summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_tahun"></param>
		/// <param name="_noAkun"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _tahun, string _noAkun);
		
		///<summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbakNeracaLajurKey key)
		{
			// The composite key is split into Tahun and NoAkun and passed in that order to the
			// abstract overload.
			return Delete(transactionManager, key.Tahun, key.NoAkun);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_tahun"></param>
		/// <param name="_noAkun"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _tahun, string _noAkun)
		{
			// Null is passed as the transaction manager, so this overload runs without a
			// caller-supplied transaction.
			return Delete(null, _tahun, _noAkun);
		}
		#endregion Delete Methods
		
		#region Get By Index Methods
				
		/// <summary>
		/// 	Gets rows from the datasource based on the 'PK_tbAKNeracaLajur' unique index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="AlneVan.Data.TransactionManager"/> object.</param>
		/// <param name="_tahun"></param> 
		/// <param name="_noAkun"></param> 
		/// <param name="start">The row number at which to start reading.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="count">Out. The total number of rows for this query.</param>
		/// <returns>Returns an instance of <see cref="AlneVan.Entities.TbakNeracaLajur"/> class.</returns>
		public abstract AlneVan.Entities.TbakNeracaLajur GetByTahunNoAkun(TransactionManager transactionManager, string _tahun, string _noAkun, int start, int pageLength, out int count);
				
		/// <summary>
		/// 	Gets rows from the datasource based on the 'PK_tbAKNeracaLajur' unique index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="AlneVan.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">The row number at which to start reading.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="AlneVan.Entities.TbakNeracaLajur"/> class.</returns>
		public override AlneVan.Entities.TbakNeracaLajur Get(TransactionManager transactionManager, AlneVan.Entities.TbakNeracaLajurKey key, int start, int pageLength)
		{
			// The composite key is unpacked in Tahun, NoAkun order. The overload chosen has no
			// count parameter, so the total row count is dropped.
			return GetByTahunNoAkun(transactionManager, key.Tahun, key.NoAkun, start, pageLength);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the 'PK_tbAKNeracaLajur' unique index.
		/// </summary>
		/// <param name="_tahun"></param> 
		/// <param name="_noAkun"></param> 
		/// <returns>Returns an instance of <see cref="AlneVan.Entities.TbakNeracaLajur"/> class.</returns>
		public AlneVan.Entities.TbakNeracaLajur GetByTahunNoAkun(string _tahun, string _noAkun)
		{
			// count only fills the out parameter and is discarded. Starting at 0 with int.MaxValue
			// requests every matching row.
			int count = -1;
			return GetByTahunNoAkun(null,_tahun, _noAkun, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the 'PK_tbAKNeracaLajur' unique index.
		/// </summary>
		/// <param name="start">The row number at which to start reading.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="_tahun"></param> 
		/// <param name="_noAkun"></param> 
		/// <returns>Returns an instance of <see cref="AlneVan.Entities.TbakNeracaLajur"/> class.</returns>
		public AlneVan.Entities.TbakNeracaLajur GetByTahunNoAkun(string _tahun, string _noAkun, int start, int pageLength)
		{
			// The total row count is discarded here, and null is passed as the transaction
			// manager.
			int count = -1;
			return GetByTahunNoAkun(null, _tahun, _noAkun, start, pageLength, out count);			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the 'PK_tbAKNeracaLajur' unique index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="AlneVan.Data.TransactionManager"/> object.</param>
		/// <param name="_tahun"></param> 
		/// <param name="_noAkun"></param> 
		/// <returns>Returns an instance of <see cref="AlneVan.Entities.TbakNeracaLajur"/> class.</returns>
		public AlneVan.Entities.TbakNeracaLajur GetByTahunNoAkun(TransactionManager transactionManager, string _tahun, string _noAkun)
		{
			// Reads from row 0 with no page limit inside the given transaction, and the total row
			// count is discarded.
			int count = -1;
			return GetByTahunNoAkun(transactionManager, _tahun, _noAkun, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the 'PK_tbAKNeracaLajur' unique index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="AlneVan.Data.TransactionManager"/> object.</param>
		/// <param name="start">The row number at which to start reading.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="_tahun"></param> 
		/// <param name="_noAkun"></param> 
		/// <returns>Returns an instance of <see cref="AlneVan.Entities.TbakNeracaLajur"/> class.</returns>
		public AlneVan.Entities.TbakNeracaLajur GetByTahunNoAkun(TransactionManager transactionManager, string _tahun, string _noAkun, int start, int pageLength)
		{
			// The total row count is discarded, and the paging values pass through unchanged.
			int count = -1;
			return GetByTahunNoAkun(transactionManager, _tahun, _noAkun, start, pageLength, out count);						
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the 'PK_tbAKNeracaLajur' unique index.
		/// </summary>
		/// <param name="_tahun"></param> 
		/// <param name="_noAkun"></param> 
		/// <param name="start">The row number at which to start reading.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="count">Out. The total number of rows for this query.</param>
		/// <returns>Returns an instance of <see cref="AlneVan.Entities.TbakNeracaLajur"/> class.</returns>
		public AlneVan.Entities.TbakNeracaLajur GetByTahunNoAkun(string _tahun, string _noAkun, int start, int pageLength, out int count)
		{
			// Null is passed as the transaction manager. The total row count is returned through
			// count.
			return GetByTahunNoAkun(null, _tahun, _noAkun, start, pageLength, out count);
		}
		
		#endregion Get By Index Methods
		
		#region Fill Methods

		///<summary>
		/// Fill a TList&lt;TbakNeracaLajur&gt; From a DataReader
		///</summary>
		///<param name="reader">DataReader to FillFrom</param>
		///<param name="rows">The TList&lt;TbakNeracaLajur&gt; to fill.</param>
		///<param name="start">Row number at which to start reading</param>
		///<param name="pageLength">Number of rows to return</param>
		///<returns></returns>
		public static TList<AlneVan.Entities.TbakNeracaLajur> Fill(IDataReader reader, TList<AlneVan.Entities.TbakNeracaLajur> rows, int start, int pageLength)
		{
			// Provider settings are read once, so the whole fill uses the same factory, tracking
			// and load policy even if they change during the loop.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			#region Move to first record
			// Leading rows are skipped on the client by reading past them. If the reader runs out
			// first, the list is returned with no rows added.
			if (start > 0)
			{
				int i = 0;
				while (i < start)
				{
					if (!reader.Read())
					{
						return rows; // we are done
					}
					
					i++;
				}
			}
			#endregion
			
			int rowIndex = 0; // tracks our manual pagination logic
			
			// rowIndex counts only rows taken after the skip. A pageLength of int.MaxValue takes
			// every remaining row, and a pageLength of 0 or less takes none.
			while (rowIndex < pageLength && reader.Read())
			{
				string tempKey = null;				
				TbakNeracaLajur c = null;
				
				if (useEntityFactory)
				{
					//////////////////////
					// CREATE NEW OBJECT
					tempKey = new System.Text.StringBuilder("TbakNeracaLajur").Append("|").Append((reader.IsDBNull(0)?string.Empty:(string)reader[0]).ToString()).Append("|").Append((reader.IsDBNull(1)?string.Empty:(string)reader[1]).ToString()).ToString();					
					// With tracking on, a second read of the same key returns the instance already
					// held, so the state checks below decide whether it is overwritten.
					c = EntityManager.LocateOrCreate<TbakNeracaLajur>(
						tempKey.ToString(), "TbakNeracaLajur", currentProvider.EntityCreationalFactoryType, currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new TbakNeracaLajur();
				}

				#region Cache Object Checks
				// is this row already loaded?
				if (!enableEntityTracking || c.EntityState == EntityState.Added || (enableEntityTracking && ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) || (currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))))
				{			
					#region Using DataReader		
					
					// Events stay off while the fields are set one by one, and are turned back on
					// after AcceptChanges.
					c.SuppressEntityEvents = true; // suppress entity events to speed things up
	                    
					// The key columns are cast straight to string with no DBNull check. A null
					// Tahun or NoAkun throws InvalidCastException, so both columns must be
					// non-null.
					c.Tahun = (System.String)reader[0];
			// Original key values match the loaded ones, so a later change to the key can still
			// locate the stored row.
			c.OriginalTahun = c.Tahun;
			c.NoAkun = (System.String)reader[1];
			c.OriginalNoAkun = c.NoAkun;
			// Columns 2 to 11 must come in this exact order. The mapping is by ordinal, so a query
			// with a different column order fills the wrong amounts.
			c.TbDebet = (reader.IsDBNull(2)) ? null : (System.Decimal?)reader[2];
			c.TbKredit = (reader.IsDBNull(3)) ? null : (System.Decimal?)reader[3];
			c.AdDebet = (reader.IsDBNull(4)) ? null : (System.Decimal?)reader[4];
			c.AdKredit = (reader.IsDBNull(5)) ? null : (System.Decimal?)reader[5];
			c.BtbDebet = (reader.IsDBNull(6)) ? null : (System.Decimal?)reader[6];
			c.BtbKredit = (reader.IsDBNull(7)) ? null : (System.Decimal?)reader[7];
			c.InDebet = (reader.IsDBNull(8)) ? null : (System.Decimal?)reader[8];
			c.InKredit = (reader.IsDBNull(9)) ? null : (System.Decimal?)reader[9];
			c.BDebet = (reader.IsDBNull(10)) ? null : (System.Decimal?)reader[10];
			c.BKredit = (reader.IsDBNull(11)) ? null : (System.Decimal?)reader[11];
					// Without the entity factory tempKey stays null, so the entity gets a null
					// tracking key.
					c.EntityTrackingKey = tempKey;
					// Setting the properties marks the entity changed. AcceptChanges returns it to
					// Unchanged, so a freshly loaded row is not saved back.
					c.AcceptChanges();
					
					c.SuppressEntityEvents = false;
					#endregion
				}
				#endregion Cache Object Checks

				// The row is added whether or not the block above refreshed it, so every read row
				// gives one list entry. The same tracked instance can appear more than once if the
				// reader returns a key twice.
				rows.Add(c);
				rowIndex++;
			}
			return rows;
		}
		
		#endregion Fill Methods
		
		#region GetFromDataReader
		
		///<summary>
		/// Refreshes the <see cref="TbakNeracaLajur"/> object from a SqlDataReader.
		///</summary>		
		///<param name="reader">SqlDataReader to FillFrom</param>
		///<param name="entity">The TbakNeracaLajur object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.TbakNeracaLajur entity)
		{
			// Only the first row is read. An empty reader leaves the entity untouched and does not
			// call AcceptChanges.
			if (!reader.Read())
				return;
			
			entity.Tahun = (System.String)reader[0];
			// The current key comes from ordinal 0 and the original key from the "Tahun" column,
			// so column 0 must be Tahun or the two values differ. The same applies to ordinal 1
			// and "NoAkun".
			entity.OriginalTahun = (System.String)reader["Tahun"];
			entity.NoAkun = (System.String)reader[1];
			entity.OriginalNoAkun = (System.String)reader["NoAkun"];
			entity.TbDebet = (reader.IsDBNull(2)) ? null : (System.Decimal?)reader[2];
			entity.TbKredit = (reader.IsDBNull(3)) ? null : (System.Decimal?)reader[3];
			entity.AdDebet = (reader.IsDBNull(4)) ? null : (System.Decimal?)reader[4];
			entity.AdKredit = (reader.IsDBNull(5)) ? null : (System.Decimal?)reader[5];
			entity.BtbDebet = (reader.IsDBNull(6)) ? null : (System.Decimal?)reader[6];
			entity.BtbKredit = (reader.IsDBNull(7)) ? null : (System.Decimal?)reader[7];
			entity.InDebet = (reader.IsDBNull(8)) ? null : (System.Decimal?)reader[8];
			entity.InKredit = (reader.IsDBNull(9)) ? null : (System.Decimal?)reader[9];
			entity.BDebet = (reader.IsDBNull(10)) ? null : (System.Decimal?)reader[10];
			entity.BKredit = (reader.IsDBNull(11)) ? null : (System.Decimal?)reader[11];
			// The refreshed entity is left Unchanged, so it counts as matching the data source.
			entity.AcceptChanges();
		}
		#endregion
		
		#region GetFromDataSet
		
		///<summary>
		/// Refreshes the <see cref="TbakNeracaLajur"/> object from a DataSet.
		///</summary>		
		///<param name="dataSet"><see cref="DataSet"/> instance to FillFrom</param>
		///<param name="entity">The TbakNeracaLajur object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.TbakNeracaLajur entity)
		{
			// Only the first row of the first table is used. An empty DataSet or table throws
			// IndexOutOfRangeException before any field is set.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Tahun = (System.String)dataRow["Tahun"];
			entity.OriginalTahun = (System.String)dataRow["Tahun"];
			entity.NoAkun = (System.String)dataRow["NoAkun"];
			entity.OriginalNoAkun = (System.String)dataRow["NoAkun"];
			// Columns are read by name here: TB_Debet, TB_Kredit, AD_Debet, AD_Kredit, BTB_Debet,
			// BTB_Kredit, IN_Debet, IN_Kredit, B_Debet, B_Kredit. A DBNull value becomes null.
			entity.TbDebet = Convert.IsDBNull(dataRow["TB_Debet"]) ? null : (System.Decimal?)dataRow["TB_Debet"];
			entity.TbKredit = Convert.IsDBNull(dataRow["TB_Kredit"]) ? null : (System.Decimal?)dataRow["TB_Kredit"];
			entity.AdDebet = Convert.IsDBNull(dataRow["AD_Debet"]) ? null : (System.Decimal?)dataRow["AD_Debet"];
			entity.AdKredit = Convert.IsDBNull(dataRow["AD_Kredit"]) ? null : (System.Decimal?)dataRow["AD_Kredit"];
			entity.BtbDebet = Convert.IsDBNull(dataRow["BTB_Debet"]) ? null : (System.Decimal?)dataRow["BTB_Debet"];
			entity.BtbKredit = Convert.IsDBNull(dataRow["BTB_Kredit"]) ? null : (System.Decimal?)dataRow["BTB_Kredit"];
			entity.InDebet = Convert.IsDBNull(dataRow["IN_Debet"]) ? null : (System.Decimal?)dataRow["IN_Debet"];
			entity.InKredit = Convert.IsDBNull(dataRow["IN_Kredit"]) ? null : (System.Decimal?)dataRow["IN_Kredit"];
			entity.BDebet = Convert.IsDBNull(dataRow["B_Debet"]) ? null : (System.Decimal?)dataRow["B_Debet"];
			entity.BKredit = Convert.IsDBNull(dataRow["B_Kredit"]) ? null : (System.Decimal?)dataRow["B_Kredit"];
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child collection in one complete deep load operation.
		/// For example, this Entity
		/// has three child property collections. A selective deep load operation can be performed
		/// in the following manner: 
		/// <code> 
		/// Deep Load this entity down to the 1st level children. We are using the enum
		/// Explicit DeepLoadType, which allows us to pass in specific Type arrays to 
		/// determine which collections we should be loading.
		/// 
		/// DataRepository.LoadDeep(Entity, DeepLoadType.Explicit, 
		///		new Type[] {
		///		typeof(_MyChildPropertyCollection1),
		///     typeof(_MyChildPropertyCollection2),
		///     typeof(_MyChildPropertyCollection3)
		///		});
		/// 
		/// DataRepository.LoadDeep(Entity, true, DeepLoadType.IncludeChildren, new Type[] {typeof(_Entity)}); 
		/// Deep Loading a property collection this way will 
		/// also automatically deep load any other property collections that are children
		/// to that property collection. For example setting the boolean value to true for
		/// the _Customers property collection, will also load the _Customers._Orders and
		/// _Customers._Orders._OrderDetails.
		/// 
		/// Note that when using DeepLoadType.Explicit, the user must explicitly pass
		/// in the Type[] array which specifies which property collections to load.
		/// 
		/// </code>
		/// This work is done in the setter of the property collection, therefore,
		/// merely loading the collection will automatically deep load any
		/// child property collections as well.
		/// </remarks>
		/// <param name="entity">The <see cref="TbakNeracaLajur"/> object to load.</param>
		/// <param name="deep">Boolean. If set to true, all of the child property collections are set
		/// to null. Otherwise, they will be deep loaded based on the DeepLoadType.</param>
		/// <param name="deepLoadType">DeepLoadType Enum value. You can choose to either exclude or
		/// explicitly include the property collection to load based on its Type.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="childTypes">
		/// A <see cref="Type"/> Array, where each element in the array determines
		/// the property collections that should be excluded or explicitly included when deep loading.
		/// Each element in the <see cref="Type"/> array represents the specific class
		/// of the property collection.
		/// </param>
		/// <param name="innerList">
		/// A <see cref="DeepSession"/> instance that is used to track the objects that are
		/// being deep loaded. This is used mainly internally when performing a deep load operation,
		/// but can be used to provide a check to see objects that are loaded as part of the 
		/// current deep load operation.
		/// </param>
		/// <seealso cref="DeepLoadType"/>
		/// <seealso cref="DeepSession"/>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbakNeracaLajur entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored with no exception.
			if (entity == null)
			{
				return;
			}
			
			// This dictionary maps names to a delegate and its argument array. Each entry is
			// invoked with its value cast to object[].
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
		
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}	

        #endregion

        #region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the TbakNeracaLajur object witch criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary> 
		/// <remarks>	
		/// Use this method to Save the child collection in one complete deep Save operation.
		/// For example, this Entity
		/// has three child property collections. A selective deep Save operation can be performed
		/// in the following manner: 
		/// <code> 
		/// Deep Save this entity down to the 1st level children. We are using the enum
		/// Explicit DeepSaveType, which allows us to pass in specific Type arrays to 
		/// determine which collections we should be loading.
		/// 
		/// DataRepository.Save(Entity, DeepLoadType.Explicit, 
		///		new Type[] {
		///		typeof(_MyChildPropertyCollection1),
		///     typeof(_MyChildPropertyCollection2),
		///     typeof(_MyChildPropertyCollection3)
		///		});
		/// 
		/// DataRepository.Save(Entity, true, DeepLoadType.IncludeChildren, new Type[] {typeof(_Entity)}); 
		/// Deep Saveing a property collection this way will 
		/// also automatically deep load any other property collections that are children
		/// to that property collection. For example setting the boolean value to true for
		/// the _Customers property collection, will also load the _Customers._Orders and
		/// _Customers._Orders._OrderDetails.
		/// 
		/// Note that when using DeepSaveType.Explicit, the user must explicitly pass
		/// in the Type[] array which specifies which property collections to load.
		/// 
		/// </code>
		/// This work is done in the setter of the property collection, therefore,
		/// merely loading the collection will automatically deep load any
		/// child property collections as well.
		/// </remarks>
		/// <seealso cref="DeepLoad(TransactionManager, AlneVan.Entities.TbakNeracaLajur, bool, DeepLoadType, Type[], DeepSession)"/>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">AlneVan.Entities.TbakNeracaLajur</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> that indicate which chid type to include or exclude in DeepSave graph</param>
		/// <param name="childTypes">Array of child type to exclude or include in DeepSave graph</param>
		/// <param name="innerList">A collection of child type that has been saved in DeepSave graph</param>
		/// <returns></returns>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbakNeracaLajur entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the data source. It is the only path
			// that returns false.
			if (entity == null)
			{
				return false;
			}
			
			///////////////////////////////////////////////////
			// Save Depth 1
			if(!entity.IsDeleted) // Save only this entity for now. Will Save this last
				Save(transactionManager, entity); 

			// This dictionary maps names to a delegate and its argument array. Each entry is
			// invoked with its value cast to object[], so every value must be an object[] that
			// matches the delegate's parameters.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
	
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			///////////////////////////////////////////////////
			
			///////////////////////////////////////////////////
			// Save this entity last
            if(entity.IsDeleted)  // Delete this entity last
                Save(transactionManager, entity);
            
			deepHandles = null;
			// True is returned after the steps above regardless of what Save did, so the result
			// does not report whether a row was written.
			return true;
		}	
		#endregion
	} // end class
	
	#region TbakNeracaLajurFilterBuilder

	///<summary>
	///Represents a SqlFilterBuilder for Table.
	///</summary>
	[System.CLSCompliant(true)]
	public class TbakNeracaLajurFilterBuilder : SqlFilterBuilder<TbakNeracaLajurColumn>
	{
		/// <summary>
		/// Initializes a new instance of the TbakNeracaLajurFilterBuilder class.
		/// </summary>
		public TbakNeracaLajurFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbakNeracaLajurFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		public TbakNeracaLajurFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the TbakNeracaLajurFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		/// <param name="useAnd">Specifies whether to combine statements using AND or OR.</param>
		public TbakNeracaLajurFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	#endregion

	#region TbakNeracaLajurParameterBuilder

	///<summary>
	///Represents a ParameterizedSqlFilterBuilder for Table.
	///</summary>
	[System.CLSCompliant(true)]
	public class TbakNeracaLajurParameterBuilder : ParameterizedSqlFilterBuilder<TbakNeracaLajurColumn>
	{
		/// <summary>
		/// Initializes a new instance of the TbakNeracaLajurParameterBuilder class.
		/// </summary>
		public TbakNeracaLajurParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbakNeracaLajurParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		public TbakNeracaLajurParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the TbakNeracaLajurParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		/// <param name="useAnd">Specifies whether to combine statements using AND or OR.</param>
		public TbakNeracaLajurParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	#endregion

	#region TbakNeracaLajurSortBuilder

	///<summary>
	///Represents a SqlSortBuilder for Table.
	///</summary>
	[System.CLSCompliant(true)]
	public class TbakNeracaLajurSortBuilder : SqlSortBuilder<TbakNeracaLajurColumn>
	{		
		/// <summary>
		/// Initializes a new instance of the TbakNeracaLajurSortBuilder class.
		/// </summary>
		public TbakNeracaLajurSortBuilder() : base() { }
	}
	#endregion
} // end namespace
