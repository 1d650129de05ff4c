#region Using Directives
using System;
using System.Collections.Generic;
using System.Configuration.Provider;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Text;

using AlneVan.Data; 
using AlneVan.Data.Bases;
using AlneVan.Entities;
using Entlib = Microsoft.Practices.EnterpriseLibrary.Data;

#endregion

namespace AlneVan.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TbServerPulsaProviderBase"/> implementation.
	/// It exposes public methods to manage (search, add, update, delete and more) 
	///	instances on TbServerPulsa on the database
	///</summary>
	public abstract class TbServerPulsaProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbServerPulsa, AlneVan.Entities.TbServerPulsaKey>
	{		
		#region Delete Methods
		
		///<summary>
		/// Deletes a row from the database using its primary key.
		///</summary>
		/// <param name="_namaServer"></param>
		/// <param name="_noServer"></param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// <br>Deletes: TbServerPulsa Record</br>
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _namaServer, string _noServer)
		{
			// The key parts go in the order NamaServer, NoServer. Both are strings, so swapping
			// them still compiles but addresses a different row.
			return Delete(null, _namaServer, _noServer);
		}
		
		///<summary>
		/// Deletes a row from the database using its primary key.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_namaServer"></param>
		/// <param name="_noServer"></param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// <br>Deletes: TbServerPulsa Record</br>
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _namaServer, string _noServer);
		
		///<summary>
		/// Deletes a row from the database using its primary key.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>
		/// Deletes based on Primary Key(s).
		/// <br>Deletes: TbServerPulsa Record</br>
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbServerPulsaKey key)
		{
			// Unpacks the composite key in the order the abstract overload expects. A null key
			// throws NullReferenceException.
			return Delete(transactionManager, key.NamaServer, key.NoServer);
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the database using its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override AlneVan.Entities.TbServerPulsa Get(TransactionManager transactionManager, AlneVan.Entities.TbServerPulsaKey key, int start, int pageLength)
		{
			// Forwards both key parts, in declared order, plus start and pageLength, to the
			// primary-key lookup.
			return GetByNamaServerNoServer(transactionManager, key.NamaServer, key.NoServer, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets a row from the database using its primary key.
		/// </summary>
		/// <param name="_namaServer"></param>
		/// <param name="_noServer"></param>
		/// <remarks>
		/// 	<para>Gets a row from the database using its primary key</para>
		/// </remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <exception cref="System.ApplicationException">Ocurs when ReadAccess isn't granted to this datatable</exception>
		public AlneVan.Entities.TbServerPulsa GetByNamaServerNoServer(string _namaServer, string _noServer)
		{
			// Reads from row 0 with int.MaxValue as the page length, so no paging applies. The
			// count written into this variable is discarded.
			int count = -1;
			return GetByNamaServerNoServer(null,_namaServer, _noServer, 0, int.MaxValue, out count);
		}
				
		/// <summary>
		/// 	Gets a row from the database using its primary key.
		/// </summary>
		/// <param name="_namaServer"></param>
		/// <param name="_noServer"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>
		/// 	<para>Gets a row from the database using its primary key</para>
		/// </remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <exception cref="System.ApplicationException">Ocurs when ReadAccess isn't granted to this datatable</exception>
		public AlneVan.Entities.TbServerPulsa GetByNamaServerNoServer(string _namaServer, string _noServer, int start, int pageLength)
		{
			// count only satisfies the out parameter and is dropped.
			int count = -1;
			return GetByNamaServerNoServer(null, _namaServer, _noServer, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets a row from the database using its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_namaServer"></param>
		/// <param name="_noServer"></param>
		/// <remarks>
		/// 	<para>Gets a row from the database using its primary key</para>
		/// </remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <exception cref="System.ApplicationException">Ocurs when ReadAccess isn't granted to this datatable</exception>
		public AlneVan.Entities.TbServerPulsa GetByNamaServerNoServer(TransactionManager transactionManager, string _namaServer, string _noServer)
		{
			// This is the transactional form of the unpaged lookup, and its count is discarded.
			int count = -1;
			return GetByNamaServerNoServer(transactionManager, _namaServer, _noServer, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the database using its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_namaServer"></param>
		/// <param name="_noServer"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>
		/// 	<para>Gets a row from the database using its primary key</para>
		/// </remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <exception cref="System.ApplicationException">Ocurs when ReadAccess isn't granted to this datatable</exception>
		public AlneVan.Entities.TbServerPulsa GetByNamaServerNoServer(TransactionManager transactionManager, string _namaServer, string _noServer, int start, int pageLength)
		{
			// count only satisfies the out parameter and is dropped.
			int count = -1;
			return GetByNamaServerNoServer(transactionManager, _namaServer, _noServer, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets a row from the database using its primary key.
		/// </summary>
		/// <param name="_namaServer"></param>
		/// <param name="_noServer"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks>
		/// 	<para>Gets a row from the database using its primary key</para>
		/// </remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <exception cref="System.ApplicationException">Ocurs when ReadAccess isn't granted to this datatable</exception>
		public AlneVan.Entities.TbServerPulsa GetByNamaServerNoServer(string _namaServer, string _noServer, int start, int pageLength, out int count)
		{
			// Passes no TransactionManager to the abstract overload, which fills count.
			return GetByNamaServerNoServer(null, _namaServer, _noServer, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets a row from the database using its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="_namaServer"></param>
		/// <param name="_noServer"></param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks>
		/// 	<para>Gets a row from the database using its primary key</para>
		/// </remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <exception cref="System.ApplicationException">Ocurs when ReadAccess isn't granted to this datatable</exception>
		public abstract AlneVan.Entities.TbServerPulsa GetByNamaServerNoServer(TransactionManager transactionManager, string _namaServer, string _noServer, int start, int pageLength, out int count);
		
		#endregion
		#region Helper Functions
		/// <summary>
		///		Fill a TList&lt;TbServerPulsa&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList&lt;TbServerPulsa&gt;"/></returns>
		/// <remarks>This method is not overridable.  If you need to extend the generated
		///		Entity classes, you should use "partial class".
		///</remarks>
		public static TList<TbServerPulsa> Fill(IDataReader reader, TList<TbServerPulsa> rows, int start, int pageLength)
		{
			// Provider settings are read into locals once, before any row is read.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
		
			// advance to the first record
			// note that the reader is still not ready for use at this point
			// a .Read() is required
			for (int i = 0; i < start; i++)
			{
				// Skips start rows. If the reader ends first, rows returns with nothing added. A
				// start of 0 or less skips nothing.
				if (!reader.Read())
				{
					return rows; // not enough rows, just return
				}
			}
			
			// Adds at most pageLength rows, and fewer if the reader ends. A pageLength of 0 or
			// less adds nothing.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
				{
					break; // we are done
				}
				
				// This stays null when the entity factory is off, and EntityTrackingKey gets that
				// null.
				string key = null;
				
				AlneVan.Entities.TbServerPulsa c = null;
				if (useEntityFactory)
				{
					// The key is the type name, NamaServer and NoServer joined by "|". For
					// example, NamaServer "A" and NoServer "B" give "TbServerPulsa|A|B". A DBNull
					// part leaves an empty segment, as in "TbServerPulsa||B".
					key = new System.Text.StringBuilder("TbServerPulsa")
					.Append("|").Append((reader.IsDBNull(((int)TbServerPulsaColumn.NamaServer - 1)))?string.Empty:(string)reader[((int)TbServerPulsaColumn.NamaServer - 1)])
					.Append("|").Append((reader.IsDBNull(((int)TbServerPulsaColumn.NoServer - 1)))?string.Empty:(string)reader[((int)TbServerPulsaColumn.NoServer - 1)]).ToString();
					// This can hand back an instance EntityManager already holds for the same
					// composite key.
					c = EntityManager.LocateOrCreate<TbServerPulsa>(key.ToString(), "TbServerPulsa", currentProvider.EntityCreationalFactoryType, currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new AlneVan.Entities.TbServerPulsa();
				}
				
				// Row values overwrite only when tracking is off, the instance is Added, the
				// policy is PreserveChanges and the instance is Unchanged, or the policy is
				// DiscardChanges and the instance is Unchanged or Changed. Otherwise in-memory
				// values are kept.
				if (!enableEntityTracking || c.EntityState == EntityState.Added || (enableEntityTracking && ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) || (currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))))
				{
					// Events stay suppressed until AcceptChanges has run, so no per-field handlers
					// fire.
					c.SuppressEntityEvents = true;
					// Both key columns are read without a DBNull check. A null in either throws
					// InvalidCastException.
					c.NamaServer = (System.String)reader[((int)TbServerPulsaColumn.NamaServer - 1)];
					// Each key part keeps the value as read, alongside the property that may
					// change later.
					c.OriginalNamaServer = c.NamaServer;
					c.NoServer = (System.String)reader[((int)TbServerPulsaColumn.NoServer - 1)];
					c.OriginalNoServer = c.NoServer;
					// Pin becomes null when the column is DBNull.
					c.Pin = (reader.IsDBNull(((int)TbServerPulsaColumn.Pin - 1)))?null:(System.String)reader[((int)TbServerPulsaColumn.Pin - 1)];
					c.EntityTrackingKey = key;
					// Marks the loaded values as the accepted state, so the load is not seen as a
					// change.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// The instance is added whether or not it was overwritten.
				rows.Add(c);
			}
			
			return rows;
		}

		/// <summary>
		///		Refreshes the <see cref="AlneVan.Entities.TbServerPulsa"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="AlneVan.Entities.TbServerPulsa"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.TbServerPulsa entity)
		{
			// Consumes one row. With none, the entity is left unchanged and not accepted.
			if (!reader.Read()) return;
			
			entity.NamaServer = (System.String)reader[((int)TbServerPulsaColumn.NamaServer - 1)];
			// The original key parts are read by column name and the current ones by ordinal. Both
			// must resolve to the same columns.
			entity.OriginalNamaServer = (System.String)reader["NamaServer"];
			entity.NoServer = (System.String)reader[((int)TbServerPulsaColumn.NoServer - 1)];
			entity.OriginalNoServer = (System.String)reader["NoServer"];
			entity.Pin = (reader.IsDBNull(((int)TbServerPulsaColumn.Pin - 1)))?null:(System.String)reader[((int)TbServerPulsaColumn.Pin - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		///		Refreshes the <see cref="AlneVan.Entities.TbServerPulsa"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="AlneVan.Entities.TbServerPulsa"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.TbServerPulsa entity)
		{
			// Uses only the first row of the first table. An empty table throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Name lookup requires these exact column names. The key columns have no DBNull check.
			entity.NamaServer = (System.String)dataRow["NamaServer"];
			entity.OriginalNamaServer = (System.String)dataRow["NamaServer"];
			entity.NoServer = (System.String)dataRow["NoServer"];
			entity.OriginalNoServer = (System.String)dataRow["NoServer"];
			entity.Pin = Convert.IsDBNull(dataRow["PIN"]) ? null : (System.String)dataRow["PIN"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in the <see cref="IEntity"/> object.
		/// The 'depth' of the load is based on if you are doing a Shallow or Deep load using the <see cref="DeepLoadType"/> enum.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="AlneVan.Entities.TbServerPulsa"/> object to load.</param>
		/// <param name="deep">Boolean value used to determine if you are doing a Shallow or Deep Load.</param>
		/// <param name="deepLoadType">The Deep Load Type. (Including, Excluding or Exclusive)</param>
		/// <param name="childTypes">AlneVan.Entities.TbServerPulsa Property Collection Type Array To Include or Exclude from Load</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object that is used for tracking of a deep load even if multiple entry points.</param>
		/// <seealso cref="DeepLoadType"/>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbServerPulsa entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity makes this a no-op.
			if (entity == null)
				return;
			
			// No child collections exist, so the dictionary stays empty and the loop never runs.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
			
		}
				
		/// <summary>
		/// Deep Save the entire object graph of the AlneVan.Entities.TbServerPulsa object with criteria based of the child 
		/// Type property array and DeepSaveType.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">AlneVan.Entities.TbServerPulsaEntity instance</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method used to describe what should be saved with this object.</param>
		/// <param name="childTypes">AlneVan.Entities.TbServerPulsa Property Collection Type Array To Include or Exclude from Save</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object that is used for tracking of a deep save even if multiple entry points.</param>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbServerPulsa entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the database.
			if (entity == null)
			{
				return false;
			}
			//used when being Deleted
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			// With nothing registered, exactly one Save runs: before this point for a live entity,
			// or after it for a deleted one.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
			//used when being Deleted
			if (entity.IsDeleted)
				Save(transactionManager, entity);	
			
			// Returns true for every non-null entity, whatever Save did.
			return true;
		}
		#endregion
	} // end class
	#region TbServerPulsaProviderBase
	/// <summary>
	/// This class adds only a protected constructor. Every member shown lives in
	/// TbServerPulsaProviderBaseCore.
	/// </summary>
	public abstract class TbServerPulsaProviderBase : TbServerPulsaProviderBaseCore
	{
	
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the TbServerPulsaProviderBase class.
		/// </summary>
		protected TbServerPulsaProviderBase() : base()
		{
		}
		#endregion
	} // end class
	#endregion
} // end namespace
