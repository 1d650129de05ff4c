#region Using Directives

using System;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Collections.Generic;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.Data;	

#endregion

namespace AlneVan.Data.Bases
{	
	#region TbReturPenjualanDetilProviderBaseCore
	
	/// <summary>
	/// This class is the base class for any <see cref="TbReturPenjualanDetilProviderBase"/> implementation.
	/// It exposes CRUD methods that access the underlying data store and that takes strongly typed 
	/// objects as input. It currently supports only Query based access to data.
	/// </summary>
	public abstract class TbReturPenjualanDetilProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbReturPenjualanDetil, AlneVan.Entities.TbReturPenjualanDetilKey>
	{		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil">.</param>
		/// <returns>Returns true if operation suceeded.</returns>		
		public abstract bool Delete(TransactionManager transactionManager, string _idDetil);

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbReturPenjualanDetilKey key)
		{
			// A key-based delete forwards to the abstract string overload, which does the actual
			// work.
			return Delete(transactionManager, key.IdDetil);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idDetil)
		{
			// A null transaction manager is passed, so the call runs outside any caller
			// transaction.
			return Delete(null, _idDetil);
		}



		#endregion Delete Methods
		
		#region Get By Index Functions
		
		
		#region GetByIdDetil

		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IDX_TbReturPenjualanDetil_IdDetil</c> index.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <param name="start">Row number within the resultset to start returning rows from. Use 0 to specify starting row.</param>
		/// <param name="pageLength">Number of rows to return. Specify int.MaxValue to return all rows in the range.</param>
		/// <param name="count">The total number of rows for the query where ever applicable.</param>
		/// <returns>A <see cref="TbReturPenjualanDetil"/> class containing the result of the operation performed.</returns>		
		public abstract AlneVan.Entities.TbReturPenjualanDetil GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength, out int count);
		
		#endregion
			
		#endregion
		
		#region Custom Methods

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number within the resultset to start returning rows from. Use 0 to specify starting row.</param>
		/// <param name="pageLength">Number of rows to return. Specify int.MaxValue to return all rows in the range.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override AlneVan.Entities.TbReturPenjualanDetil Get(TransactionManager transactionManager, AlneVan.Entities.TbReturPenjualanDetilKey key, int start, int pageLength)
		{
			// The key overload passes paging through but drops the row count.
			return GetByIdDetil(transactionManager, key.IdDetil, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IDX_TbReturPenjualanDetil_IdDetil</c> index.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <returns>A <see cref="TbReturPenjualanDetil"/> class.</returns>		
		public AlneVan.Entities.TbReturPenjualanDetil GetByIdDetil(string _idDetil)
		{
			// Count is only a placeholder for the out argument, and its value is discarded. All
			// rows are requested from the start.
			int count = -1;
			return GetByIdDetil(null,_idDetil, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IDX_TbReturPenjualanDetil_IdDetil</c> index.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <param name="start">Row number within the resultset to start returning rows from. Use 0 to specify starting row.</param>
		/// <param name="pageLength">Number of rows to return. Specify int.MaxValue to return all rows in the range.</param>
		/// <returns>A <see cref="TbReturPenjualanDetil"/> class.</returns>		
		public AlneVan.Entities.TbReturPenjualanDetil GetByIdDetil(string _idDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IDX_TbReturPenjualanDetil_IdDetil</c> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <returns>A <see cref="TbReturPenjualanDetil"/> class.</returns>		
		public AlneVan.Entities.TbReturPenjualanDetil GetByIdDetil(TransactionManager transactionManager, string _idDetil)
		{
			int count = -1;
			return GetByIdDetil(transactionManager, _idDetil, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IDX_TbReturPenjualanDetil_IdDetil</c> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <param name="start">Row number within the resultset to start returning rows from. Use 0 to specify starting row.</param>
		/// <param name="pageLength">Number of rows to return. Specify int.MaxValue to return all rows in the range.</param>
		/// <returns>A <see cref="TbReturPenjualanDetil"/> class.</returns>		
		public AlneVan.Entities.TbReturPenjualanDetil GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdDetil(transactionManager, _idDetil, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IDX_TbReturPenjualanDetil_IdDetil</c> index.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <param name="start">Row number within the resultset to start returning rows from. Use 0 to specify starting row.</param>
		/// <param name="pageLength">Number of rows to return. Specify int.MaxValue to return all rows in the range.</param>
		/// <param name="count">The total number of rows for the query where ever applicable.</param>
		/// <returns>A <see cref="TbReturPenjualanDetil"/> class.</returns>		
		public AlneVan.Entities.TbReturPenjualanDetil GetByIdDetil(string _idDetil, int start, int pageLength, out int count)
		{
			// This runs without a transaction manager but still returns the count to the caller.
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);
		}

		#endregion Custom Methods
		
		#region Fill Methods
		
		/// <summary>
		/// Fills a TList&lt;TbReturPenjualanDetil&gt; From a SqlConnection
		/// </summary>
		/// <param name="reader">The IDataReader object to get items from.</param>
		/// <param name="rows">Type: <c>TList&lt;TbReturPenjualanDetil&gt;</c></param>
		/// <param name="start">Row number within the resultset to start returning rows from. Use 0 to specify starting row.</param>
		/// <param name="pageLength">Number of rows to return. Specify int.MaxValue to return all rows in the range.</param>
		/// <returns>Returns an typed collection of TbReturPenjualanDetil objects.</returns>
		public static TList<TbReturPenjualanDetil> Fill(IDataReader reader, TList<TbReturPenjualanDetil> rows, int start, int pageLength)
		{
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;

			//advance to the starting row
			for(int i = 0; i < start; i++)
			{
				if (!reader.Read())
					return rows; // not enough rows, just return
			}			
			// With pageLength set to int.MaxValue, this reads to the end of the reader. A short
			// result set ends the loop early without error.
			for(int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				
				string key = null;
				
				TbReturPenjualanDetil c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a pipe and IDDetil, for example
					// "TbReturPenjualanDetil|R001". Rows with the same IDDetil resolve to the same
					// tracked instance through EntityManager. When the factory is not used, key
					// stays null and is later stored on the entity as null.
					key = new System.Text.StringBuilder("TbReturPenjualanDetil")
					.Append("|").Append((reader.IsDBNull(reader.GetOrdinal(@"IDDetil"))) ? string.Empty : (System.String)reader[@"IDDetil"]).ToString();
					c = EntityManager.LocateOrCreate<TbReturPenjualanDetil>(
					key.ToString(), // EntityTrackingKey
					"TbReturPenjualanDetil",    //Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					currentProvider.EnableEntityTracking // Should track entity?
					);
				}
				else
				{
					c = new TbReturPenjualanDetil();
				}
				
				// Columns are overwritten only when tracking is off, the entity is newly Added, or
				// the load policy allows it. PreserveChanges refreshes only Unchanged entities.
				// DiscardChanges also overwrites Changed ones. In every other case the tracked
				// instance keeps its in-memory values but is still added to rows.
				if

				(
					!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
					(enableEntityTracking && currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
				)
				{
					// Events are suppressed while the fields are set, so that loading is not
					// reported as edits. AcceptChanges then marks the entity as unchanged. Events
					// are turned back on only after that. If a cast throws in between, they stay
					// suppressed.
					c.SuppressEntityEvents = true;

					// The column enum is 1-based, so subtracting 1 gives the reader ordinal. This
					// depends on the query returning the columns in enum order.
					c.IdTrx = (reader.IsDBNull(((int)TbReturPenjualanDetilColumn.IdTrx - 1))?null:(System.String)reader[((int)TbReturPenjualanDetilColumn.IdTrx - 1)]);
					// IDDetil is read without a DBNull check. A null in this column throws
					// InvalidCastException instead of yielding null.
					c.IdDetil = (System.String)reader[((int)TbReturPenjualanDetilColumn.IdDetil - 1)];
					// OriginalIdDetil holds the key as loaded, separate from IdDetil, which
					// callers may change afterward.
					c.OriginalIdDetil = c.IdDetil;
					c.KodeBarang = (reader.IsDBNull(((int)TbReturPenjualanDetilColumn.KodeBarang - 1))?null:(System.String)reader[((int)TbReturPenjualanDetilColumn.KodeBarang - 1)]);
					c.HargaJual = (reader.IsDBNull(((int)TbReturPenjualanDetilColumn.HargaJual - 1))?null:(System.Decimal?)reader[((int)TbReturPenjualanDetilColumn.HargaJual - 1)]);
					c.HargaRetur = (reader.IsDBNull(((int)TbReturPenjualanDetilColumn.HargaRetur - 1))?null:(System.Decimal?)reader[((int)TbReturPenjualanDetilColumn.HargaRetur - 1)]);
					c.Jumlah = (reader.IsDBNull(((int)TbReturPenjualanDetilColumn.Jumlah - 1))?null:(System.Decimal?)reader[((int)TbReturPenjualanDetilColumn.Jumlah - 1)]);
					c.Subtotal = (reader.IsDBNull(((int)TbReturPenjualanDetilColumn.Subtotal - 1))?null:(System.Decimal?)reader[((int)TbReturPenjualanDetilColumn.Subtotal - 1)]);
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					
					c.SuppressEntityEvents = false;
				}
				// Rows is also the return value. Items are appended to whatever the caller passed
				// in.
				rows.Add(c);
			}
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="TbReturPenjualanDetil"/> object from reader
		/// </summary>
		/// <param name="reader">The IDataReader object to refresh entity from.</param>
		/// <param name="entity">Type: <c>TbReturPenjualanDetil</c></param>
		public static void RefreshEntity(IDataReader reader, TbReturPenjualanDetil entity)
		{
			// Only the current next row is used. When the reader is empty, the entity is left
			// untouched and no AcceptChanges is called.
			if (!reader.Read())
				return;
			
			entity.IdTrx = (reader.IsDBNull(((int)TbReturPenjualanDetilColumn.IdTrx - 1)))?null:(System.String)reader[((int)TbReturPenjualanDetilColumn.IdTrx - 1)];
			entity.IdDetil = (System.String)reader[((int)TbReturPenjualanDetilColumn.IdDetil - 1)];
			// This reads by column name, unlike the neighbouring lines, which read by ordinal.
			// Both must refer to the same column.
			entity.OriginalIdDetil = (System.String)reader["IDDetil"];
			entity.KodeBarang = (reader.IsDBNull(((int)TbReturPenjualanDetilColumn.KodeBarang - 1)))?null:(System.String)reader[((int)TbReturPenjualanDetilColumn.KodeBarang - 1)];
			entity.HargaJual = (reader.IsDBNull(((int)TbReturPenjualanDetilColumn.HargaJual - 1)))?null:(System.Decimal?)reader[((int)TbReturPenjualanDetilColumn.HargaJual - 1)];
			entity.HargaRetur = (reader.IsDBNull(((int)TbReturPenjualanDetilColumn.HargaRetur - 1)))?null:(System.Decimal?)reader[((int)TbReturPenjualanDetilColumn.HargaRetur - 1)];
			entity.Jumlah = (reader.IsDBNull(((int)TbReturPenjualanDetilColumn.Jumlah - 1)))?null:(System.Decimal?)reader[((int)TbReturPenjualanDetilColumn.Jumlah - 1)];
			entity.Subtotal = (reader.IsDBNull(((int)TbReturPenjualanDetilColumn.Subtotal - 1)))?null:(System.Decimal?)reader[((int)TbReturPenjualanDetilColumn.Subtotal - 1)];
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="TbReturPenjualanDetil"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance to refresh entity from.</param>
		/// <param name="entity">Type: <c>TbReturPenjualanDetil</c></param>
		public static void RefreshEntity(DataSet dataSet, TbReturPenjualanDetil entity)
		{
			// Only the first row of the first table is used. An empty table throws when Rows[0] is
			// indexed.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTrx = (Convert.IsDBNull(dataRow["IDTrx"]))?null:(System.String)dataRow["IDTrx"];
			entity.IdDetil = (System.String)dataRow["IDDetil"];
			entity.OriginalIdDetil = (System.String)dataRow["IDDetil"];
			entity.KodeBarang = (Convert.IsDBNull(dataRow["KodeBarang"]))?null:(System.String)dataRow["KodeBarang"];
			entity.HargaJual = (Convert.IsDBNull(dataRow["HargaJual"]))?null:(System.Decimal?)dataRow["HargaJual"];
			entity.HargaRetur = (Convert.IsDBNull(dataRow["HargaRetur"]))?null:(System.Decimal?)dataRow["HargaRetur"];
			entity.Jumlah = (Convert.IsDBNull(dataRow["Jumlah"]))?null:(System.Decimal?)dataRow["Jumlah"];
			entity.Subtotal = (Convert.IsDBNull(dataRow["Subtotal"]))?null:(System.Decimal?)dataRow["Subtotal"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbReturPenjualanDetil entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored and nothing is loaded.
			if (entity == null)
				return;
			
			//used to hold collection of relational properties and their parameter info
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();			

			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);
				
			deepHandles = null;
		}
		#endregion DeepLoad Methods
	
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the TbReturPenjualanDetil object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="TbReturPenjualanDetil"/> instance</param>
		/// <param name="deepSaveType">Type: <see cref="DeepSaveType"/> Which Deep Save Method to Use?</param>
		/// <param name="innerList"> A <c>DeepSession</c> that remembered for deepsave operations, it is of a type that inherits from: <c>Dictionary&lt;string, KeyValuePair&lt;Delegate, object&gt;&gt;</c></param>
		/// <param name="childTypes">I.E : typeof(Table1Entity), typeof(Table2Entity), typeof(Table3Entity).</param>
		/// <returns>Success</returns>
		public override  bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbReturPenjualanDetil entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the data store.
			if (entity == null)
				return false;
			
			// A live entity is saved before any child handles run, and a deleted one only after
			// them. This way a parent row exists while children are saved, and it is removed last.
			if(!entity.IsDeleted)
				Save(transactionManager, entity);
		
			//used to hold collection of relational properties and their parameter info
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();			

			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);

			if (entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;

			return true;
		}
		#endregion DeepSave Methods
	}
	
	#endregion
	
	#region TbReturPenjualanDetilSortBuilder
	
	/// <summary>
	/// Represents an <see cref="SqlSortBuilder"/> instance for the <see cref="TbReturPenjualanDetil"/> class.
	/// </summary>
	[CLSCompliant(true)]
	public class TbReturPenjualanDetilSortBuilder : SqlSortBuilder<TbReturPenjualanDetilColumn>
	{
		/// <summary>
		/// Deserialize the Sort Expression.
		/// </summary>
		public TbReturPenjualanDetilSortBuilder() : base() {}
	}
	
	#endregion TbReturPenjualanDetilSortBuilder	

} // end namespace
