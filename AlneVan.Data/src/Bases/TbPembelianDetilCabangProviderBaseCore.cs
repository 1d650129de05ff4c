#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
#endregion



namespace AlneVan.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="TbPembelianDetilCabangProviderBase"/> implementation.
	/// It exposes methods to query any <see cref="TbPembelianDetilCabang"/> as well as all it's DeepLoad variants. It is intended that 
	/// all navigation methods which need to return a list of Entities does a full fill (i.e. not partial).
	///</summary>
	public abstract class TbPembelianDetilCabangProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbPembelianDetilCabang, AlneVan.Entities.TbPembelianDetilCabangKey>
	{		
		#region Delete Methods 
		
		/// <summary>
		///  Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idDetil);
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation successful.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbPembelianDetilCabangKey key)
		{
            // Unpacks the composite key object into its single string column, so any key-based
            // delete ends up in the abstract overload above.
            return Delete(transactionManager, key.IdDetil);		
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idDetil">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation successful.</returns>
		public bool Delete(string _idDetil)
		{
			// Passes null as the transaction manager, so callers of this overload cannot enlist
			// the delete in a transaction of their own.
			return Delete(null, _idDetil);
		}
		
		#endregion Delete Methods
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_PembelianDetilCabang index.
		/// </summary>
		/// <param name="_idDetil">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="TbPembelianDetilCabang"/> class.</returns>
		public override AlneVan.Entities.TbPembelianDetilCabang Get(TransactionManager transactionManager, AlneVan.Entities.TbPembelianDetilCabangKey key, int start, int pageLength)
		{
			// The base-class Get funnels into the paged primary-key lookup using only the IdDetil
			// part of the key.
			return GetByIdDetil(transactionManager, key.IdDetil, start, pageLength);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_PembelianDetilCabang index.
		/// </summary>
		/// <param name="_idDetil">. Primary Key.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="TbPembelianDetilCabang"/> class.</returns>
		public AlneVan.Entities.TbPembelianDetilCabang GetByIdDetil(string _idDetil)
		{
			// The value -1 only satisfies the definite-assignment rule; the out overload assigns
			// the count and it is then discarded.
			int count = -1;
			// Start 0 with length int.MaxValue means no paging: every row the query yields from
			// the first one on is eligible.
			return GetByIdDetil(null, _idDetil, 0, int.MaxValue, out count);
			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_PembelianDetilCabang index.
		/// </summary>
		/// <param name="_idDetil">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="TbPembelianDetilCabang"/> class.</returns>
		public AlneVan.Entities.TbPembelianDetilCabang GetByIdDetil(string _idDetil, int start, int pageLength)
		{
			int count = -1;
			// Same as the overload above but keeps the caller's paging window, and the total count
			// is thrown away.
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_PembelianDetilCabang index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil">. Primary Key.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="TbPembelianDetilCabang"/> class.</returns>
		public AlneVan.Entities.TbPembelianDetilCabang GetByIdDetil(TransactionManager transactionManager, string _idDetil)
		{
			int count = -1;
			// Unpaged lookup inside the caller's transaction; start 0 and int.MaxValue read every
			// row.
			return GetByIdDetil(transactionManager, _idDetil, 0, int.MaxValue, out count);
			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_PembelianDetilCabang index.
		/// </summary>
		/// <param name="_idDetil">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="TbPembelianDetilCabang"/> class.</returns>
		public AlneVan.Entities.TbPembelianDetilCabang GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdDetil(transactionManager, _idDetil, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_PembelianDetilCabang index.
		/// </summary>
		/// <param name="_idDetil">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param> 
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="TbPembelianDetilCabang"/> class.</returns>
		public AlneVan.Entities.TbPembelianDetilCabang GetByIdDetil(string _idDetil, int start, int pageLength, out int count)
		{
			return GetByIdDetil(null, _idDetil, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_TB_PembelianDetilCabang index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetil">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param> 
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="TbPembelianDetilCabang"/> class.</returns>
		public abstract AlneVan.Entities.TbPembelianDetilCabang GetByIdDetil(TransactionManager transactionManager, string _idDetil, int start, int pageLength, out int count);
						
		#endregion Get By Index Functions
		
		#region Helper Functions
		/// <summary> 
		/// 	Fill a TList&lt;TbPembelianDetilCabang&gt; From a DataReader checking for Nulls.
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> object.</param> 
		/// <param name="rows">The collection to fill.</param> 
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList&lt;TbPembelianDetilCabang&gt;"/>.</returns>
		public static TList<TbPembelianDetilCabang> Fill(IDataReader reader, TList<TbPembelianDetilCabang> rows, int start, int pageLength)
		{
			// The provider settings are read once here, so the whole page is built under one
			// consistent factory, tracking and load policy.
			NetTiersProvider currentNetTiersProvider =  DataRepository.Provider;
			
			bool useEntityFactory = currentNetTiersProvider.UseEntityFactory;
			bool enableEntityTracking = currentNetTiersProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentNetTiersProvider.CurrentLoadPolicy;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// If the reader runs dry while skipping, the list is returned as passed in, with
				// nothing added.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			for (int i = 0; i < pageLength; i++)
			{
				// A short last page just ends early; asking for more rows than exist is not an
				// error.
				if (!reader.Read())
					break; // we are done

					string key = null;
					TbPembelianDetilCabang c = null;
					if (useEntityFactory)
					{
						// The tracking key is the type name, a pipe, then column 1 (IDDetil). For
						// example, "TbPembelianDetilCabang|D001". A null column gives
						// "TbPembelianDetilCabang|", so all such rows would share one tracked
						// instance.
						key = new System.Text.StringBuilder("TbPembelianDetilCabang")
						.Append("|").Append((reader.IsDBNull(1))?string.Empty:(System.String)reader[1]).ToString();
						// With tracking on, this can return an instance already held elsewhere, so
						// the state check below decides whether its values may be overwritten.
						c = EntityManager.LocateOrCreate<TbPembelianDetilCabang>(
						key.ToString(), // EntityTrackingKey
						"TbPembelianDetilCabang",	//Creational Type
						currentNetTiersProvider.EntityCreationalFactoryType, // Factory used to create entity
						currentNetTiersProvider.EnableEntityTracking); //TrackEntityInstance?
					}
					else
					{
						c = new TbPembelianDetilCabang();
					}
				
					// Columns are copied only when this is safe for a tracked instance: when
					// tracking is off, when the entity is new, when PreserveChanges finds it
					// Unchanged, or when DiscardChanges finds it Unchanged or Changed. Under
					// PreserveChanges, a Changed instance keeps the caller's pending edits.
					if (!enableEntityTracking ||
						c.EntityState == EntityState.Added ||
						(enableEntityTracking && 
							(
								(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
								(currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
							)
						)
					) {
						// Events are muted so that the assignments below do not raise change
						// notifications or mark the entity dirty part way through.
						c.SuppressEntityEvents = true;
					// Reads are by ordinal, so the query's column order must match this sequence
					// exactly: IDTrx, IDDetil, KodeBarang, then the five decimals.
					c.IdTrx = (reader.IsDBNull(0))?null:(System.String)reader[0];
					// The key column is cast without a DBNull check; a null here throws
					// InvalidCastException.
					c.IdDetil = (System.String)reader[1];
					// Recording the loaded key lets a later update find the row even if IdDetil
					// itself is edited.
					c.OriginalIdDetil = c.IdDetil;
					c.KodeBarang = (reader.IsDBNull(2))?null:(System.String)reader[2];
					c.Harga = (reader.IsDBNull(3))?null:(System.Decimal?)reader[3];
					c.Hpp = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
					c.Jumlah = (reader.IsDBNull(5))?null:(System.Decimal?)reader[5];
					c.Diskon = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
					c.Pajak = (reader.IsDBNull(7))?null:(System.Decimal?)reader[7];
					c.Subtotal = (reader.IsDBNull(8))?null:(System.Decimal?)reader[8];
					c.EntityTrackingKey = key;	
					// This marks the freshly loaded values as the baseline, so that the entity
					// reads as Unchanged and is not written back by Save.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// The entity is added even when the state check skipped the copy, so the list can
				// hold a tracked instance with its unsaved edits.
				rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TbPembelianDetilCabang"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param> 
		/// <param name="entity">The <see cref="TbPembelianDetilCabang"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TbPembelianDetilCabang entity)
		{
			// With no row, the entity is left untouched and no error is raised.
			if (!reader.Read()) return;
			
			entity.IdTrx = (reader.IsDBNull(0))?null:(System.String)reader[0];
			entity.IdDetil = (System.String)reader[1];
			// The original key is read by column name while the other fields use ordinals, so the
			// result set must also expose a column named IDDetil.
			entity.OriginalIdDetil = (System.String)reader["IDDetil"];
			entity.KodeBarang = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.Harga = (reader.IsDBNull(3))?null:(System.Decimal?)reader[3];
			entity.Hpp = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
			entity.Jumlah = (reader.IsDBNull(5))?null:(System.Decimal?)reader[5];
			entity.Diskon = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
			entity.Pajak = (reader.IsDBNull(7))?null:(System.Decimal?)reader[7];
			entity.Subtotal = (reader.IsDBNull(8))?null:(System.Decimal?)reader[8];
			// Resets the dirty state so that the refreshed values count as persisted.
			entity.AcceptChanges();
		}
		
		/// <summary> 
		/// Refreshes the <see cref="TbPembelianDetilCabang"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="TbPembelianDetilCabang"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, TbPembelianDetilCabang entity)
		{
			// This uses only the first row of the first table. An empty data set throws rather
			// than returning, unlike the reader overload.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTrx = Convert.IsDBNull(dataRow["IDTrx"]) ? null : (System.String)dataRow["IDTrx"];
			// The key column is cast directly; a DBNull value throws InvalidCastException.
			entity.IdDetil = (System.String)dataRow["IDDetil"];
			entity.OriginalIdDetil = (System.String)dataRow["IDDetil"];
			entity.KodeBarang = Convert.IsDBNull(dataRow["KodeBarang"]) ? null : (System.String)dataRow["KodeBarang"];
			entity.Harga = Convert.IsDBNull(dataRow["Harga"]) ? null : (System.Decimal?)dataRow["Harga"];
			entity.Hpp = Convert.IsDBNull(dataRow["HPP"]) ? null : (System.Decimal?)dataRow["HPP"];
			entity.Jumlah = Convert.IsDBNull(dataRow["Jumlah"]) ? null : (System.Decimal?)dataRow["Jumlah"];
			entity.Diskon = Convert.IsDBNull(dataRow["Diskon"]) ? null : (System.Decimal?)dataRow["Diskon"];
			entity.Pajak = Convert.IsDBNull(dataRow["Pajak"]) ? null : (System.Decimal?)dataRow["Pajak"];
			entity.Subtotal = Convert.IsDBNull(dataRow["Subtotal"]) ? null : (System.Decimal?)dataRow["Subtotal"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbPembelianDetilCabang"/> object to load.</param>
		/// <param name="deep">Boolean. A flag to indicate whether to deep load.</param>
		/// <param name="deepLoadType">Whether we will be explicitly including properties for loading.</param>
		/// <param name="childTypes">TbPembelianDetilCabang Property Collections type array To Include or Exclude from load</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbPembelianDetilCabang entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error.
			if (entity == null)
				return;

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// fire all deep load items
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each stored pair holds a delegate and its argument array, invoked late-bound.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		#endregion DeepLoad Methods
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the TbPembelianDetilCabang object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbPembelianDetilCabang"/> object to save.</param>
		/// <param name="deepSaveType">Whether we will be explicitly including properties for saving.</param>
		/// <param name="childTypes">TbPembelianDetilCabang Property Collections type array To Include or Exclude from save</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbPembelianDetilCabang entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without saving anything.
			if (entity == null)
				return false;
			
			// A live entity is saved before its children run, so that the parent row exists before
			// any child rows that reference it.
			if(!entity.IsDeleted)
				Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// fire all deep save items
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// A deleted entity is saved only after the child handlers, so that children are dealt
			// with before the parent row is removed.
			if(entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;

			return true;
		}
		#endregion
	
	}
	
	#region TbPembelianDetilCabangFilterBuilder
	
	///<summary>
	///Represents a Filter to be used with the SqlQuery class.
	///</summary>
	///
	[CLSCompliant(true)]
	public class TbPembelianDetilCabangFilterBuilder : SqlFilterBuilder<TbPembelianDetilCabangColumn>
	{	
	#region Constructors

		///<summary>
		///Initializes a new instance of the <see cref="TbPembelianDetilCabangFilterBuilder"/> class.
		///</summary>
		public TbPembelianDetilCabangFilterBuilder() : base() { }
		
		///<summary>
		///Initializes a new instance of the <see cref="TbPembelianDetilCabangFilterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">if set to <c>true</c> use query case insensitivity.</param>
		public TbPembelianDetilCabangFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		///Initializes a new instance of the <see cref="TbPembelianDetilCabangFilterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">if set to <c>true</c> use query case insensitivity.</param>
		///<param name="useAnd">if set to <c>true</c> all filters are joined with the <c>AND</c> operator, otherwise use <c>OR</c>.</param>
		public TbPembelianDetilCabangFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	#endregion	
	}
	
	#endregion TbPembelianDetilCabangFilterBuilder
	
	#region TbPembelianDetilCabangParameterBuilder
	
	///<summary>
	///Represents a Parameter Builder to be used with the ParameterizedSqlQuery class.
	///</summary>
	///
	[CLSCompliant(true)]
	public class TbPembelianDetilCabangParameterBuilder : ParameterizedSqlFilterBuilder<TbPembelianDetilCabangColumn>
	{	
	#region Constructors

		///<summary>
		///Initializes a new instance of the <see cref="TbPembelianDetilCabangParameterBuilder"/> class.
		///</summary>
		public TbPembelianDetilCabangParameterBuilder() : base() { }

		///<summary>
		///Initializes a new instance of the <see cref="TbPembelianDetilCabangParameterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">if set to <c>true</c> use query case insensitivity.</param>
		public TbPembelianDetilCabangParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		///Initializes a new instance of the <see cref="TbPembelianDetilCabangParameterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">if set to <c>true</c> use query case insensitivity.</param>
		///<param name="useAnd">if set to <c>true</c> all filters are joined with the <c>AND</c> operator, otherwise use <c>OR</c>.</param>
		public TbPembelianDetilCabangParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion	
	}
	
	#endregion TbPembelianDetilCabangParameterBuilder
	
	#region TbPembelianDetilCabangSortBuilder
	
	///<summary>
	///Represents a Sort Builder to be used with the <see cref="SqlSortBuilder&lt;TbPembelianDetilCabangColumn&gt;"/> class.
	///</summary>
	///
	[CLSCompliant(true)]
	public class TbPembelianDetilCabangSortBuilder : SqlSortBuilder<TbPembelianDetilCabangColumn>
	{
		#region Constructors
		
		///<summary>
		///Initializes a new instance of the <see cref="TbPembelianDetilCabangSortBuilder"/> class.
		///</summary>
		public TbPembelianDetilCabangSortBuilder() : base() { }
		
		#endregion Constructors
	}
	#endregion TbPembelianDetilCabangSortBuilder
		
} // end namespace
