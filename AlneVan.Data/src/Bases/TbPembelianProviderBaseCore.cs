#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;

using AlneVan.Data;
using AlneVan.Entities;
using AlneVan.Data.Bases;
#endregion

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbPembelianProviderBase"/> implementation.
	/// It exposes predefined data access methods in which you can customize the return type, 
	///	or parameterize.
	///</summary>
	public abstract class TbPembelianProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbPembelian, AlneVan.Entities.TbPembelianKey>
	{	
		#region Abstract methods.
			
		#region Delete
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<remarks>
		/// Use the <see cref="AlneVan.Entities.TbPembelian"/> class to pass parameters
		/// into this method.
		///</remarks>
		///<param name="transactionManager">
		///	<see cref="TransactionManager"/> object.
		///</param>
		///<param name="_idTrx"></param>
		///<returns>A bool containing the result of the action.</returns> 
		public abstract bool Delete(TransactionManager transactionManager, string _idTrx);
		#endregion Delete
			
		#region GetByIdTrx
			
		/// <summary>
		///	Gets rows from the datasource based on the UNIQUE index PK_IDTrx.
		///  <para>There are also versions of the method that take start and pageLength parameters, and that will return only the needed page.</para>
		/// </summary>			
		/// <remarks>This method is generated based on a UNIQUE INDEX.</remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name='start'>Row number at which to start reading.</param>			
		/// <param name='pageLength'>Number of rows to return.</param>		
		/// <param name="_idTrx"></param>
		/// <param name="count">out parameter to get total records for query</param>
		public abstract AlneVan.Entities.TbPembelian GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength, out int count);
					
		#endregion
		
		#endregion
		
		#region Base Method............
		
		#region Delete
		
		///<summary>
		/// Deletes a row from the DataSource. 
		/// </summary>
		/// <remarks>
		/// Either the full <see cref="AlneVan.Entities.TbPembelian"/> object, or the Unique Primary Key Constraint Columns must be supplied. 
		/// Use the <see cref="AlneVan.Entities.TbPembelian"/> class to pass parameters into this method.
		///</remarks>
		/// <param name="key">A <see cref="AlneVan.Entities.TbPembelianKey"/> that points to the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbPembelianKey key)
		{
			// TbPembelianKey carries only IdTrx, so deleting by key and deleting by id both go
			// through the abstract Delete.
			return Delete(transactionManager, key.IdTrx);
		} 
		
		/// <summary>
		/// Deletes a row from the DataSource. 
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idTrx)
		{
			// A null transaction manager is passed on to the abstract Delete.
			return Delete(null, _idTrx);
		}
		#endregion
			
		#region Get By Index Functions
		
			
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>	
		/// <param name="key">The unique primary key of the record.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="AlneVan.Entities.TbPembelian"/> class.</returns>		
		public override AlneVan.Entities.TbPembelian Get(TransactionManager transactionManager, AlneVan.Entities.TbPembelianKey key, int start, int pageLength)
		{
			// Get by primary key is the unique PK_IDTrx lookup and yields at most one purchase.
			return GetByIdTrx(transactionManager, key.IdTrx, start, pageLength);
		}
		
		/// <summary>
		///		Indexer method for the PK_IDTrx index.
		/// </summary>
		/// <remarks>
		///		Gets rows from the datasource based on the UNIQUE index PK_IDTrx.
		///  <para>There are also versions of the method that take start and pageLength parameters, and that will return only the needed page.</para>
		/// </remarks>			
		/// <returns>An instance of <see cref="AlneVan.Entities.TbPembelian"/> class.</returns>
		public AlneVan.Entities.TbPembelian GetByIdTrx(string _idTrx)
		{
			int count = -1;
			// A start of 0 with int.MaxValue rows means no paging; the total count is thrown away.
			return GetByIdTrx(null, _idTrx, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///		Indexer method for the PK_IDTrx index.
		/// </summary>
		/// <remarks>
		///		Gets rows from the datasource based on the UNIQUE index PK_IDTrx.
		///  <para>There are also versions of the method that take start and pageLength parameters, and that will return only the needed page.</para>
		/// </remarks>			
		/// <returns>An instance of <see cref="AlneVan.Entities.TbPembelian"/> class.</returns>
		public AlneVan.Entities.TbPembelian GetByIdTrx(string _idTrx, int start, int pageLength)
		{
			int count = -1;
			// Paged lookup without a transaction; count is only a placeholder for the out
			// parameter.
			return GetByIdTrx(null, _idTrx, start, pageLength, out count);
		}
		
		/// <summary>
		///		Indexer method for the PK_IDTrx index.
		/// </summary>
		/// <remarks>
		///		Gets rows from the datasource based on the UNIQUE index PK_IDTrx.
		///  <para>There are also versions of the method that take start and pageLength parameters, and that will return only the needed page.</para>
		/// </remarks>			
		/// <returns>An instance of <see cref="AlneVan.Entities.TbPembelian"/> class.</returns>
		public AlneVan.Entities.TbPembelian GetByIdTrx(TransactionManager transactionManager, string _idTrx)
		{
			int count = -1;
			// Unpaged lookup inside the caller's transaction.
			return GetByIdTrx(transactionManager, _idTrx, 0, int.MaxValue, out count);	
		}
			
		/// <summary>
		///		Indexer method for the PK_IDTrx index.
		/// </summary>
		/// <remarks>
		///		Gets rows from the datasource based on the UNIQUE index PK_IDTrx.
		///  <para>There are also versions of the method that take start and pageLength parameters, and that will return only the needed page.</para>
		/// </remarks>
		/// <returns>An instance of <see cref="AlneVan.Entities.TbPembelian"/> class.</returns>		
		public AlneVan.Entities.TbPembelian GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength)
		{
			int count = -1;
			// Paged lookup inside the caller's transaction; the count is discarded.
			return GetByIdTrx(transactionManager, _idTrx, start, pageLength, out count);
		}
		
		/// <summary>
		///		Indexer method for the PK_IDTrx index.
		/// </summary>
		/// <remarks>
		///		Gets rows from the datasource based on the UNIQUE index PK_IDTrx.
		///  <para>There are also versions of the method that take start and pageLength parameters, and that will return only the needed page.</para>
		/// </remarks>
		/// <returns>An instance of <see cref="AlneVan.Entities.TbPembelian"/> class.</returns>
		public AlneVan.Entities.TbPembelian GetByIdTrx(string _idTrx, int start, int pageLength, out int count)
		{
			// Overload that returns the total count without a transaction.
			return GetByIdTrx(null, _idTrx, start, pageLength, out count);
		}
						
		#endregion
		
		#region xFillDataSetByIndex Functions
		#endregion
		#region Custom Get Functions
					
		#endregion
		
		#endregion 
		
		#region Fill Methods
			
		/// <summary> 
		///	Fill a TList&lt;TbPembelian&gt; From a <see cref="IDataReader">DataReader</see>.
		/// </summary>
		/// <remarks>
		/// The index of the schema elements in the reader must follow the same order as defined in the database.
		/// </remarks>
		public static TList<TbPembelian> Fill(IDataReader reader, TList<TbPembelian> rows, int start, int pageLength)
		{
			// Provider settings are read once, so the whole fill uses the same factory, tracking
			// and load policy.
			NetTiersProvider CurrentProvider = DataRepository.Provider;
			
			bool useEntityFactory = CurrentProvider.UseEntityFactory;
			
			bool enableEntityTracking = CurrentProvider.EnableEntityTracking;
			
			LoadPolicy currentLoadPolicy = CurrentProvider.CurrentLoadPolicy;
			
			#region Move to First record of Reader
			
			// Discards the first start rows; for example, start 10 skips rows 0 to 9.
			int pos = 0;
			
			while (pos < start)
			{
				if (reader.Read())
				{
					pos++;
					continue;
				}
				else
				{
					// When the reader has fewer than start rows, the list is returned without any
					// rows added.
					return rows;
				}
			}
			
			#endregion

			#region Load records from Reader

			
			// At most pageLength purchases are added; running out of rows early simply ends the
			// page.
			for (pos = 0; pos < pageLength; pos++)
			{
				if (!reader.Read())
				{
					break;
				}
				
				#region Load Row
				
				TbPembelian item;
				string key = null;
				if (useEntityFactory)
				{
					// The tracking key is "TbPembelian|" followed by IdTrx, for example
					// "TbPembelian|T01", so each transaction id maps to one tracked instance.
					key = new System.Text.StringBuilder("TbPembelian")
					.Append("|").Append((reader.IsDBNull(0)) ? string.Empty : (string)reader[0]).ToString();
					// With tracking on, an already-loaded purchase with the same id comes back as
					// the same object.
					item = EntityManager.LocateOrCreate<TbPembelian>(
					key.ToString(),
					"TbPembelian",
					CurrentProvider.EntityCreationalFactoryType,
					CurrentProvider.EnableEntityTracking);
				}
				else
				{
					item = new TbPembelian();
				}
				
				// Values are overwritten only when tracking is off, the entity is new, or the load
				// policy permits it. Under PreserveChanges a purchase with unsaved edits keeps
				// them.
				if (!enableEntityTracking || 
				item.EntityState == EntityState.Added || 
				(enableEntityTracking && 
				(
				(currentLoadPolicy == LoadPolicy.PreserveChanges && item.EntityState == EntityState.Unchanged)
				|| (currentLoadPolicy == LoadPolicy.DiscardChanges && (item.EntityState == EntityState.Unchanged || item.EntityState == EntityState.Changed))
				)
				))
				{
					item.SuppressEntityEvents = true;
					// The columns are read by position, 0 to 9, so the query must return them in
					// table order: IDTrx, TGLTRX, IDSupplier, Jenis, TGLJatuhTempo, Diskon,
					// Grandtotal, Username, NIP, NoFaktur.
					item.IdTrx = (string)reader[0];
					// The original id is kept so an update can still find the row if IdTrx is
					// changed.
					item.OriginalIdTrx = item.IdTrx;
					item.Tgltrx = (reader.IsDBNull(1)) ? null : (System.DateTime?)reader[1];
					item.IdSupplier = (reader.IsDBNull(2)) ? null : (string)reader[2];
					item.Jenis = (reader.IsDBNull(3)) ? null : (string)reader[3];
					item.TglJatuhTempo = (reader.IsDBNull(4)) ? null : (System.DateTime?)reader[4];
					// Discount and total stay null when the database holds null; they are not
					// turned into zero.
					item.Diskon = (reader.IsDBNull(5)) ? null : (decimal?)reader[5];
					item.Grandtotal = (reader.IsDBNull(6)) ? null : (decimal?)reader[6];
					item.Username = (reader.IsDBNull(7)) ? null : (string)reader[7];
					item.Nip = (reader.IsDBNull(8)) ? null : (string)reader[8];
					item.NoFaktur = (reader.IsDBNull(9)) ? null : (string)reader[9];
					item.EntityTrackingKey = key;
					item.AcceptChanges();
					
					// Notifications are turned back on after AcceptChanges, so loading leaves the
					// entity unchanged.
					item.SuppressEntityEvents = false;
				}
				// Every row read is added, including those whose values were kept under the load
				// policy.
				rows.Add(item);
				#endregion
			}
			
			#endregion

			return rows;
		}
		
		#endregion
			
		#region RefreshEntity 

		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbPembelian"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.TbPembelian entity)
		{
			// With no row to read, the entity is left as it was.
			if (!reader.Read()) return;
			
			entity.IdTrx = (string)reader[0];
			// The original id is read by the column name IDTrx, and column 0 is expected to be the
			// same column.
			entity.OriginalIdTrx = (string)reader["IDTrx"];
			entity.Tgltrx = (reader.IsDBNull(1)) ? null : (System.DateTime?)reader[1];
			entity.IdSupplier = (reader.IsDBNull(2)) ? null : (string)reader[2];
			entity.Jenis = (reader.IsDBNull(3)) ? null : (string)reader[3];
			entity.TglJatuhTempo = (reader.IsDBNull(4)) ? null : (System.DateTime?)reader[4];
			entity.Diskon = (reader.IsDBNull(5)) ? null : (decimal?)reader[5];
			entity.Grandtotal = (reader.IsDBNull(6)) ? null : (decimal?)reader[6];
			entity.Username = (reader.IsDBNull(7)) ? null : (string)reader[7];
			entity.Nip = (reader.IsDBNull(8)) ? null : (string)reader[8];
			entity.NoFaktur = (reader.IsDBNull(9)) ? null : (string)reader[9];
			// Marks the refreshed purchase as unchanged.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlneVan.Entities.TbPembelian"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.TbPembelian entity)
		{
			// Takes the first row of the first table; an empty DataSet throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTrx = (string)dataRow["IDTrx"];
			entity.OriginalIdTrx = (string)dataRow["IDTrx"];
			// Cells are looked up by column name here, so column order does not matter, but the
			// names must match the table exactly.
			entity.Tgltrx = Convert.IsDBNull(dataRow["TGLTRX"]) ? null : (System.DateTime?)dataRow["TGLTRX"];
			entity.IdSupplier = Convert.IsDBNull(dataRow["IDSupplier"]) ? null : (string)dataRow["IDSupplier"];
			entity.Jenis = Convert.IsDBNull(dataRow["Jenis"]) ? null : (string)dataRow["Jenis"];
			entity.TglJatuhTempo = Convert.IsDBNull(dataRow["TGLJatuhTempo"]) ? null : (System.DateTime?)dataRow["TGLJatuhTempo"];
			entity.Diskon = Convert.IsDBNull(dataRow["Diskon"]) ? null : (decimal?)dataRow["Diskon"];
			entity.Grandtotal = Convert.IsDBNull(dataRow["Grandtotal"]) ? null : (decimal?)dataRow["Grandtotal"];
			entity.Username = Convert.IsDBNull(dataRow["Username"]) ? null : (string)dataRow["Username"];
			entity.Nip = Convert.IsDBNull(dataRow["NIP"]) ? null : (string)dataRow["NIP"];
			entity.NoFaktur = Convert.IsDBNull(dataRow["NoFaktur"]) ? null : (string)dataRow["NoFaktur"];
			entity.AcceptChanges();
		}
				#endregion 
		
		#region DeepLoad Methods
		#region DeepLoad By Index

		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key and fill child classes
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>	
		/// <param name="entity">The entity whose children are to be loaded.</param>
		/// <param name="deep">A boolean flag specifying whether to get entities in the property properties.</param>
		/// <param name="deepLoadType">Type of deep load operation (Including or Excluding types specified in childTypes)</param>
		/// <param name="childTypes">Type array to be included or excluded in deep load</param>
		/// <param name="innerList">A collection of all child objects that have been previously loaded during the current data retrieval operation. This can be useful in preventing redundant data retrieval.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbPembelian entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns without loading anything.
			if(entity == null)
				return;
			
			#region Composite Parent Properties
			
			#endregion
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,  KeyValuePair<System.Delegate, object>>();
		
			// No children are registered for TbPembelian, so the dictionary is empty and nothing
			// is invoked.
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			#region Source-DeepLoad 1:1
			
			#endregion
			
			deepHandles = null;
		}
		#endregion
		
		#region Deep Save Methods
		/// <summary>
		/// Deep Save <see cref="AlneVan.Entities.TbPembelian"/> object and its sub type children to the database.
		/// </summary>
		/// <remarks>
		/// Use this method to save an entity and all of it's hierarchy to the database.
		/// </remarks>
		/// <remarks>Using this method assumes that the parent has its reference set.  This method
		/// will not set the ref of a child instance to a parent.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="AlneVan.Entities.TbPembelian"/> instance.</param>		
		/// <param name="deepSaveType">Type of Deep Save operation (Including or Excluding types specified in childTypes)</param>
		/// <param name="childTypes">Type array to be included or excluded in deep load</param>
		/// <param name="innerList">A collection of all child objects that have been previously saved during the current save operation (used to prevent redundant saving of entities).</param>
		/// <returns>Returns a boolean indicating if the data has been saved successfully.</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbPembelian entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false instead of throwing.
			if(entity==null)
			{
				return false;
			}
	
			// Save current entity first so as to initialize the Primary Keys to be used by children!
			if (!entity.IsDeleted)
			{
				// A purchase that is not deleted is saved first, so its key exists before any
				// dependent rows.
				Save(transactionManager, entity);
			}
			//used to hold DeepSave method delegates and fire after all the local children have been save.
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,  KeyValuePair<System.Delegate, object>>();
	
			#region Source-DeepSave 1:1
			#endregion
	
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
	
			// Save current entity if it has been marked as deleted!
			if (entity.IsDeleted)
			{
				// Deletion is saved last, so dependents are processed before the purchase row is
				// removed.
				Save(transactionManager, entity);
			}
	
			deepHandles = null;

			// The result of Save is not checked, so true does not confirm that any rows were
			// written.
			return true;
		}
		#endregion
	
		#endregion
	} // end class
	#region TbPembelianFilterBuilder
	
	/// <summary>
	/// This class is used to build a filter expression.
	/// </summary>
	[CLSCompliant(true)]
	public class TbPembelianFilterBuilder : SqlFilterBuilder<TbPembelianColumn>
	{
		/// <summary>
		/// Initializes a new instance of the TbPembelianFilterBuilder class.
		/// </summary>
		public TbPembelianFilterBuilder()
		{
		}

		/// <summary>
		/// Initializes a new instance of the TbPembelianFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		public TbPembelianFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the TbPembelianFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		/// <param name="useAnd">Specifies whether to combine statements using AND or OR.</param>
		public TbPembelianFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	} // end class
	#endregion

	#region TbPembelianParameterBuilder
	/// <summary>
	///	This class is used to build a parameterized filter expression.
	/// </summary>
	[CLSCompliant(true)]
	public class TbPembelianParameterBuilder : ParameterizedSqlFilterBuilder<TbPembelianColumn>
	{
		/// <summary>
		/// Initializes a new instance of the TbPembelianParameterBuilder class.
		/// </summary>
		public TbPembelianParameterBuilder()
		{
		}

		/// <summary>
		/// Initializes a new instance of the TbPembelianParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		public TbPembelianParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the TbPembelianParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		/// <param name="useAnd">Specifies whether to combine statements using AND or OR.</param>
		public TbPembelianParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	} // end class
	#endregion
	
	#region TbPembelianSortBuilder

	/// <summary>
	/// This class is used to build a sort expression.
	/// </summary>
	[CLSCompliant(true)]
	public class TbPembelianSortBuilder : SqlSortBuilder<TbPembelianColumn>
	{
		/// <summary>
		/// Initializes a new instance of the TbPembelianSortBuilder class.
		/// </summary>
		public TbPembelianSortBuilder()
		{
		}
	} // end class	
	#endregion

} // end namespace
