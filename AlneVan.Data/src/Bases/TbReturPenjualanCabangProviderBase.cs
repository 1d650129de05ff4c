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
	/// This class is the base class for any <see cref="TbReturPenjualanCabangProviderBase"/> implementation.
	/// It exposes public methods to manage (search, add, update, delete and more) 
	///	instances on TbReturPenjualanCabang on the database
	///</summary>
	public abstract class TbReturPenjualanCabangProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbReturPenjualanCabang, AlneVan.Entities.TbReturPenjualanCabangKey>
	{		
		#region Delete Methods
		
		///<summary>
		/// Deletes a row from the database using its primary key.
		///</summary>
		/// <param name="_idTrx"></param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// <br>Deletes: TbReturPenjualanCabang Record</br>
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idTrx)
		{
			// Passes no TransactionManager. How the delete runs without one is up to the abstract
			// overload.
			return Delete(null, _idTrx);
		}
		
		///<summary>
		/// Deletes a row from the database using its primary key.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx"></param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// <br>Deletes: TbReturPenjualanCabang Record</br>
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idTrx);
		
		///<summary>
		/// Deletes a row from the database using its primary key.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>
		/// Deletes based on Primary Key(s).
		/// <br>Deletes: TbReturPenjualanCabang Record</br>
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbReturPenjualanCabangKey key)
		{
			// Unpacks the single-column key. A null key throws NullReferenceException here.
			return Delete(transactionManager, key.IdTrx);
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
		public override AlneVan.Entities.TbReturPenjualanCabang Get(TransactionManager transactionManager, AlneVan.Entities.TbReturPenjualanCabangKey key, int start, int pageLength)
		{
			// Get by key always goes to the primary-key lookup and passes start and pageLength
			// through unchanged.
			return GetByIdTrx(transactionManager, key.IdTrx, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets a row from the database using its primary key.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <remarks>
		/// 	<para>Gets a row from the database using its primary key</para>
		/// </remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <exception cref="System.ApplicationException">Ocurs when ReadAccess isn't granted to this datatable</exception>
		public AlneVan.Entities.TbReturPenjualanCabang GetByIdTrx(string _idTrx)
		{
			// Reads from row 0 with int.MaxValue as the page length, so no paging applies. The
			// total count written into this variable is discarded.
			int count = -1;
			return GetByIdTrx(null,_idTrx, 0, int.MaxValue, out count);
		}
				
		/// <summary>
		/// 	Gets a row from the database using its primary key.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="_idTrx"></param>
		/// <remarks>
		/// 	<para>Gets a row from the database using its primary key</para>
		/// </remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <exception cref="System.ApplicationException">Ocurs when ReadAccess isn't granted to this datatable</exception>
		public AlneVan.Entities.TbReturPenjualanCabang GetByIdTrx(string _idTrx, int start, int pageLength)
		{
			// count only satisfies the out parameter, and its value is dropped.
			int count = -1;
			return GetByIdTrx(null, _idTrx, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets a row from the database using its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx"></param>
		/// <remarks>
		/// 	<para>Gets a row from the database using its primary key</para>
		/// </remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <exception cref="System.ApplicationException">Ocurs when ReadAccess isn't granted to this datatable</exception>
		public AlneVan.Entities.TbReturPenjualanCabang GetByIdTrx(TransactionManager transactionManager, string _idTrx)
		{
			// This is the transactional form of the unpaged lookup: it reads from row 0 with
			// int.MaxValue rows, and the out value is discarded.
			int count = -1;
			return GetByIdTrx(transactionManager, _idTrx, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the database using its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="_idTrx"></param>
		/// <remarks>
		/// 	<para>Gets a row from the database using its primary key</para>
		/// </remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <exception cref="System.ApplicationException">Ocurs when ReadAccess isn't granted to this datatable</exception>
		public AlneVan.Entities.TbReturPenjualanCabang GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength)
		{
			// count only satisfies the out parameter, and its value is dropped.
			int count = -1;
			return GetByIdTrx(transactionManager, _idTrx, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets a row from the database using its primary key.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks>
		/// 	<para>Gets a row from the database using its primary key</para>
		/// </remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <exception cref="System.ApplicationException">Ocurs when ReadAccess isn't granted to this datatable</exception>
		public AlneVan.Entities.TbReturPenjualanCabang GetByIdTrx(string _idTrx, int start, int pageLength, out int count)
		{
			// Passes no TransactionManager to the abstract overload, which fills count.
			return GetByIdTrx(null, _idTrx, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets a row from the database using its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="_idTrx"></param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks>
		/// 	<para>Gets a row from the database using its primary key</para>
		/// </remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <exception cref="System.ApplicationException">Ocurs when ReadAccess isn't granted to this datatable</exception>
		public abstract AlneVan.Entities.TbReturPenjualanCabang GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength, out int count);
		
		#endregion
		#region Helper Functions
		/// <summary>
		///		Fill a TList&lt;TbReturPenjualanCabang&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList&lt;TbReturPenjualanCabang&gt;"/></returns>
		/// <remarks>This method is not overridable.  If you need to extend the generated
		///		Entity classes, you should use "partial class".
		///</remarks>
		public static TList<TbReturPenjualanCabang> Fill(IDataReader reader, TList<TbReturPenjualanCabang> rows, int start, int pageLength)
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
				// Skips the first start rows. For example, start 20 discards rows 0 to 19. If the
				// reader runs out while skipping, rows comes back with nothing added. A start of 0
				// or less skips nothing.
				if (!reader.Read())
				{
					return rows; // not enough rows, just return
				}
			}
			
			// Adds at most pageLength rows, and fewer if the reader ends first. With start 20 and
			// pageLength 10, 0-based rows 20 to 29 are read. A pageLength of 0 or less adds
			// nothing.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
				{
					break; // we are done
				}
				
				// key stays null when the entity factory is off, and that null is what
				// EntityTrackingKey receives below.
				string key = null;
				
				AlneVan.Entities.TbReturPenjualanCabang c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name and IdTrx joined by "|". For example,
					// IdTrx "R-01" gives "TbReturPenjualanCabang|R-01", and a DBNull IdTrx gives
					// "TbReturPenjualanCabang|". Enum values are one higher than reader ordinals,
					// hence the - 1.
					key = new System.Text.StringBuilder("TbReturPenjualanCabang")
					.Append("|").Append((reader.IsDBNull(((int)TbReturPenjualanCabangColumn.IdTrx - 1)))?string.Empty:(string)reader[((int)TbReturPenjualanCabangColumn.IdTrx - 1)]).ToString();
					// This can hand back an instance EntityManager already holds for this key
					// instead of a new object. What happens to it next depends on its state and
					// the load policy.
					c = EntityManager.LocateOrCreate<TbReturPenjualanCabang>(key.ToString(), "TbReturPenjualanCabang", currentProvider.EntityCreationalFactoryType, currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new AlneVan.Entities.TbReturPenjualanCabang();
				}
				
				// Row values overwrite the instance only in four cases: tracking is off, the
				// instance is Added, the policy is PreserveChanges and the instance is Unchanged,
				// or the policy is DiscardChanges and the instance is Unchanged or Changed. In
				// every other case the in-memory values are kept; for example, a Changed instance
				// under PreserveChanges is not overwritten.
				if (!enableEntityTracking || c.EntityState == EntityState.Added || (enableEntityTracking && ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) || (currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))))
				{
					// Events stay suppressed until after AcceptChanges, so no handler runs for
					// each individual field assignment.
					c.SuppressEntityEvents = true;
					// IdTrx is read without a DBNull check. A null in this column throws
					// InvalidCastException here.
					c.IdTrx = (System.String)reader[((int)TbReturPenjualanCabangColumn.IdTrx - 1)];
					// Keeps the key as read from the row, separate from IdTrx, which may be
					// changed later.
					c.OriginalIdTrx = c.IdTrx;
					c.Tgltrx = (reader.IsDBNull(((int)TbReturPenjualanCabangColumn.Tgltrx - 1)))?null:(System.DateTime?)reader[((int)TbReturPenjualanCabangColumn.Tgltrx - 1)];
					c.IdCustomer = (reader.IsDBNull(((int)TbReturPenjualanCabangColumn.IdCustomer - 1)))?null:(System.String)reader[((int)TbReturPenjualanCabangColumn.IdCustomer - 1)];
					c.Jenis = (reader.IsDBNull(((int)TbReturPenjualanCabangColumn.Jenis - 1)))?null:(System.String)reader[((int)TbReturPenjualanCabangColumn.Jenis - 1)];
					c.Grandtotal = (reader.IsDBNull(((int)TbReturPenjualanCabangColumn.Grandtotal - 1)))?null:(System.Decimal?)reader[((int)TbReturPenjualanCabangColumn.Grandtotal - 1)];
					c.Username = (reader.IsDBNull(((int)TbReturPenjualanCabangColumn.Username - 1)))?null:(System.String)reader[((int)TbReturPenjualanCabangColumn.Username - 1)];
					c.Nip = (reader.IsDBNull(((int)TbReturPenjualanCabangColumn.Nip - 1)))?null:(System.String)reader[((int)TbReturPenjualanCabangColumn.Nip - 1)];
					c.Cabang = (reader.IsDBNull(((int)TbReturPenjualanCabangColumn.Cabang - 1)))?null:(System.String)reader[((int)TbReturPenjualanCabangColumn.Cabang - 1)];
					// This is null whenever the entity factory is off.
					c.EntityTrackingKey = key;
					// Marks the values just read as the accepted state, so the load itself does
					// not count as a change.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// The instance is added whether or not its fields were overwritten above.
				rows.Add(c);
			}
			
			return rows;
		}

		/// <summary>
		///		Refreshes the <see cref="AlneVan.Entities.TbReturPenjualanCabang"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="AlneVan.Entities.TbReturPenjualanCabang"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.TbReturPenjualanCabang entity)
		{
			// Consumes exactly one row. With no row, the entity is left as it was and
			// AcceptChanges is not called.
			if (!reader.Read()) return;
			
			entity.IdTrx = (System.String)reader[((int)TbReturPenjualanCabangColumn.IdTrx - 1)];
			// OriginalIdTrx is read by the column name "IDTrx", while IdTrx is read by ordinal.
			// Both must resolve to the same column for the two values to agree.
			entity.OriginalIdTrx = (System.String)reader["IDTrx"];
			entity.Tgltrx = (reader.IsDBNull(((int)TbReturPenjualanCabangColumn.Tgltrx - 1)))?null:(System.DateTime?)reader[((int)TbReturPenjualanCabangColumn.Tgltrx - 1)];
			entity.IdCustomer = (reader.IsDBNull(((int)TbReturPenjualanCabangColumn.IdCustomer - 1)))?null:(System.String)reader[((int)TbReturPenjualanCabangColumn.IdCustomer - 1)];
			entity.Jenis = (reader.IsDBNull(((int)TbReturPenjualanCabangColumn.Jenis - 1)))?null:(System.String)reader[((int)TbReturPenjualanCabangColumn.Jenis - 1)];
			entity.Grandtotal = (reader.IsDBNull(((int)TbReturPenjualanCabangColumn.Grandtotal - 1)))?null:(System.Decimal?)reader[((int)TbReturPenjualanCabangColumn.Grandtotal - 1)];
			entity.Username = (reader.IsDBNull(((int)TbReturPenjualanCabangColumn.Username - 1)))?null:(System.String)reader[((int)TbReturPenjualanCabangColumn.Username - 1)];
			entity.Nip = (reader.IsDBNull(((int)TbReturPenjualanCabangColumn.Nip - 1)))?null:(System.String)reader[((int)TbReturPenjualanCabangColumn.Nip - 1)];
			entity.Cabang = (reader.IsDBNull(((int)TbReturPenjualanCabangColumn.Cabang - 1)))?null:(System.String)reader[((int)TbReturPenjualanCabangColumn.Cabang - 1)];
			// AcceptChanges runs only after every field is set, so the refreshed values become the
			// baseline.
			entity.AcceptChanges();
		}
		
		/// <summary>
		///		Refreshes the <see cref="AlneVan.Entities.TbReturPenjualanCabang"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="AlneVan.Entities.TbReturPenjualanCabang"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.TbReturPenjualanCabang entity)
		{
			// Only the first row of the first table is used, and any further rows are ignored. An
			// empty table throws IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are looked up by name here, so the DataSet must carry exactly these names.
			// IDTrx has no DBNull check and throws InvalidCastException on a null.
			entity.IdTrx = (System.String)dataRow["IDTrx"];
			entity.OriginalIdTrx = (System.String)dataRow["IDTrx"];
			entity.Tgltrx = Convert.IsDBNull(dataRow["TGLTRX"]) ? null : (System.DateTime?)dataRow["TGLTRX"];
			entity.IdCustomer = Convert.IsDBNull(dataRow["IDCustomer"]) ? null : (System.String)dataRow["IDCustomer"];
			entity.Jenis = Convert.IsDBNull(dataRow["Jenis"]) ? null : (System.String)dataRow["Jenis"];
			entity.Grandtotal = Convert.IsDBNull(dataRow["Grandtotal"]) ? null : (System.Decimal?)dataRow["Grandtotal"];
			entity.Username = Convert.IsDBNull(dataRow["Username"]) ? null : (System.String)dataRow["Username"];
			entity.Nip = Convert.IsDBNull(dataRow["NIP"]) ? null : (System.String)dataRow["NIP"];
			entity.Cabang = Convert.IsDBNull(dataRow["Cabang"]) ? null : (System.String)dataRow["Cabang"];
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
		/// <param name="entity">The <see cref="AlneVan.Entities.TbReturPenjualanCabang"/> object to load.</param>
		/// <param name="deep">Boolean value used to determine if you are doing a Shallow or Deep Load.</param>
		/// <param name="deepLoadType">The Deep Load Type. (Including, Excluding or Exclusive)</param>
		/// <param name="childTypes">AlneVan.Entities.TbReturPenjualanCabang Property Collection Type Array To Include or Exclude from Load</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object that is used for tracking of a deep load even if multiple entry points.</param>
		/// <seealso cref="DeepLoadType"/>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbReturPenjualanCabang entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity makes this a no-op.
			if (entity == null)
				return;
			
			// There are no child collections, so nothing is ever added here and the loop never
			// runs. Beyond the null check, the method does nothing.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
			
		}
				
		/// <summary>
		/// Deep Save the entire object graph of the AlneVan.Entities.TbReturPenjualanCabang object with criteria based of the child 
		/// Type property array and DeepSaveType.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">AlneVan.Entities.TbReturPenjualanCabangEntity instance</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method used to describe what should be saved with this object.</param>
		/// <param name="childTypes">AlneVan.Entities.TbReturPenjualanCabang Property Collection Type Array To Include or Exclude from Save</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object that is used for tracking of a deep save even if multiple entry points.</param>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbReturPenjualanCabang entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the database.
			if (entity == null)
			{
				return false;
			}
			//used when being Deleted
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			// Nothing is ever registered, so exactly one Save runs: before this point for a live
			// entity, or after it for a deleted one.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
			//used when being Deleted
			if (entity.IsDeleted)
				Save(transactionManager, entity);	
			
			// Returns true for every non-null entity. The outcome of Save is not reflected in this
			// value.
			return true;
		}
		#endregion
	} // end class
	#region TbReturPenjualanCabangProviderBase
	/// <summary>
	/// This class adds only a protected constructor. Every member shown lives in
	/// TbReturPenjualanCabangProviderBaseCore.
	/// </summary>
	public abstract class TbReturPenjualanCabangProviderBase : TbReturPenjualanCabangProviderBaseCore
	{
	
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the TbReturPenjualanCabangProviderBase class.
		/// </summary>
		protected TbReturPenjualanCabangProviderBase() : base()
		{
		}
		#endregion
	} // end class
	#endregion
} // end namespace
