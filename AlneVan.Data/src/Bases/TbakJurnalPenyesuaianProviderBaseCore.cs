#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;

using Microsoft.Practices.EnterpriseLibrary.Data;
using AlneVan.Entities;
using AlneVan.Data;
#endregion

namespace AlneVan.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TbakJurnalPenyesuaianProviderBase"/> implementation.
	/// It exposes CRUD methods as well as all available query methods.
	///</summary>
	public abstract class TbakJurnalPenyesuaianProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbakJurnalPenyesuaian, AlneVan.Entities.TbakJurnalPenyesuaianKey>
	{	
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idJurnal">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _idJurnal);
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbakJurnalPenyesuaianKey key)
		{
			// The key must not be null, because its IdJurnal is read directly.
			return Delete(transactionManager, key.IdJurnal);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idJurnal">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idJurnal)
		{
			// A null transaction manager means the delete runs without an explicit caller
			// transaction.
			return Delete(null, _idJurnal);
		}
		#endregion Delete Methods

		#region Get By Index Methods

		/// <summary>
		/// 	Gets rows from the datasource based on the SqlTableTemplate.GetMethod.CategoryTbakHeaderautonumJurnalPenyesuaianTbakJurnalPenyesuaian where  
		///     IdJurnal = @IdJurnal .
		/// </summary>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idJurnal">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList"/> instance holding the records.</returns>
		public abstract AlneVan.Entities.TbakJurnalPenyesuaian GetByIdJurnal(TransactionManager transactionManager, System.String _idJurnal, int start, int pageLength, out int count);
			
		/// <summary>
		/// 	Gets rows from the datasource based on the SqlTableTemplate.GetMethod.CategoryTbakHeaderautonumJurnalPenyesuaianTbakJurnalPenyesuaian where  
		///     IdJurnal = @IdJurnal .
		///		 </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList"/> instance holding the records.</returns>
		public override AlneVan.Entities.TbakJurnalPenyesuaian Get(TransactionManager transactionManager, AlneVan.Entities.TbakJurnalPenyesuaianKey key, int start, int pageLength)
		{
			// Although start and pageLength are passed, the lookup is by primary key and returns a
			// single entity, not a list.
			return GetByIdJurnal(transactionManager, key.IdJurnal, start, pageLength);
		} 
			
		/// <summary>
		/// 	Gets a row from the datasource based on the SqlTableTemplate.GetMethod.CategoryTbakHeaderautonumJurnalPenyesuaianTbakJurnalPenyesuaian index.
		/// </summary>
		/// <param name="_idJurnal">. Primary Key.</param>
		/// <returns>An instance of <see cref="TbakJurnalPenyesuaian"/> class.</returns>
		public AlneVan.Entities.TbakJurnalPenyesuaian GetByIdJurnal(System.String _idJurnal)
		{
			// The -1 is only an initial value; the out parameter overwrites it and the count is
			// discarded.
			int count = -1;
			return GetByIdJurnal(null, _idJurnal, 0, int.MaxValue, out count);
		}			

		/// <summary>
		/// 	Gets a row from the datasource based on the SqlTableTemplate.GetMethod.CategoryTbakHeaderautonumJurnalPenyesuaianTbakJurnalPenyesuaian index.
		/// </summary>
		/// <param name="_idJurnal">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An instance of <see cref="TbakJurnalPenyesuaian"/> class.</returns>
		public AlneVan.Entities.TbakJurnalPenyesuaian GetByIdJurnal(System.String _idJurnal, int start, int pageLength)
		{
			int count = -1;
			return GetByIdJurnal(null, _idJurnal, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets a row from the datasource based on the SqlTableTemplate.GetMethod.CategoryTbakHeaderautonumJurnalPenyesuaianTbakJurnalPenyesuaian index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idJurnal">. Primary Key.</param>
		/// <returns>An instance of <see cref="TbakJurnalPenyesuaian"/> class.</returns>
		public AlneVan.Entities.TbakJurnalPenyesuaian GetByIdJurnal(TransactionManager transactionManager, System.String _idJurnal)
		{
			int count = -1;
			return GetByIdJurnal(transactionManager, _idJurnal, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on the SqlTableTemplate.GetMethod.CategoryTbakHeaderautonumJurnalPenyesuaianTbakJurnalPenyesuaian index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idJurnal">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An instance of <see cref="TbakJurnalPenyesuaian"/> class.</returns>
		public AlneVan.Entities.TbakJurnalPenyesuaian GetByIdJurnal(TransactionManager transactionManager, System.String _idJurnal, int start, int pageLength)
		{
			int count = -1;
			return GetByIdJurnal(transactionManager, _idJurnal, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets a row from the datasource based on the SqlTableTemplate.GetMethod.CategoryTbakHeaderautonumJurnalPenyesuaianTbakJurnalPenyesuaian index.
		/// </summary>
		/// <param name="_idJurnal">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An instance of <see cref="TbakJurnalPenyesuaian"/> class.</returns>
		public AlneVan.Entities.TbakJurnalPenyesuaian GetByIdJurnal(System.String _idJurnal, int start, int pageLength, out int count)
		{
			return GetByIdJurnal(null, _idJurnal, start, pageLength , out count);
		}
						

		#endregion Get By Index Functions (Custom Extension)

		/// <summary>
		/// Fill a TList&lt;TbakJurnalPenyesuaian&gt; From a SQL Query.
		/// </summary>
		/// <param name="reader">The Target DbDataReader</param>
		/// <param name="rows">The Target TList&lt;TbakJurnalPenyesuaian&gt;</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		public static TList<TbakJurnalPenyesuaian> Fill(IDataReader reader, TList<TbakJurnalPenyesuaian> rows, int start, int pageLength)
		{
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// The page ends after pageLength rows or at the end of the reader, whichever comes
			// first. int.MaxValue in effect reads every remaining row.
			for (int i = 0; i < pageLength; i++)
			{				
				if (!reader.Read())
					break; // we are done
				
				string key = null;
				AlneVan.Entities.TbakJurnalPenyesuaian c = null;
				if (useEntityFactory)
				{
					// The tracking key has the form "TbakJurnalPenyesuaian|" plus the id. For
					// example, id "J01" gives "TbakJurnalPenyesuaian|J01", and a null id gives
					// "TbakJurnalPenyesuaian|". Equal keys resolve to the same tracked instance,
					// so a row read twice yields one shared object.
					key = new System.Text.StringBuilder("TbakJurnalPenyesuaian")
					.Append("|").Append((reader.IsDBNull(((int)TbakJurnalPenyesuaianColumn.IdJurnal)-1))?string.Empty:(System.String)reader[((int)TbakJurnalPenyesuaianColumn.IdJurnal)-1]).ToString();
					c = AlneVan.Entities.EntityManager.LocateOrCreate<TbakJurnalPenyesuaian>(
					key.ToString(), // EntityTrackingKey
					"TbakJurnalPenyesuaian",
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new AlneVan.Entities.TbakJurnalPenyesuaian();
				}
				// Row values overwrite the entity only when tracking is off, when it is still
				// Added, or when the load policy allows it. PreserveChanges keeps an entity with
				// unsaved edits (Changed) as it is. DiscardChanges overwrites Unchanged and
				// Changed entities. With tracking on, a Deleted entity is never overwritten.
				// Either way, the entity is still added to rows below.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking 
					&& ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
					|| (currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))))
				{
					// Events are suppressed while columns are copied, so the copy raises no
					// per-property change notifications. They must be switched back on after
					// AcceptChanges, or later edits go unnoticed.
					c.SuppressEntityEvents = true;
					// IDJurnal is cast without a DBNull check, so this column must never be null
					// here or the cast throws InvalidCastException.
					c.IdJurnal = (System.String)reader[((int)TbakJurnalPenyesuaianColumn.IdJurnal)-1];
					// The original key is kept equal to the loaded id so that a later update can
					// find the row even after IdJurnal is edited.
					c.OriginalIdJurnal = c.IdJurnal;
					c.Tanggal = (reader.IsDBNull(((int)TbakJurnalPenyesuaianColumn.Tanggal)-1))?null:(System.DateTime?)reader[((int)TbakJurnalPenyesuaianColumn.Tanggal)-1];
					c.NoAkun = (reader.IsDBNull(((int)TbakJurnalPenyesuaianColumn.NoAkun)-1))?null:(System.String)reader[((int)TbakJurnalPenyesuaianColumn.NoAkun)-1];
					c.Debet = (reader.IsDBNull(((int)TbakJurnalPenyesuaianColumn.Debet)-1))?null:(System.Decimal?)reader[((int)TbakJurnalPenyesuaianColumn.Debet)-1];
					c.Kredit = (reader.IsDBNull(((int)TbakJurnalPenyesuaianColumn.Kredit)-1))?null:(System.Decimal?)reader[((int)TbakJurnalPenyesuaianColumn.Kredit)-1];
					c.Keterangan = (reader.IsDBNull(((int)TbakJurnalPenyesuaianColumn.Keterangan)-1))?null:(System.String)reader[((int)TbakJurnalPenyesuaianColumn.Keterangan)-1];
					// When the entity factory is off, key stays null and the entity gets no
					// tracking key.
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded values as the clean baseline, so the
					// entity does not appear modified and will not be saved needlessly.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TbakJurnalPenyesuaian"/> object from the <see cref="DataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, TbakJurnalPenyesuaian entity)
		{
			// When the reader has no row, the entity is left untouched and no error is raised.
			if (!reader.Read()) return;
			
			entity.IdJurnal = (System.String)reader[((int)TbakJurnalPenyesuaianColumn.IdJurnal)-1];
			// The original key is read by column name rather than ordinal, so the result set must
			// expose a column named IDJurnal.
			entity.OriginalIdJurnal = (System.String)reader["IDJurnal"];
			entity.Tanggal = (reader.IsDBNull(((int)TbakJurnalPenyesuaianColumn.Tanggal)-1))?null:(System.DateTime?)reader[((int)TbakJurnalPenyesuaianColumn.Tanggal)-1];
			entity.NoAkun = (reader.IsDBNull(((int)TbakJurnalPenyesuaianColumn.NoAkun)-1))?null:(System.String)reader[((int)TbakJurnalPenyesuaianColumn.NoAkun)-1];
			entity.Debet = (reader.IsDBNull(((int)TbakJurnalPenyesuaianColumn.Debet)-1))?null:(System.Decimal?)reader[((int)TbakJurnalPenyesuaianColumn.Debet)-1];
			entity.Kredit = (reader.IsDBNull(((int)TbakJurnalPenyesuaianColumn.Kredit)-1))?null:(System.Decimal?)reader[((int)TbakJurnalPenyesuaianColumn.Kredit)-1];
			entity.Keterangan = (reader.IsDBNull(((int)TbakJurnalPenyesuaianColumn.Keterangan)-1))?null:(System.String)reader[((int)TbakJurnalPenyesuaianColumn.Keterangan)-1];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TbakJurnalPenyesuaian"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, TbakJurnalPenyesuaian entity)
		{
			// The data set must hold at least one table with at least one row; otherwise indexing
			// throws. Only the first row is used.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, so they must be named IDJurnal, Tanggal, NoAkun,
			// Debet, Kredit and Keterangan. Only the id has no DBNull check.
			entity.IdJurnal = (System.String)dataRow["IDJurnal"];
			entity.OriginalIdJurnal = (System.String)dataRow["IDJurnal"];
			entity.Tanggal = Convert.IsDBNull(dataRow["Tanggal"]) ? null : (System.DateTime?)dataRow["Tanggal"];
			entity.NoAkun = Convert.IsDBNull(dataRow["NoAkun"]) ? null : (System.String)dataRow["NoAkun"];
			entity.Debet = Convert.IsDBNull(dataRow["Debet"]) ? null : (System.Decimal?)dataRow["Debet"];
			entity.Kredit = Convert.IsDBNull(dataRow["Kredit"]) ? null : (System.Decimal?)dataRow["Kredit"];
			entity.Keterangan = Convert.IsDBNull(dataRow["Keterangan"]) ? null : (System.String)dataRow["Keterangan"];
			entity.AcceptChanges();
		}
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">AlneVan.Entities.TbakJurnalPenyesuaian object.</param>
		/// <param name="deep">Boolean. True to deep load child objects. False to lazy load child objects.</param>
		/// <param name="childTypes">AlneVan.Entities.TbakJurnalPenyesuaian Property Collections type Array To Include or Exclude from Load</param>
		/// <param name="deepLoadType">DeepLoadType Enumeration to Include or Exclude child Property Collections</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbakJurnalPenyesuaian entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			// Child loads are queued in this map and run only after the loop below, each delegate
			// invoked with its stored argument array.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region Property Collection Loads
			#endregion
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the AlneVan.Entities.TbakJurnalPenyesuaian object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">AlneVan.Entities.TbakJurnalPenyesuaian instance.</param>
		/// <param name="deepSaveType">AlneVan.Data.DeepSaveType Enumeration to Include or Exclude child Property Collections</param>
		/// <param name="childTypes">AlneVan.Entities.TbakJurnalPenyesuaian Property Collections type Array To Include or Exclude from Save</param>
		/// <returns>Success</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbakJurnalPenyesuaian entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{ 			
			if (entity == null)
				return false;
			
			// A live entity is saved before its children so that children referencing it have a
			// parent row.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region Property Collection Saves
			#endregion 
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// A deleted entity is saved, which removes its row, only after the child handles have
			// run, so dependents go first.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			deepHandles = null;
			
			return true;
		}
		#endregion
		
	} // end class
} // end namespace
