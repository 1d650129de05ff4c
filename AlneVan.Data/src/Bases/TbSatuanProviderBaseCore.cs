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
	/// This class is the base class for any <see cref="TbSatuanProviderBase"/> implementation.
	/// It exposes methods that correlate to Stored Procedures defined in the database.
	/// The data access logic is encapsulated in the <see cref="DbDataProvider"/> that this class has, so this class acts as a
	/// layer on top of the data access so that other Application specific logic can be executed.
	/// Use this class instead of the <see cref="DbDataProvider"/>.
	///</summary>		
	public abstract partial class TbSatuanProviderBaseCore : EntityProviderBase<AlneVan.Entities.TbSatuan, AlneVan.Entities.TbSatuanKey>
	{		
		#region Custom Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_satuan"></param>
		///<returns>Returns true if operation is successful.</returns>
		///<remarks>
		///Deletes based on primary key(s).
		///</remarks>
		public abstract bool Delete(TransactionManager transactionManager, System.String _satuan);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IX_tb_Satuan</c> index.
		/// </summary>
		/// <param name="_satuan"></param>
		/// <returns>Returns an instance of the <see cref="TbSatuan"/> class.</returns>
		/// <remarks>This methods is generated from stored procedures in the database.</remarks>
		public AlneVan.Entities.TbSatuan GetBySatuan(System.String _satuan)
		{
			
			// The value -1 is only an initial value; the out parameter of the called overload
			// replaces it.
			int count = -1;
			// Passes null for the transaction manager, with start 0 and int.MaxValue as the page
			// length, so the lookup is not paged.
			return GetBySatuan(null,_satuan, 0, int.MaxValue, out count);
			
		}
							
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IX_tb_Satuan</c> index.
		/// 	Paging is supported using the parameters.
		/// </summary>
		/// <param name="_satuan"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TbSatuan"/> class.</returns>
		/// <remarks>This methods is generated from stored procedures in the database.</remarks>
		public AlneVan.Entities.TbSatuan GetBySatuan(System.String _satuan, int start, int pageLength)
		{
			int count = -1;
			return GetBySatuan(null, _satuan, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IX_tb_Satuan</c> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_satuan"></param>
		/// <returns>Returns an instance of the <see cref="TbSatuan"/> class.</returns>
		/// <remarks>This methods is generated from stored procedures in the database.</remarks>
		public AlneVan.Entities.TbSatuan GetBySatuan(TransactionManager transactionManager, System.String _satuan)
		{
			int count = -1;
			return GetBySatuan(transactionManager, _satuan, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IX_tb_Satuan</c> index.
		/// 	Paging is supported using the parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_satuan"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TbSatuan"/> class.</returns>
		/// <remarks>This methods is generated from stored procedures in the database.</remarks>
		public AlneVan.Entities.TbSatuan GetBySatuan(TransactionManager transactionManager, System.String _satuan, int start, int pageLength)
		{
			int count = -1;
			return GetBySatuan(transactionManager, _satuan, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IX_tb_Satuan</c> index.
		/// 	Paging is supported using the parameters.
		/// </summary>
		/// <param name="_satuan"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TbSatuan"/> class.</returns>
		/// <remarks>This methods is generated from stored procedures in the database.</remarks>
		public AlneVan.Entities.TbSatuan GetBySatuan(System.String _satuan, int start, int pageLength, out int count)
		{
			return GetBySatuan(null, _satuan, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IX_tb_Satuan</c> index.
		/// 	Paging is supported using the parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_satuan"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TbSatuan"/> class.</returns>
		public abstract AlneVan.Entities.TbSatuan GetBySatuan(TransactionManager transactionManager, System.String _satuan, int start, int pageLength, out int count);
		
		#endregion
		
		#region Helper Methods
		
		#region GetBySatuan

		/// <summary>
		/// 	Gets rows from the datasource based on the 'IX_tb_Satuan' index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="TbSatuanKey"/> key containing the columns.</param>
		/// <returns>Returns an instance of the <see cref="TbSatuan"/> class.</returns>
		public override TbSatuan Get(TransactionManager transactionManager, AlneVan.Entities.TbSatuanKey key, int start, int pageLength)
		{
			// A key lookup uses only the Satuan column of the key.
			return GetBySatuan(transactionManager, key.Satuan, start, pageLength);
		}
		#endregion

		#region Delete

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, AlneVan.Entities.TbSatuanKey key)
		{
			// A key-based delete uses only the Satuan value of the key.
			return Delete(transactionManager, key.Satuan);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_satuan"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(System.String _satuan)
		{
			return Delete(null, _satuan);
		}
		
		#endregion
		
		#region Fill Methods
							
		/// <summary>
		/// Fill the IList&lt; TbSatuan &gt; with the records from the IDataReader.
		/// </summary>
		/// <param name="reader">An open <see cref="IDataReader"/> to read from.</param>
		/// <param name="rows">The collection to be filled.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the TList&lt; TbSatuan &gt;.</returns>
		/// <remarks>The IDataReader is not closed.</remarks>
		public static TList<TbSatuan> Fill(IDataReader reader, TList<TbSatuan> rows, int start, int pageLength)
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
			// Reads at most pageLength rows after the skipped ones. For example, start 10 and
			// pageLength 5 maps the 11th to 15th rows. Callers pass int.MaxValue to read every
			// remaining row.
			for (int i = 0; i < pageLength; i++)
			{
				if ( ! reader.Read() )
					break; // we are done

				string key = null;

				AlneVan.Entities.TbSatuan c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name and the key column joined by "|". For
					// example, a Satuan of "X" gives "TbSatuan|X". A NULL key column becomes an
					// empty segment here, but the cast below still needs a non-null value.
					key = new System.Text.StringBuilder("TbSatuan")
					.Append("|").Append((reader.IsDBNull(0)) ? string.Empty : (System.String)reader[0]).ToString();
					// With the entity factory on, a row whose key matches an already tracked
					// instance reuses that instance instead of creating a second object for the
					// same row.
					c = EntityManager.LocateOrCreate<TbSatuan>(
					key.ToString(),
					"TbSatuan",
					currentProvider.EntityCreationalFactoryType,
					currentProvider.EnableEntityTracking);
				}
				else
				{
					c = new AlneVan.Entities.TbSatuan();
				}
			
				// Decides whether the database row overwrites the instance. It always does when
				// tracking is off or the instance is Added. With PreserveChanges it does so only
				// for Unchanged instances. With DiscardChanges it does so for Unchanged or Changed
				// ones. Any other instance, such as one with local edits under PreserveChanges, is
				// added to rows as it stands.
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
					// Events are suppressed while fields are assigned, so loading does not raise
					// property-change notifications for values that came from the database.
					c.SuppressEntityEvents = true;
					// A direct cast with no DBNull check, so a NULL in the key column throws
					// InvalidCastException here.
					c.Satuan = (System.String)reader[0];
					// The original key is set equal to the loaded key, so a later key change can
					// still find the stored row.
					c.OriginalSatuan = c.Satuan;
					c.EntityTrackingKey = key;
					// Marks the freshly loaded values as unchanged, so a following save does not
					// treat them as edits.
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
		/// 	Refreshes the <see cref="TbSatuan"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="TbSatuan"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, AlneVan.Entities.TbSatuan entity)
		{
			// Moves the reader forward one row. If there is no row, the entity is left exactly as
			// it was.
			if (!reader.Read())
				return;
			
			// The value is read by ordinal and the original by column name, so column 0 must be
			// the Satuan column.
			entity.Satuan = (System.String)reader[0];
			entity.OriginalSatuan = (System.String)reader["Satuan"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="TbSatuan"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="TbSatuan"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, AlneVan.Entities.TbSatuan entity)
		{
			// Only the first row of the first table is used. An empty table throws an exception
			// here instead of returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Satuan = (System.String)dataRow["Satuan"];
			entity.OriginalSatuan = (System.String)dataRow["Satuan"];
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
		public override void DeepLoad(TransactionManager transactionManager, AlneVan.Entities.TbSatuan entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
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
		/// Deep Save the entire object graph of the TbSatuan object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>This method Saves and connected <see cref="IEntity"/> objects.</remarks>
		/// <remarks>Deep Loads that the DeepSave method uses are Transactional enabled.</remarks>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="TbSatuan"/> object to save.</param>
		/// <param name="deepSaveType">One of the <see cref="DeepSaveType"/> enumeration values.</param>
		/// <param name="childTypes">Type of child property to include when loading this object.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, AlneVan.Entities.TbSatuan entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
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
			// before their parent row goes.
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
	/// Use the <see cref="TbSatuanFilterBuilder"/> class to easily filter results
	/// from a query without writing out raw SQL.
	///</summary>
	[CLSCompliant(true)]
	public partial class TbSatuanFilterBuilder : SqlFilterBuilder<TbSatuanColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <c>TbSatuanFilterBuilder</c> class.
		///</summary>
		public TbSatuanFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <c>TbSatuanFilterBuilder</c> class.
		///</summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public TbSatuanFilterBuilder(bool ignoreCase) : base(ignoreCase){}

		///<summary>
		/// Initializes a new instance of the <c>TbSatuanFilterBuilder</c> class.
		///</summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> use AND operator, false to use OR operator.</param>
		public TbSatuanFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		#endregion
	}

	// Base Parameter Builder Class
	/// <summary>
	/// Use the <see cref="TbSatuanParameterBuilder"/> class to easily build a collection of
	/// SqlParameter objects based on predefined Parameterized queries in the database.
	/// This is the recommended method to use instead of building SQL queries.
	/// Executing these queries, you are guarenteed to not have any SQL injection attacks.
	///</summary>
	[CLSCompliant(true)]
	public partial class TbSatuanParameterBuilder : ParameterizedSqlFilterBuilder<TbSatuanColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <c>TbSatuanParameterBuilder</c> class.
		///</summary>
		public TbSatuanParameterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <c>TbSatuanParameterBuilder</c> class.
		///</summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public TbSatuanParameterBuilder(bool ignoreCase) : base(ignoreCase){}

		///<summary>
		/// Initializes a new instance of the <c>TbSatuanParameterBuilder</c> class.
		///</summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> use AND operator, false to use OR operator.</param>
		public TbSatuanParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		#endregion
	}

	// Base Sort Builder Class
	/// <summary>
	/// Use the <see cref="TbSatuanSortBuilder"/> class to easily sort results.
	/// from a query without writing out raw SQL.
	///</summary>
	[CLSCompliant(true)]
	public partial class TbSatuanSortBuilder : SqlSortBuilder<TbSatuanColumn>
	{
	}

} // end namespace
