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
	#region TbPoDetilProviderBaseCore
	
	/// <summary>
	/// This class is the base class for any <see cref="TbPoDetilProviderBase"/> implementation.
	/// It exposes CRUD methods that access the underlying data store and that takes strongly typed 
	/// objects as input. It currently supports only Query based access to data.
	/// </summary>
	public abstract class TbPoDetilProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbPoDetil, AlneVan.Entities.TbPoDetilKey>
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
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbPoDetilKey key)
		{
			// This forwards to the abstract string-key delete.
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
			// Passing null means no caller transaction is used.
			return Delete(null, _idDetil);
		}



		#endregion Delete Methods
		
		#region Get By Index Functions
		
		
		#region GetByIdDetil

		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IDX_TbPoDetil_IdDetil</c> index.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <param name="start">Row number within the resultset to start returning rows from. Use 0 to specify starting row.</param>
		/// <param name="pageLength">Number of rows to return. Specify int.MaxValue to return all rows in the range.</param>
		/// <param name="count">The total number of rows for the query where ever applicable.</param>
		/// <returns>A <see cref="TbPoDetil"/> class containing the result of the operation performed.</returns>		
		public abstract AlneVan.Entities.TbPoDetil GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength, out int count);
		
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
		public override AlneVan.Entities.TbPoDetil Get(TransactionManager transactionManager, AlneVan.Entities.TbPoDetilKey key, int start, int pageLength)
		{
			// The key overload keeps paging but discards the count.
			return GetByIdDetil(transactionManager, key.IdDetil, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IDX_TbPoDetil_IdDetil</c> index.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <returns>A <see cref="TbPoDetil"/> class.</returns>		
		public AlneVan.Entities.TbPoDetil GetByIdDetil(string _idDetil)
		{
			// Count exists only to satisfy the out parameter. This overload requests all rows from
			// the start.
			int count = -1;
			return GetByIdDetil(null,_idDetil, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IDX_TbPoDetil_IdDetil</c> index.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <param name="start">Row number within the resultset to start returning rows from. Use 0 to specify starting row.</param>
		/// <param name="pageLength">Number of rows to return. Specify int.MaxValue to return all rows in the range.</param>
		/// <returns>A <see cref="TbPoDetil"/> class.</returns>		
		public AlneVan.Entities.TbPoDetil GetByIdDetil(string _idDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IDX_TbPoDetil_IdDetil</c> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <returns>A <see cref="TbPoDetil"/> class.</returns>		
		public AlneVan.Entities.TbPoDetil GetByIdDetil(TransactionManager transactionManager, string _idDetil)
		{
			int count = -1;
			return GetByIdDetil(transactionManager, _idDetil, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IDX_TbPoDetil_IdDetil</c> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil"></param>
		/// <param name="start">Row number within the resultset to start returning rows from. Use 0 to specify starting row.</param>
		/// <param name="pageLength">Number of rows to return. Specify int.MaxValue to return all rows in the range.</param>
		/// <returns>A <see cref="TbPoDetil"/> class.</returns>		
		public AlneVan.Entities.TbPoDetil GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdDetil(transactionManager, _idDetil, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IDX_TbPoDetil_IdDetil</c> index.
		/// </summary>
		/// <param name="_idDetil"></param>
		/// <param name="start">Row number within the resultset to start returning rows from. Use 0 to specify starting row.</param>
		/// <param name="pageLength">Number of rows to return. Specify int.MaxValue to return all rows in the range.</param>
		/// <param name="count">The total number of rows for the query where ever applicable.</param>
		/// <returns>A <see cref="TbPoDetil"/> class.</returns>		
		public AlneVan.Entities.TbPoDetil GetByIdDetil(string _idDetil, int start, int pageLength, out int count)
		{
			// There is no transaction manager here, but the count is returned to the caller.
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);
		}

		#endregion Custom Methods
		
		#region Fill Methods
		
		/// <summary>
		/// Fills a TList&lt;TbPoDetil&gt; From a SqlConnection
		/// </summary>
		/// <param name="reader">The IDataReader object to get items from.</param>
		/// <param name="rows">Type: <c>TList&lt;TbPoDetil&gt;</c></param>
		/// <param name="start">Row number within the resultset to start returning rows from. Use 0 to specify starting row.</param>
		/// <param name="pageLength">Number of rows to return. Specify int.MaxValue to return all rows in the range.</param>
		/// <returns>Returns an typed collection of TbPoDetil objects.</returns>
		public static TList<TbPoDetil> Fill(IDataReader reader, TList<TbPoDetil> rows, int start, int pageLength)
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
			// A pageLength of int.MaxValue means read until the reader is exhausted. Fewer rows
			// simply end the loop.
			for(int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				
				string key = null;
				
				TbPoDetil c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a pipe and IDDetil, for example
					// "TbPoDetil|P001". Equal IDDetil values map to one shared tracked instance.
					// Without the entity factory, key stays null and is stored as null on the
					// entity.
					key = new System.Text.StringBuilder("TbPoDetil")
					.Append("|").Append((reader.IsDBNull(reader.GetOrdinal(@"IDDetil"))) ? string.Empty : (System.String)reader[@"IDDetil"]).ToString();
					c = EntityManager.LocateOrCreate<TbPoDetil>(
					key.ToString(), // EntityTrackingKey
					"TbPoDetil",    //Creational Type
					currentProvider.EntityCreationalFactoryType, // Factory used to create entity
					currentProvider.EnableEntityTracking // Should track entity?
					);
				}
				else
				{
					c = new TbPoDetil();
				}
				
				// Field values are replaced only when tracking is off, the entity is Added, or the
				// load policy permits it. PreserveChanges permits Unchanged, and DiscardChanges
				// permits Unchanged or Changed. Other tracked instances keep their current values
				// and are still added to rows.
				if

				(
					!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
					(enableEntityTracking && currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
				)
				{
					// Suppressing events keeps the load from looking like user edits.
					// AcceptChanges must come after the last field is set and before events are
					// re-enabled. An exception in between leaves them suppressed.
					c.SuppressEntityEvents = true;

					// Enum values start at 1, so subtracting 1 yields the zero-based ordinal. The
					// select list must follow the enum order.
					c.IdTrx = (reader.IsDBNull(((int)TbPoDetilColumn.IdTrx - 1))?null:(System.String)reader[((int)TbPoDetilColumn.IdTrx - 1)]);
					// IDDetil has no DBNull check. A null value makes the cast throw.
					c.IdDetil = (System.String)reader[((int)TbPoDetilColumn.IdDetil - 1)];
					// The loaded key is copied to OriginalIdDetil so that it survives later
					// changes to IdDetil.
					c.OriginalIdDetil = c.IdDetil;
					c.KodeBarang = (reader.IsDBNull(((int)TbPoDetilColumn.KodeBarang - 1))?null:(System.String)reader[((int)TbPoDetilColumn.KodeBarang - 1)]);
					// Harga and Hpp are separate nullable decimals, and a DBNull in either becomes
					// null.
					c.Harga = (reader.IsDBNull(((int)TbPoDetilColumn.Harga - 1))?null:(System.Decimal?)reader[((int)TbPoDetilColumn.Harga - 1)]);
					c.Hpp = (reader.IsDBNull(((int)TbPoDetilColumn.Hpp - 1))?null:(System.Decimal?)reader[((int)TbPoDetilColumn.Hpp - 1)]);
					c.Jumlah = (reader.IsDBNull(((int)TbPoDetilColumn.Jumlah - 1))?null:(System.Decimal?)reader[((int)TbPoDetilColumn.Jumlah - 1)]);
					c.Diskon = (reader.IsDBNull(((int)TbPoDetilColumn.Diskon - 1))?null:(System.Decimal?)reader[((int)TbPoDetilColumn.Diskon - 1)]);
					c.Pajak = (reader.IsDBNull(((int)TbPoDetilColumn.Pajak - 1))?null:(System.Decimal?)reader[((int)TbPoDetilColumn.Pajak - 1)]);
					c.Subtotal = (reader.IsDBNull(((int)TbPoDetilColumn.Subtotal - 1))?null:(System.Decimal?)reader[((int)TbPoDetilColumn.Subtotal - 1)]);
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					
					c.SuppressEntityEvents = false;
				}
				// Entities are appended to the caller's list, which is also returned.
				rows.Add(c);
			}
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="TbPoDetil"/> object from reader
		/// </summary>
		/// <param name="reader">The IDataReader object to refresh entity from.</param>
		/// <param name="entity">Type: <c>TbPoDetil</c></param>
		public static void RefreshEntity(IDataReader reader, TbPoDetil entity)
		{
			// Only the next row is consumed. With no row, the entity keeps its state and
			// AcceptChanges is not called.
			if (!reader.Read())
				return;
			
			entity.IdTrx = (reader.IsDBNull(((int)TbPoDetilColumn.IdTrx - 1)))?null:(System.String)reader[((int)TbPoDetilColumn.IdTrx - 1)];
			entity.IdDetil = (System.String)reader[((int)TbPoDetilColumn.IdDetil - 1)];
			// OriginalIdDetil is read by name here, while IdDetil is read by ordinal. Both must
			// point at the same column.
			entity.OriginalIdDetil = (System.String)reader["IDDetil"];
			entity.KodeBarang = (reader.IsDBNull(((int)TbPoDetilColumn.KodeBarang - 1)))?null:(System.String)reader[((int)TbPoDetilColumn.KodeBarang - 1)];
			entity.Harga = (reader.IsDBNull(((int)TbPoDetilColumn.Harga - 1)))?null:(System.Decimal?)reader[((int)TbPoDetilColumn.Harga - 1)];
			entity.Hpp = (reader.IsDBNull(((int)TbPoDetilColumn.Hpp - 1)))?null:(System.Decimal?)reader[((int)TbPoDetilColumn.Hpp - 1)];
			entity.Jumlah = (reader.IsDBNull(((int)TbPoDetilColumn.Jumlah - 1)))?null:(System.Decimal?)reader[((int)TbPoDetilColumn.Jumlah - 1)];
			entity.Diskon = (reader.IsDBNull(((int)TbPoDetilColumn.Diskon - 1)))?null:(System.Decimal?)reader[((int)TbPoDetilColumn.Diskon - 1)];
			entity.Pajak = (reader.IsDBNull(((int)TbPoDetilColumn.Pajak - 1)))?null:(System.Decimal?)reader[((int)TbPoDetilColumn.Pajak - 1)];
			entity.Subtotal = (reader.IsDBNull(((int)TbPoDetilColumn.Subtotal - 1)))?null:(System.Decimal?)reader[((int)TbPoDetilColumn.Subtotal - 1)];
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="TbPoDetil"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance to refresh entity from.</param>
		/// <param name="entity">Type: <c>TbPoDetil</c></param>
		public static void RefreshEntity(DataSet dataSet, TbPoDetil entity)
		{
			// The first row of the first table is required. An empty result throws at Rows[0].
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTrx = (Convert.IsDBNull(dataRow["IDTrx"]))?null:(System.String)dataRow["IDTrx"];
			entity.IdDetil = (System.String)dataRow["IDDetil"];
			entity.OriginalIdDetil = (System.String)dataRow["IDDetil"];
			entity.KodeBarang = (Convert.IsDBNull(dataRow["KodeBarang"]))?null:(System.String)dataRow["KodeBarang"];
			entity.Harga = (Convert.IsDBNull(dataRow["Harga"]))?null:(System.Decimal?)dataRow["Harga"];
			// The DataSet column is named HPP while the property is Hpp. The name here must match
			// the result column exactly.
			entity.Hpp = (Convert.IsDBNull(dataRow["HPP"]))?null:(System.Decimal?)dataRow["HPP"];
			entity.Jumlah = (Convert.IsDBNull(dataRow["Jumlah"]))?null:(System.Decimal?)dataRow["Jumlah"];
			entity.Diskon = (Convert.IsDBNull(dataRow["Diskon"]))?null:(System.Decimal?)dataRow["Diskon"];
			entity.Pajak = (Convert.IsDBNull(dataRow["Pajak"]))?null:(System.Decimal?)dataRow["Pajak"];
			entity.Subtotal = (Convert.IsDBNull(dataRow["Subtotal"]))?null:(System.Decimal?)dataRow["Subtotal"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbPoDetil entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op.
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
		/// Deep Save the entire object graph of the TbPoDetil object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="TbPoDetil"/> instance</param>
		/// <param name="deepSaveType">Type: <see cref="DeepSaveType"/> Which Deep Save Method to Use?</param>
		/// <param name="innerList"> A <c>DeepSession</c> that remembered for deepsave operations, it is of a type that inherits from: <c>Dictionary&lt;string, KeyValuePair&lt;Delegate, object&gt;&gt;</c></param>
		/// <param name="childTypes">I.E : typeof(Table1Entity), typeof(Table2Entity), typeof(Table3Entity).</param>
		/// <returns>Success</returns>
		public override  bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbPoDetil entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false, and nothing is saved.
			if (entity == null)
				return false;
			
			// A non-deleted entity is saved before the child handles run. A deleted one is saved
			// only after them, so its removal comes last.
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
	
	#region TbPoDetilSortBuilder
	
	/// <summary>
	/// Represents an <see cref="SqlSortBuilder"/> instance for the <see cref="TbPoDetil"/> class.
	/// </summary>
	[CLSCompliant(true)]
	public class TbPoDetilSortBuilder : SqlSortBuilder<TbPoDetilColumn>
	{
		/// <summary>
		/// Deserialize the Sort Expression.
		/// </summary>
		public TbPoDetilSortBuilder() : base() {}
	}
	
	#endregion TbPoDetilSortBuilder	

} // end namespace
