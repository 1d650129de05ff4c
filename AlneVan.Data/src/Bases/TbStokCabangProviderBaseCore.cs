using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;

using AlneVan.Entities;

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbStokCabangProviderBase"/> implementation.
	/// It exposes methods that correlate to Stored Procedures defined in the database.
	/// The data access logic is encapsulated in the <see cref="DbDataProvider"/> that this class has, so this class acts as a
	/// layer on top of the data access so that other Application specific logic can be executed.
	/// Use this class instead of the <see cref="DbDataProvider"/>.
	///</summary>		
	public abstract partial class TbStokCabangProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbStokCabang, AlneVan.Entities.TbStokCabangKey>
	{		
		#region Custom Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_kodeBarang"></param>
		///<param name="_cabang"></param>
		///<returns>Returns true if operation is successful.</returns>
		///<remarks>
		///Deletes based on primary key(s).
		///</remarks>
		public abstract bool Delete(TransactionManager transactionManager, System.String _kodeBarang, System.String _cabang);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IX_tb_stok_cabang</c> index.
		/// </summary>
		/// <param name="_kodeBarang"></param>
		/// <param name="_cabang"></param>
		/// <returns>Returns an instance of the <see cref="TbStokCabang"/> class.</returns>
		/// <remarks>This methods is generated from stored procedures in the database.</remarks>
		public AlneVan.Entities.TbStokCabang GetByKodeBarangCabang(System.String _kodeBarang, System.String _cabang)
		{
			
			// The value -1 is only an initial value; the out parameter of the called overload
			// replaces it.
			int count = -1;
			// Passes null for the transaction manager, with start 0 and int.MaxValue as the page
			// length, so the lookup is not paged.
			return GetByKodeBarangCabang(null,_kodeBarang, _cabang, 0, int.MaxValue, out count);
			
		}
							
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IX_tb_stok_cabang</c> index.
		/// 	Paging is supported using the parameters.
		/// </summary>
		/// <param name="_kodeBarang"></param>
		/// <param name="_cabang"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TbStokCabang"/> class.</returns>
		/// <remarks>This methods is generated from stored procedures in the database.</remarks>
		public AlneVan.Entities.TbStokCabang GetByKodeBarangCabang(System.String _kodeBarang, System.String _cabang, int start, int pageLength)
		{
			int count = -1;
			return GetByKodeBarangCabang(null, _kodeBarang, _cabang, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IX_tb_stok_cabang</c> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodeBarang"></param>
		/// <param name="_cabang"></param>
		/// <returns>Returns an instance of the <see cref="TbStokCabang"/> class.</returns>
		/// <remarks>This methods is generated from stored procedures in the database.</remarks>
		public AlneVan.Entities.TbStokCabang GetByKodeBarangCabang(TransactionManager transactionManager, System.String _kodeBarang, System.String _cabang)
		{
			int count = -1;
			return GetByKodeBarangCabang(transactionManager, _kodeBarang, _cabang, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IX_tb_stok_cabang</c> index.
		/// 	Paging is supported using the parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodeBarang"></param>
		/// <param name="_cabang"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TbStokCabang"/> class.</returns>
		/// <remarks>This methods is generated from stored procedures in the database.</remarks>
		public AlneVan.Entities.TbStokCabang GetByKodeBarangCabang(TransactionManager transactionManager, System.String _kodeBarang, System.String _cabang, int start, int pageLength)
		{
			int count = -1;
			return GetByKodeBarangCabang(transactionManager, _kodeBarang, _cabang, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IX_tb_stok_cabang</c> index.
		/// 	Paging is supported using the parameters.
		/// </summary>
		/// <param name="_kodeBarang"></param>
		/// <param name="_cabang"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TbStokCabang"/> class.</returns>
		/// <remarks>This methods is generated from stored procedures in the database.</remarks>
		public AlneVan.Entities.TbStokCabang GetByKodeBarangCabang(System.String _kodeBarang, System.String _cabang, int start, int pageLength, out int count)
		{
			return GetByKodeBarangCabang(null, _kodeBarang, _cabang, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IX_tb_stok_cabang</c> index.
		/// 	Paging is supported using the parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_kodeBarang"></param>
		/// <param name="_cabang"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TbStokCabang"/> class.</returns>
		public abstract AlneVan.Entities.TbStokCabang GetByKodeBarangCabang(TransactionManager transactionManager, System.String _kodeBarang, System.String _cabang, int start, int pageLength, out int count);
		
		#endregion
		
		#region Helper Methods
		
		#region GetByKodeBarangCabang

		/// <summary>
		/// 	Gets rows from the datasource based on the 'IX_tb_stok_cabang' index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="TbStokCabangKey"/> key containing the columns.</param>
		/// <returns>Returns an instance of the <see cref="TbStokCabang"/> class.</returns>
		public override TbStokCabang Get(TransactionManager transactionManager, AlneVan.Entities.TbStokCabangKey key, int start, int pageLength)
		{
			// A key lookup needs both parts of the composite key, item code and branch.
			return GetByKodeBarangCabang(transactionManager, key.KodeBarang, key.Cabang, start, pageLength);
		}
		#endregion

		#region Delete

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbStokCabangKey key)
		{
			// A delete uses both key parts. Passing only one part is not possible through this
			// overload.
			return Delete(transactionManager, key.KodeBarang, key.Cabang);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_kodeBarang"></param>
		/// <param name="_cabang"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(System.String _kodeBarang, System.String _cabang)
		{
			return Delete(null, _kodeBarang, _cabang);
		}
		
		#endregion
		
		#region Fill Methods
							
		/// <summary>
		/// Fill the IList&lt; TbStokCabang &gt; with the records from the IDataReader.
		/// </summary>
		/// <param name="reader">An open <see cref="IDataReader"/> to read from.</param>
		/// <param name="rows">The collection to be filled.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the TList&lt; TbStokCabang &gt;.</returns>
		/// <remarks>The IDataReader is not closed.</remarks>
		public static TList<TbStokCabang> Fill(IDataReader reader, TList<TbStokCabang> rows, int start, int pageLength)
		{
			// Provider settings are read once per call, so every row in this page is mapped under
			// the same factory, tracking and load-policy choices.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;

			// advance to the starting row (ADO.NET is supposedly smart enough
			// to not perform add'l fetches to get the desired start row).
			for (int i = 0; i < start; i++)
			{
				if ( ! reader.Read() )
					return rows; // not enough rows, just return
			}
			// Reads at most pageLength rows after the skipped ones. For example, start 0 and
			// pageLength 20 maps up to the first 20 rows. int.MaxValue reads every remaining row.
			for (int i = 0; i < pageLength; i++)
			{
				if ( ! reader.Read() )
					break; // we are done

				string key = null;

				AlneVan.Entities.TbStokCabang c = null;
				if (useEntityFactory)
				{
					// The tracking key joins the type name, column 0 and column 2 with "|". Column
					// 1 holds Stok, which is not part of the key. For example, KodeBarang "A" and
					// Cabang "B" give "TbStokCabang|A|B".
					key = new System.Text.StringBuilder("TbStokCabang")
					.Append("|").Append((reader.IsDBNull(0)) ? string.Empty : (System.String)reader[0])
					.Append("|").Append((reader.IsDBNull(2)) ? string.Empty : (System.String)reader[2]).ToString();
					// With the entity factory on, a row with the same item and branch reuses the
					// tracked instance instead of creating a duplicate.
					c = EntityManager.LocateOrCreate<TbStokCabang>(
					key.ToString(),
					"TbStokCabang",
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new AlneVan.Entities.TbStokCabang();
				}
			
				// Decides whether the database row overwrites the instance. It always does when
				// tracking is off or the instance is Added. With PreserveChanges it does so only
				// for Unchanged instances. With DiscardChanges it does so for Unchanged or Changed
				// ones. Otherwise the tracked instance keeps its local values.
				if (
					!enableEntityTracking ||
					c.EntityState == EntityState.Added || 
					(
						enableEntityTracking &&
						(
							(
								currentLoadPolicy == LoadPolicy.PreserveChanges &&
								c.EntityState == EntityState.Unchanged
							) ||
							(
								currentLoadPolicy == LoadPolicy.DiscardChanges && 
								(
									c.EntityState == EntityState.Unchanged || 
									c.EntityState == EntityState.Changed
								)
							)
						)
					)
				)
				{
					// Events are suppressed while fields are assigned, so loading raises no
					// property-change notifications.
					c.SuppressEntityEvents = true;
					// Direct casts on the key columns throw InvalidCastException if either column
					// is NULL.
					c.KodeBarang = (System.String)reader[0];
					c.OriginalKodeBarang = c.KodeBarang;
					// Stok may be NULL in the database and is mapped to a null decimal instead of
					// zero.
					c.Stok = (reader.IsDBNull(1))?null:(System.Decimal?)reader[1];
					c.Cabang = (System.String)reader[2];
					// Both original key parts equal the loaded values, so a later change to the
					// item or branch can still find the stored row.
					c.OriginalCabang = c.Cabang;
					c.EntityTrackingKey = key;
					// Marks the loaded values as unchanged, so they are not saved back as edits.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// The instance is added whether or not it was overwritten above.
				rows.Add(c);
			}
			return rows;
		}
		#endregion
		
		#region Refresh Methods
		
		/// <summary>
		/// 	Refreshes the <see cref="TbStokCabang"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="TbStokCabang"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.TbStokCabang entity)
		{
			// Moves the reader forward one row. If there is no row, the entity is left unchanged.
			if (!reader.Read())
				return;
			
			// Values are read by ordinal and originals by column name, so columns 0 and 2 must be
			// KodeBarang and Cabang.
			entity.KodeBarang = (System.String)reader[0];
			entity.OriginalKodeBarang = (System.String)reader["KodeBarang"];
			entity.Stok = (reader.IsDBNull(1))?null:(System.Decimal?)reader[1];
			entity.Cabang = (System.String)reader[2];
			entity.OriginalCabang = (System.String)reader["Cabang"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="TbStokCabang"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="TbStokCabang"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.TbStokCabang entity)
		{
			// Only the first row of the first table is used. An empty table throws an exception.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.KodeBarang = (System.String)dataRow["KodeBarang"];
			entity.OriginalKodeBarang = (System.String)dataRow["KodeBarang"];
			// A NULL Stok becomes null, matching the reader-based mapping.
			entity.Stok = Convert.IsDBNull(dataRow["Stok"]) ? null : (System.Decimal?)dataRow["Stok"];
			entity.Cabang = (System.String)dataRow["Cabang"];
			entity.OriginalCabang = (System.String)dataRow["Cabang"];
			entity.AcceptChanges();
		}
		#endregion
			
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the connected entities for the current <see cref="IEntity"/> object.
		/// </remarks>
		/// <remarks>Deep Loads that the DeepLoad method uses are Transactional enabled.</remarks>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
		/// <param name="deep">Persistent objects of properties marked with "Association" and "Composite" attributes</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">Type of child property to include when loading this object.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbStokCabang entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error.
			if (entity == null)
				return;

			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,KeyValuePair<Delegate, object>>();

			// Call the delegate passing the nested list for the current OneToMany type
			foreach (KeyValuePair<Delegate, object> kvp in deepHandles.Values)
			{
				kvp.Key.DynamicInvoke((object[]) kvp.Value);
			}

			// Clean up
			deepHandles = null;
		}
		#endregion DeepLoad
        
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the TbStokCabang object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>This method Saves and connected <see cref="IEntity"/> objects.</remarks>
		/// <remarks>Deep Loads that the DeepSave method uses are Transactional enabled.</remarks>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="TbStokCabang"/> object to save.</param>
		/// <param name="deepSaveType">One of the <see cref="DeepSaveType"/> enumeration values.</param>
		/// <param name="childTypes">Type of child property to include when loading this object.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbStokCabang entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is reported as false and nothing is saved.
			if (entity == null)
			{
				return false;
			}
	
			// Entities not marked deleted are saved before any child handles run.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}

			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,KeyValuePair<Delegate, object>>();

			// Call the delegate passing the nested list for the current OneToMany type
			foreach (KeyValuePair<Delegate, object> kvp in deepHandles.Values)
			{
				kvp.Key.DynamicInvoke((object[]) kvp.Value);
			}
	
			// Deleted entities are saved only after the child handles, so children are handled
			// before the stock row goes.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}	

			// Clean up
			deepHandles = null;
		
			// Returns true once the steps finish; the result of Save does not change this value.
			return true;
		}
		#endregion
	#endregion
} // end class
} // end namespace

namespace AlneVan.Data.Bases
{
	// Base Filter Class
	/// <summary>
	/// Use the <see cref="TbStokCabangFilterBuilder"/> class to easily filter results
	/// from a query without writing out raw SQL.
	///</summary>
	[CLSCompliant(true)]
	public partial class TbStokCabangFilterBuilder : SqlFilterBuilder<TbStokCabangColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <c>TbStokCabangFilterBuilder</c> class.
		///</summary>
		public TbStokCabangFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <c>TbStokCabangFilterBuilder</c> class.
		///</summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public TbStokCabangFilterBuilder(bool ignoreCase) : base(ignoreCase){}

		///<summary>
		/// Initializes a new instance of the <c>TbStokCabangFilterBuilder</c> class.
		///</summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> use AND operator, false to use OR operator.</param>
		public TbStokCabangFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		#endregion
	}

	// Base Parameter Builder Class
	/// <summary>
	/// Use the <see cref="TbStokCabangParameterBuilder"/> class to easily build a collection of
	/// SqlParameter objects based on predefined Parameterized queries in the database.
	/// This is the recommended method to use instead of building SQL queries.
	/// Executing these queries, you are guarenteed to not have any SQL injection attacks.
	///</summary>
	[CLSCompliant(true)]
	public partial class TbStokCabangParameterBuilder : ParameterizedSqlFilterBuilder<TbStokCabangColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <c>TbStokCabangParameterBuilder</c> class.
		///</summary>
		public TbStokCabangParameterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <c>TbStokCabangParameterBuilder</c> class.
		///</summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public TbStokCabangParameterBuilder(bool ignoreCase) : base(ignoreCase){}

		///<summary>
		/// Initializes a new instance of the <c>TbStokCabangParameterBuilder</c> class.
		///</summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> use AND operator, false to use OR operator.</param>
		public TbStokCabangParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		#endregion
	}

	// Base Sort Builder Class
	/// <summary>
	/// Use the <see cref="TbStokCabangSortBuilder"/> class to easily sort results.
	/// from a query without writing out raw SQL.
	///</summary>
	[CLSCompliant(true)]
	public partial class TbStokCabangSortBuilder : SqlSortBuilder<TbStokCabangColumn>
	{
	}

} // end namespace
