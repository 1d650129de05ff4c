using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using AlneVan.Entities;
using AlneVan.Data;

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbPembelianCabangProviderBase"/> implementation.
	/// It exposes CRUD methods, Find methods, Load methods, and DeepLoad methods.
	/// </summary>
	abstract public class TbPembelianCabangProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbPembelianCabang, AlneVan.Entities.TbPembelianCabangKey>
	{
		#region Abstract methods

		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx"></param> 
		/// <returns>Returns a  true if delete succeeds; false otherwise.</returns>
		/// <remarks>The DataSourceException is raised if some error happens.</remarks>
		/// <remarks>Delete methods without transactions use the Update functionality, 
		/// to be able to track change history (if wanted) and concurrency</remarks>
		public abstract bool Delete(TransactionManager transactionManager, string _idTrx);
		
		#endregion
		
		#region Get By Index Functions

		
		/// <summary>
		///	Gets rows from the datasource based on the  index
		/// <para>Index columns comments: None</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a <see cref="TbPembelianCabang"/> class.</returns>		
		public abstract AlneVan.Entities.TbPembelianCabang GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength, out int count);
		
		#endregion Get By Index Functions
		
	#endregion
	
		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Delete methods without transactions use the Update functionality, 
		/// to be able to track change history (if wanted) and concurrency</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbPembelianCabangKey key)
		{
			// The composite key reduces to its single IdTrx column, so key-based deletes go
			// through the id overload.
			return Delete(transactionManager, key.IdTrx);
		} 
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idTrx"></param>
		/// <returns>Returns a  true if delete succeeds; false otherwise.</returns>
		/// <remarks>Delete methods without transactions use the Update functionality, 
		/// to be able to track change history (if wanted) and concurrency</remarks>
		public bool Delete(string _idTrx)
		{
			// A null transaction manager makes the delete run outside any caller transaction.
			return Delete(null, _idTrx);
		}
		
		#endregion
		
		#region Get By Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key in the parameter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a <see cref="TbPembelianCabang"/> class.</returns>
		public override AlneVan.Entities.TbPembelianCabang Get(TransactionManager transactionManager, AlneVan.Entities.TbPembelianCabangKey key, int start, int pageLength)
		{
			// This routes to the four-argument overload, which throws away the total count.
			return GetByIdTrx(transactionManager, key.IdTrx, start, pageLength);
		} 
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key in the parameter.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <returns>Returns a <see cref="TbPembelianCabang"/> class.</returns>
		public AlneVan.Entities.TbPembelianCabang GetByIdTrx(string _idTrx)
		{
			// The count starts at -1 only to satisfy the out parameter, and the callee always
			// overwrites it.
			int count = -1;
			// The range 0 to int.MaxValue asks for every matching row, which in effect means the
			// single row for this id.
			return GetByIdTrx(null,_idTrx, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key in the parameter.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a <see cref="TbPembelianCabang"/> class.</returns>
		public AlneVan.Entities.TbPembelianCabang GetByIdTrx(string _idTrx, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTrx(null, _idTrx, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the key in the parameter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idTrx"></param>
		/// <returns>Returns a <see cref="TbPembelianCabang"/> class.</returns>
		public AlneVan.Entities.TbPembelianCabang GetByIdTrx(TransactionManager transactionManager, string _idTrx)
		{
			int count = -1;
			return GetByIdTrx(transactionManager, _idTrx, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key in the parameter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idTrx"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a <see cref="TbPembelianCabang"/> class.</returns>
		public AlneVan.Entities.TbPembelianCabang GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTrx(transactionManager, _idTrx, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the key in the parameter
		///		and returns an out parameter with the total number of records found.
		/// </summary>
		public AlneVan.Entities.TbPembelianCabang GetByIdTrx(string _idTrx, int start, int pageLength, out int count)
		{
			return GetByIdTrx(null, _idTrx, start, pageLength, out count);
		}
				
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;TbPembelianCabang&gt; From a Datareader
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> instance.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a <see cref="TList&lt;TbPembelianCabang&gt;"/> class.</returns>
		public static TList<TbPembelianCabang> Fill(IDataReader reader, TList<TbPembelianCabang> rows, int start, int pageLength)
		{
			// Provider settings are read once per call, so every row in this fill sees the same
			// factory, tracking and load-policy choice.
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
			// At most pageLength rows are read. Passing int.MaxValue, as the convenience overloads
			// do, reads to the end of the result.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done

				string key = null;
				
				TbPembelianCabang c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name plus "|" plus the IDTrx column, so a row
					// with id "T001" maps to "TbPembelianCabang|T001". Rows with the same id
					// resolve to one shared instance, and a null id becomes the empty string.
					key = new System.Text.StringBuilder("TbPembelianCabang")
					.Append("|").Append((reader.IsDBNull(0)) ? string.Empty : (string)reader[0]).ToString();
					c = EntityManager.LocateOrCreate<TbPembelianCabang>(
					key.ToString(), 
					"TbPembelianCabang",
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new TbPembelianCabang();
				}
				// Fields are overwritten only when the row can't clobber pending work: tracking is
				// off, the entity is new (Added), or the load policy allows it. PreserveChanges
				// refreshes only Unchanged entities, and DiscardChanges also overwrites Changed
				// ones. A Changed entity under PreserveChanges keeps its edits but is still added
				// to rows below.
				if (!enableEntityTracking || c.EntityState == EntityState.Added || (enableEntityTracking && currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) || (enableEntityTracking && currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))
				{
					// Events are muted while the columns are copied so the bulk load doesn't fire
					// a change notification per property. They must be turned back on after
					// AcceptChanges.
					c.SuppressEntityEvents = true;
					// IdTrx is cast without a DBNull check, so column 0 must never be null, or the
					// cast throws.
					c.IdTrx = (string)reader[0];
					// OriginalIdTrx records the key as loaded, so a later update can still find
					// the row if IdTrx is edited.
					c.OriginalIdTrx = c.IdTrx;
					c.Tgltrx = (reader.IsDBNull(1))?null:(System.DateTime?)reader[1];
					c.IdSupplier = (reader.IsDBNull(2))?null:(string)reader[2];
					c.Jenis = (reader.IsDBNull(3))?null:(string)reader[3];
					c.TglJatuhTempo = (reader.IsDBNull(4))?null:(System.DateTime?)reader[4];
					c.Diskon = (reader.IsDBNull(5))?null:(decimal?)reader[5];
					c.Grandtotal = (reader.IsDBNull(6))?null:(decimal?)reader[6];
					c.Username = (reader.IsDBNull(7))?null:(string)reader[7];
					c.Nip = (reader.IsDBNull(8))?null:(string)reader[8];
					c.Cabang = (reader.IsDBNull(9))?null:(string)reader[9];
					// Without the entity factory the key stays null, so the entity carries no
					// tracking key.
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly read values as the unchanged baseline.
					// Without it every loaded entity would look modified and be written back on
					// the next save.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// Rows skipped by the policy check are still added, holding whatever state the
				// tracked instance already had.
				rows.Add(c);
			}			
			return rows;
		}
		
		#endregion
		
		#region RefreshEntity methods
		
		/// <summary>
		/// Refreshes the <see cref="TbPembelianCabang"/> object from the DataReader passed as a parameter.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance.</param>
		/// <param name="entity">A <see cref="TbPembelianCabang"/> instance.</param>
		public static void RefreshEntity(IDataReader reader, TbPembelianCabang entity)
		{
			// Only the first row of the reader is applied, and an empty reader leaves the entity
			// untouched.
			if (!reader.Read()) return;
			
			entity.IdTrx = (string)reader[0];
			// The original key is read by the column name "IDTrx" while the other fields use
			// ordinals, so the query must name that column exactly.
			entity.OriginalIdTrx = (string)reader["IDTrx"];
			entity.Tgltrx = (reader.IsDBNull(1))?null:(System.DateTime?)reader[1];
			entity.IdSupplier = (reader.IsDBNull(2))?null:(string)reader[2];
			entity.Jenis = (reader.IsDBNull(3))?null:(string)reader[3];
			entity.TglJatuhTempo = (reader.IsDBNull(4))?null:(System.DateTime?)reader[4];
			entity.Diskon = (reader.IsDBNull(5))?null:(decimal?)reader[5];
			entity.Grandtotal = (reader.IsDBNull(6))?null:(decimal?)reader[6];
			entity.Username = (reader.IsDBNull(7))?null:(string)reader[7];
			entity.Nip = (reader.IsDBNull(8))?null:(string)reader[8];
			entity.Cabang = (reader.IsDBNull(9))?null:(string)reader[9];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TbPembelianCabang"/> object from the DataSet passed as a parameter.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> instance.</param>
		/// <param name="entity">A <see cref="TbPembelianCabang"/> instance.</param>
		public static void RefreshEntity(DataSet dataSet, TbPembelianCabang entity)
		{
			// Only the first row of the first table is used. An empty table throws instead of
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTrx = (string)dataRow["IDTrx"];
			entity.OriginalIdTrx = (string)dataRow["IDTrx"];
			entity.Tgltrx = (Convert.IsDBNull(dataRow["TGLTRX"]))?null:(System.DateTime?)dataRow["TGLTRX"];
			entity.IdSupplier = (Convert.IsDBNull(dataRow["IDSupplier"]))?null:(string)dataRow["IDSupplier"];
			entity.Jenis = (Convert.IsDBNull(dataRow["Jenis"]))?null:(string)dataRow["Jenis"];
			entity.TglJatuhTempo = (Convert.IsDBNull(dataRow["TGLJatuhTempo"]))?null:(System.DateTime?)dataRow["TGLJatuhTempo"];
			entity.Diskon = (Convert.IsDBNull(dataRow["Diskon"]))?null:(decimal?)dataRow["Diskon"];
			entity.Grandtotal = (Convert.IsDBNull(dataRow["Grandtotal"]))?null:(decimal?)dataRow["Grandtotal"];
			entity.Username = (Convert.IsDBNull(dataRow["Username"]))?null:(string)dataRow["Username"];
			entity.Nip = (Convert.IsDBNull(dataRow["NIP"]))?null:(string)dataRow["NIP"];
			entity.Cabang = (Convert.IsDBNull(dataRow["Cabang"]))?null:(string)dataRow["Cabang"];
			entity.AcceptChanges();
		}
		
		#endregion
				
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="transactionManager">The transaction to execute under.  May be <see langword="null"/>.</param>
		/// <param name="entity">The <see cref="TbPembelianCabang"/> object to load.</param>
		/// <param name="deep">Boolean flag used to signal greedy loading.</param>
		/// <param name="deepLoadType">Type used to indicate loading method.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>		
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbPembelianCabang entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			// This map of deferred child loads is empty here, so the loop below does nothing.
			// Child loads registered in it would run after the parent is in place.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> kvp in deepHandles.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			deepHandles = null;
		
		}	
		#endregion
		
		#region DeepSave

		/// <summary>
		/// Deep Save the entire object graph with the No Depth Limit/Greedy.
		/// </summary>
		/// <param name="transactionManager">The transaction to execute under.  May be <see langword="null"/>.</param>
		/// <param name="entity">The <see cref="TbPembelianCabang"/> object to save.</param>
		/// <param name="deepSaveType">Type used to instruct how to save.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>		
		/// <returns>Returns false if <paramref name="entity"/> is null; true otherwise.</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbPembelianCabang entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			// A live entity is saved before its children so their foreign keys can refer to it. A
			// deleted one is saved after them, below, so children go first and no reference is
			// left dangling.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			// Same empty deferred-work map as in DeepLoad. Any child saves queued here would run
			// between the two parent saves.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> kvp in deepHandles.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			deepHandles = null;
		
			// True only means the entity was non-null. Save's own result isn't checked here.
			return true;
		}
		#endregion
	}
	
	///<summary>
	/// This class is the base class for any <see cref="TbPembelianCabangProviderBase"/> implementation.
	/// </summary>
	abstract public class TbPembelianCabangProviderBase : TbPembelianCabangProviderBaseCore
	{		
	}
}
