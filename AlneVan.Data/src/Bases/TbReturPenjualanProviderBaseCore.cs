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
	/// This class is the base class for any <see cref="TbReturPenjualanProviderBase"/> implementation.
	/// It exposes CRUD methods as well as all available query methods.
	///</summary>
	public abstract class TbReturPenjualanProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbReturPenjualan, AlneVan.Entities.TbReturPenjualanKey>
	{	
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _idTrx);
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbReturPenjualanKey key)
		{
			// A null key throws here, because IdTrx is read from it.
			return Delete(transactionManager, key.IdTrx);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idTrx)
		{
			// Passing null for the transaction manager runs the delete outside any caller-supplied
			// transaction.
			return Delete(null, _idTrx);
		}
		#endregion Delete Methods

		#region Get By Index Methods

		/// <summary>
		/// 	Gets rows from the datasource based on the SqlTableTemplate.GetMethod.CategorySalesheaderautononumretpjtanTbReturPenjualan where  
		///     IDTrx = @IDTrx .
		/// </summary>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList"/> instance holding the records.</returns>
		public abstract AlneVan.Entities.TbReturPenjualan GetByIdTrx(TransactionManager transactionManager, System.String _idTrx, int start, int pageLength, out int count);
			
		/// <summary>
		/// 	Gets rows from the datasource based on the SqlTableTemplate.GetMethod.CategorySalesheaderautononumretpjtanTbReturPenjualan where  
		///     IDTrx = @IDTrx .
		///		 </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList"/> instance holding the records.</returns>
		public override AlneVan.Entities.TbReturPenjualan Get(TransactionManager transactionManager, AlneVan.Entities.TbReturPenjualanKey key, int start, int pageLength)
		{
			// This is a primary key lookup, so it yields at most one entity despite the paging
			// arguments.
			return GetByIdTrx(transactionManager, key.IdTrx, start, pageLength);
		} 
			
		/// <summary>
		/// 	Gets a row from the datasource based on the SqlTableTemplate.GetMethod.CategorySalesheaderautononumretpjtanTbReturPenjualan index.
		/// </summary>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <returns>An instance of <see cref="TbReturPenjualan"/> class.</returns>
		public AlneVan.Entities.TbReturPenjualan GetByIdTrx(System.String _idTrx)
		{
			// The initial -1 is replaced through the out parameter, and the resulting count is
			// ignored.
			int count = -1;
			return GetByIdTrx(null, _idTrx, 0, int.MaxValue, out count);
		}			

		/// <summary>
		/// 	Gets a row from the datasource based on the SqlTableTemplate.GetMethod.CategorySalesheaderautononumretpjtanTbReturPenjualan index.
		/// </summary>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An instance of <see cref="TbReturPenjualan"/> class.</returns>
		public AlneVan.Entities.TbReturPenjualan GetByIdTrx(System.String _idTrx, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTrx(null, _idTrx, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets a row from the datasource based on the SqlTableTemplate.GetMethod.CategorySalesheaderautononumretpjtanTbReturPenjualan index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <returns>An instance of <see cref="TbReturPenjualan"/> class.</returns>
		public AlneVan.Entities.TbReturPenjualan GetByIdTrx(TransactionManager transactionManager, System.String _idTrx)
		{
			int count = -1;
			return GetByIdTrx(transactionManager, _idTrx, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on the SqlTableTemplate.GetMethod.CategorySalesheaderautononumretpjtanTbReturPenjualan index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An instance of <see cref="TbReturPenjualan"/> class.</returns>
		public AlneVan.Entities.TbReturPenjualan GetByIdTrx(TransactionManager transactionManager, System.String _idTrx, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTrx(transactionManager, _idTrx, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets a row from the datasource based on the SqlTableTemplate.GetMethod.CategorySalesheaderautononumretpjtanTbReturPenjualan index.
		/// </summary>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An instance of <see cref="TbReturPenjualan"/> class.</returns>
		public AlneVan.Entities.TbReturPenjualan GetByIdTrx(System.String _idTrx, int start, int pageLength, out int count)
		{
			return GetByIdTrx(null, _idTrx, start, pageLength , out count);
		}
						

		#endregion Get By Index Functions (Custom Extension)

		/// <summary>
		/// Fill a TList&lt;TbReturPenjualan&gt; From a SQL Query.
		/// </summary>
		/// <param name="reader">The Target DbDataReader</param>
		/// <param name="rows">The Target TList&lt;TbReturPenjualan&gt;</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		public static TList<TbReturPenjualan> Fill(IDataReader reader, TList<TbReturPenjualan> rows, int start, int pageLength)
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
			// The loop stops at pageLength rows or when the reader is exhausted. Passing
			// int.MaxValue reads to the end.
			for (int i = 0; i < pageLength; i++)
			{				
				if (!reader.Read())
					break; // we are done
				
				string key = null;
				AlneVan.Entities.TbReturPenjualan c = null;
				if (useEntityFactory)
				{
					// The tracking key has the form "TbReturPenjualan|" plus IDTrx. For example,
					// id "R7" gives "TbReturPenjualan|R7", and a null id gives
					// "TbReturPenjualan|". Rows with the same key share one tracked instance.
					key = new System.Text.StringBuilder("TbReturPenjualan")
					.Append("|").Append((reader.IsDBNull(((int)TbReturPenjualanColumn.IdTrx)-1))?string.Empty:(System.String)reader[((int)TbReturPenjualanColumn.IdTrx)-1]).ToString();
					c = AlneVan.Entities.EntityManager.LocateOrCreate<TbReturPenjualan>(
					key.ToString(), // EntityTrackingKey
					"TbReturPenjualan",
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new AlneVan.Entities.TbReturPenjualan();
				}
				// Overwriting happens only when tracking is off, the entity is Added, or the load
				// policy permits it. PreserveChanges leaves Changed entities with their local
				// edits. DiscardChanges replaces Unchanged and Changed entities. With tracking on,
				// Deleted entities are never refreshed. The entity is appended to rows regardless.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking 
					&& ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
					|| (currentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))))
				{
					// Change events stay off during the copy and must be re-enabled afterwards, or
					// later property edits raise nothing.
					c.SuppressEntityEvents = true;
					// IDTrx is cast with no DBNull check, so a null id in the result makes this
					// throw InvalidCastException.
					c.IdTrx = (System.String)reader[((int)TbReturPenjualanColumn.IdTrx)-1];
					// The original id mirrors the loaded id, giving updates a stable key to locate
					// the row if IdTrx changes later.
					c.OriginalIdTrx = c.IdTrx;
					c.Tgltrx = (reader.IsDBNull(((int)TbReturPenjualanColumn.Tgltrx)-1))?null:(System.DateTime?)reader[((int)TbReturPenjualanColumn.Tgltrx)-1];
					c.IdCustomer = (reader.IsDBNull(((int)TbReturPenjualanColumn.IdCustomer)-1))?null:(System.String)reader[((int)TbReturPenjualanColumn.IdCustomer)-1];
					c.Jenis = (reader.IsDBNull(((int)TbReturPenjualanColumn.Jenis)-1))?null:(System.String)reader[((int)TbReturPenjualanColumn.Jenis)-1];
					c.Grandtotal = (reader.IsDBNull(((int)TbReturPenjualanColumn.Grandtotal)-1))?null:(System.Decimal?)reader[((int)TbReturPenjualanColumn.Grandtotal)-1];
					c.Username = (reader.IsDBNull(((int)TbReturPenjualanColumn.Username)-1))?null:(System.String)reader[((int)TbReturPenjualanColumn.Username)-1];
					c.Nip = (reader.IsDBNull(((int)TbReturPenjualanColumn.Nip)-1))?null:(System.String)reader[((int)TbReturPenjualanColumn.Nip)-1];
					// When the entity factory is not used, key is null, so the entity carries no
					// tracking key.
					c.EntityTrackingKey = key;
					// AcceptChanges makes the loaded values the clean state, so the entity is not
					// treated as modified.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TbReturPenjualan"/> object from the <see cref="DataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, TbReturPenjualan entity)
		{
			// With no row available, the entity keeps its current values.
			if (!reader.Read()) return;
			
			entity.IdTrx = (System.String)reader[((int)TbReturPenjualanColumn.IdTrx)-1];
			// The original id comes from the column named IDTrx, so the query must return that
			// exact column name.
			entity.OriginalIdTrx = (System.String)reader["IDTrx"];
			entity.Tgltrx = (reader.IsDBNull(((int)TbReturPenjualanColumn.Tgltrx)-1))?null:(System.DateTime?)reader[((int)TbReturPenjualanColumn.Tgltrx)-1];
			entity.IdCustomer = (reader.IsDBNull(((int)TbReturPenjualanColumn.IdCustomer)-1))?null:(System.String)reader[((int)TbReturPenjualanColumn.IdCustomer)-1];
			entity.Jenis = (reader.IsDBNull(((int)TbReturPenjualanColumn.Jenis)-1))?null:(System.String)reader[((int)TbReturPenjualanColumn.Jenis)-1];
			entity.Grandtotal = (reader.IsDBNull(((int)TbReturPenjualanColumn.Grandtotal)-1))?null:(System.Decimal?)reader[((int)TbReturPenjualanColumn.Grandtotal)-1];
			entity.Username = (reader.IsDBNull(((int)TbReturPenjualanColumn.Username)-1))?null:(System.String)reader[((int)TbReturPenjualanColumn.Username)-1];
			entity.Nip = (reader.IsDBNull(((int)TbReturPenjualanColumn.Nip)-1))?null:(System.String)reader[((int)TbReturPenjualanColumn.Nip)-1];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TbReturPenjualan"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, TbReturPenjualan entity)
		{
			// Only the first row of the first table is used; an empty data set makes this indexing
			// throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Name-based reads require the columns IDTrx, TGLTRX, IDCustomer, Jenis, Grandtotal,
			// Username and NIP. IDTrx alone must be non-null.
			entity.IdTrx = (System.String)dataRow["IDTrx"];
			entity.OriginalIdTrx = (System.String)dataRow["IDTrx"];
			entity.Tgltrx = Convert.IsDBNull(dataRow["TGLTRX"]) ? null : (System.DateTime?)dataRow["TGLTRX"];
			entity.IdCustomer = Convert.IsDBNull(dataRow["IDCustomer"]) ? null : (System.String)dataRow["IDCustomer"];
			entity.Jenis = Convert.IsDBNull(dataRow["Jenis"]) ? null : (System.String)dataRow["Jenis"];
			entity.Grandtotal = Convert.IsDBNull(dataRow["Grandtotal"]) ? null : (System.Decimal?)dataRow["Grandtotal"];
			entity.Username = Convert.IsDBNull(dataRow["Username"]) ? null : (System.String)dataRow["Username"];
			entity.Nip = Convert.IsDBNull(dataRow["NIP"]) ? null : (System.String)dataRow["NIP"];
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
		/// <param name="entity">AlneVan.Entities.TbReturPenjualan object.</param>
		/// <param name="deep">Boolean. True to deep load child objects. False to lazy load child objects.</param>
		/// <param name="childTypes">AlneVan.Entities.TbReturPenjualan Property Collections type Array To Include or Exclude from Load</param>
		/// <param name="deepLoadType">DeepLoadType Enumeration to Include or Exclude child Property Collections</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbReturPenjualan entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			// Child loads are collected here and executed afterwards by dynamic invocation with
			// their stored argument arrays.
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
		/// Deep Save the entire object graph of the AlneVan.Entities.TbReturPenjualan object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">AlneVan.Entities.TbReturPenjualan instance.</param>
		/// <param name="deepSaveType">AlneVan.Data.DeepSaveType Enumeration to Include or Exclude child Property Collections</param>
		/// <param name="childTypes">AlneVan.Entities.TbReturPenjualan Property Collections type Array To Include or Exclude from Save</param>
		/// <returns>Success</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbReturPenjualan entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{ 			
			if (entity == null)
				return false;
			
			// A non-deleted entity is persisted first so that its children can reference an
			// existing row.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region Property Collection Saves
			#endregion 
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Deletion is deferred until after the child handles run, so dependent rows are
			// handled before the parent row goes.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			deepHandles = null;
			
			return true;
		}
		#endregion
	} // end class
	
	#region TbReturPenjualanFilterBuilder

	/// <summary>
	/// Class that allows to build sql clauses by using strongly typed objects;
	/// to define filter parameters.
	///</summary>
	///<remarks>
	///	<code>
	///		TbReturPenjualanFilterBuilder filter = new TbReturPenjualanFilterBuilder();
	///		filter.Append(TbReturPenjualanColumn.Name1, "value1");
	///		filter.Append(TbReturPenjualanColumn.Name2, "value2");
	///		// Get the SQL clause
	///		string filterSql = filter.ToString();
	///	</code>
	///</remarks>
	[CLSCompliant(true)]
	public class TbReturPenjualanFilterBuilder : SqlFilterBuilder<TbReturPenjualanColumn>
	{		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbReturPenjualanFilterBuilder"/> class.
		/// </summary>
		public TbReturPenjualanFilterBuilder() : base() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbReturPenjualanFilterBuilder"/> class.
		/// </summary>
		public TbReturPenjualanFilterBuilder(bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbReturPenjualanFilterBuilder"/> class.
		/// </summary>
		public TbReturPenjualanFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion Constructors
	}
	#endregion TbReturPenjualanFilterBuilder

	#region TbReturPenjualanParameterBuilder
	/// <summary>
	/// Class that allows to build sql clauses by using strongly typed objects;
	/// to define filter parameters for a parameterized query.
	///</summary>
	///<remarks>
	///	<code>
	///		TbReturPenjualanParameterBuilder filter = new TbReturPenjualanParameterBuilder();
	///		filter.Append(TbReturPenjualanColumn.Name1, "value1");
	///		filter.Append(TbReturPenjualanColumn.Name2, "value2");
	///		// Get the SQL clause
	///		string filterSql = filter.ToString();
	///	</code>
	///</remarks>
	[CLSCompliant(true)]
	public class TbReturPenjualanParameterBuilder : ParameterizedSqlFilterBuilder<TbReturPenjualanColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbReturPenjualanParameterBuilder"/> class.
		/// </summary>
		public TbReturPenjualanParameterBuilder() : base() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbReturPenjualanParameterBuilder"/> class.
		/// </summary>
		public TbReturPenjualanParameterBuilder(bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbReturPenjualanParameterBuilder"/> class.
		/// </summary>
		public TbReturPenjualanParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion Constructors
	}
	#endregion TbReturPenjualanParameterBuilder
	
	#region TbReturPenjualanSortBuilder
	/// <summary>
	/// Class that allows to build sql sort clauses by using strongly typed objects.
	///</summary>
	/// <remarks>
	/// <code>
	///		TbReturPenjualanSortBuilder sortBuilder = new TbReturPenjualanSortBuilder();
	///		sortBuilder.AppendSortParameter(TbReturPenjualanColumn.Name1, "DESC");
	///		sortBuilder.AppendSortParameter(TbReturPenjualanColumn.Name2, "ASC");
	///		// Get the SQL clause
	///		string sortSql = sortBuilder.ToString();
	///	</code>
	/// </remarks>
	[CLSCompliant(true)]
	public class TbReturPenjualanSortBuilder : SqlSortBuilder<TbReturPenjualanColumn>
	{
	#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbReturPenjualanSortBuilder"/> class.
		/// </summary>
		public TbReturPenjualanSortBuilder() : base() {}
	#endregion Constructors
	}

	#endregion TbReturPenjualanSortBuilder

	
} // end namespace
