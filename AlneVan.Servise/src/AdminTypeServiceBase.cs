using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.ComponentModel;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Servise;

namespace AlneVan.Servise
{
	///<summary>
	/// This class is the base class for any <see cref="AdminTypeService"/> class.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class AdminTypeServiceBase : ServiceBase<AdminType, AdminTypeKey>
	{	
		/// <summary>
		/// Create a new <see cref="AdminType"/> object initializing all the properties 
		/// </summary>
		public static AdminType CreateAdminType(System.String _adminType)
		{
			// Only the key column is set. Any other property keeps the default that the entity's
			// constructor gives it.
			AdminType entity = new AdminType();
			entity.AdminType = _adminType;
			return entity;
		}
		
        #region Helper Methods
		
		/// <summary>
		/// The security context used to authorize calls to this service.
		/// </summary>	
		static SecurityContext<AdminType> securityContext = new SecurityContext<AdminType>();		
		/// <summary>
		/// Name of the exception handling policy that decides, for every method here, whether a
		/// caught exception is rethrown after rollback.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods. false means a call made without
		/// an outer transaction runs inside a transaction of its own.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		/// <summary>
		/// Row cap that every overload without paging arguments uses. GetAll() reads rows 0 to
		/// 9,999, so a table with 10,001 rows returns only 10,000 of them, while the out count
		/// still reports the full total.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;
		#endregion Helper Methods
		
		/// <summary>
		/// Gets the Security context object for the service.
		/// </summary>
		/// <value>The <see cref="SecurityContext{AdminType}"/> instance.</value>
		public static SecurityContext<AdminType> SecurityContext
		{
			// One security context is shared by all instances of this service and by every
			// subclass.
			get {return securityContext;}
		}
		
		#region Get Methods

		/// <summary>
		/// 	Gets an <see cref="AdminType"/> object from the datasource based on its primary key values.
		/// </summary>
		/// <param name="key">The unique identifier of the entity to select.</param>
		/// <returns>Returns an <see cref="AdminType"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override AlneVan.Entities.AdminType Get(AlneVan.Entities.AdminTypeKey key)
		{
			// The key wraps the single string column, so a lookup by key is the same as a lookup
			// by that string.
			return GetByAdminType(key.AdminType);
		}

		/// <summary cref="AlneVan.Data.Bases.AdminTypeProviderBaseCore.GetByAdminType"  />		
		/// <param name="_adminType"></param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual AlneVan.Entities.AdminType GetByAdminType(System.String _adminType)
        {
			int count = -1;
			// A key lookup goes through the paged overload with the default cap. The total count
			// from that overload is thrown away here.
			return GetByAdminType(_adminType, 0, AlneVan.Servise.AdminTypeServiceBase.defaultMaxRecords, out count);
		}
		
		/// <summary cref="AlneVan.Data.Bases.AdminTypeProviderBaseCore.GetByAdminType"  />		
		/// <param name="_adminType"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out. The total number of records that would be returned if no paging was used.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual AlneVan.Entities.AdminType GetByAdminType(System.String _adminType, int start, int pageLength, out int totalCount)
        {
			// The authorization check comes first, before any connection or transaction is opened.
			// Its result is not used here.
			SecurityContext.IsAuthorized("GetByAdminType");
			// Start the total at -1 so a failure that the policy swallows leaves a value no real
			// count can have. A caller can tell that case apart from an empty result of 0.
			totalCount = -1;
			AlneVan.Entities.AdminType entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				// Joins the transaction already open on the current connection scope, or opens one
				// according to noTranByDefault. Read methods never commit, so the transaction
				// stays with the scope after the call returns.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.AdminTypeProvider.GetByAdminType(transactionManager, _adminType, start, pageLength, out totalCount);
			}
			catch (Exception exceptionToHandle)
			{
				// Roll back only while the transaction is still open. The provider may have closed
				// it already, and rolling back a closed transaction would raise a second exception
				// in place of the first.
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				// The exception policy decides whether the error is rethrown. If the policy
				// swallows it, the method falls through and returns the entity as it stood when
				// the error occurred, which may be null.
				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}

			return entity;
		}
			
		/// <summary>
		///	Gets all <see cref="AdminType"/> objects 
		/// </summary>
		/// <returns>A list of all <c>AdminType</c> objects</returns>
		public override AlneVan.Entities.TList<AdminType> GetAll()
		{
			int count = -1;
			return GetAll(0, AlneVan.Servise.AdminTypeServiceBase.defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets a page of <see cref="AdminType"/> objects.
		/// </summary>
		/// <returns>A set of <c>AdminType</c> objects</returns>
		public virtual AlneVan.Entities.TList<AdminType> GetAll(int start, int pageLength, out int totalCount)
		{
			// The operation name passed in is the one the security context checks.
			SecurityContext.IsAuthorized("GetAll");
			totalCount = -1;
			AlneVan.Entities.TList<AdminType> entityList = null;
			AlneVan.Data.TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				entityList = dataProvider.AdminTypeProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch (Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}

			return entityList;
		}

        /// <summary>
        /// Gets a page of <see cref="AdminType"/> objects.
        /// </summary>
		public virtual AlneVan.Entities.TList<AdminType> GetPaged(out int totalCount)
		{
		    // null where clause and null order by read every row in the provider's default order,
		    // up to the default cap.
		    return GetPaged(null,null, 0,  AlneVan.Servise.AdminTypeServiceBase.defaultMaxRecords, out totalCount);
		}

		/// <summary>
		/// Gets a page of <see cref="AdminType"/> objects.
		/// </summary>
		public virtual AlneVan.Entities.TList<AdminType> GetPaged(int start, int pageLength, out int totalCount)
		{
		    return GetPaged(null,null, start, pageLength, out totalCount);
		}

		/// <summary>
		///	Gets an IList with page of <c>AdminType</c> objects
		/// </summary>		
		/// <param name="whereClause">A String that is the WHERE clause of a SQL statement.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out. The total number of records that would be returned if no paging was used.</param>
		/// <returns>A page of count <c>AdminType</c> objects</returns>
		public override AlneVan.Entities.TList<AdminType> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// Authorization is checked once here. The parameterless overloads reach it by
			// delegating to this method.
			SecurityContext.IsAuthorized("GetPaged");
			totalCount = -1;
			AlneVan.Entities.TList<AdminType> entityList = null;
			AlneVan.Data.TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are passed through unchanged to the provider.
				entityList = dataProvider.AdminTypeProvider.GetPaged(transactionManager,whereClause,orderBy, start, pageLength, out totalCount);
			}
			catch (Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}

			return entityList;
		}

		/// <summary>
		///	Gets total number of <c>AdminType</c> objects
		/// </summary>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Reads one full page only to obtain totalCount. The rows themselves are discarded,
			// and the out value and the return value are always equal.
			this.GetPaged(whereClause, null, 0, AlneVan.Servise.AdminTypeServiceBase.defaultMaxRecords, out totalCount);
			return totalCount;
		}

		#endregion Get Methods

		#region Find Methods

		/// <summary>
		/// 	Finds rows in the datasource that match the parameters.
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause used in the search (without the WHERE).</param>
		///	<returns>A collection of <see cref="AdminType"/> objects.</returns>
		public virtual AlneVan.Entities.TList<AdminType> Find(string whereClause)
		{
			int count = -1;
			return Find(whereClause, 0, AlneVan.Servise.AdminTypeServiceBase.defaultMaxRecords, out count);
		}

		/// <summary>
		/// 	Finds rows in the datasource that match the parameters.
		/// </summary>
		/// <returns>A collection of <see cref="AdminType"/> objects.</returns>
		/// <param name="whereClause">SQL WHERE clause used in the search (without the WHERE).</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out. The total number of records that would be returned if no paging was used.</param>
		public override AlneVan.Entities.TList<AdminType> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			// whereClause is the text of the condition without the word WHERE.
			SecurityContext.IsAuthorized("Find");
			totalCount = -1;
			AlneVan.Entities.TList<AdminType> entityList = null;
			AlneVan.Data.TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// totalCount counts all rows that match the condition, not just the page returned.
				entityList = dataProvider.AdminTypeProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}				
			catch (Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}

			return entityList;
		}

		/// <summary>
		/// 	Finds rows in the datasource that satisfy a <see cref="IFilterParameterCollection" />.
		/// </summary>
		public virtual AlneVan.Entities.TList<AdminType> Find(AlneVan.Data.IFilterParameterCollection parameters)
		{
			// The cast to string picks the overload that takes an order-by string, so null means
			// no explicit ordering.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// 	Finds rows in the datasource that match the parameters.
		/// </summary>
		public virtual AlneVan.Entities.TList<AdminType> Find(AlneVan.Data.IFilterParameterCollection parameters, AlneVan.Data.ISortColumnCollection sortColumns)
		{
			// The sort columns are turned into an order-by string here.
			return Find(parameters, sortColumns == null ? null : sortColumns.ToString());
		}

		/// <summary cref="Find(AlneVan.Data.IFilterParameterCollection)"/>
		public virtual AlneVan.Entities.TList<AdminType> Find(AlneVan.Data.IFilterParameterCollection parameters, string orderBy)
		{
			// This overload starts count at 0, while the other overloads start theirs at -1. The
			// value is overwritten by the paged call in either case.
			int count = 0;
			return Find(parameters, orderBy, 0, AlneVan.Servise.AdminTypeServiceBase.defaultMaxRecords, out count);
		}

		/// <summary cref="Find(AlneVan.Data.IFilterParameterCollection, string, int, int, out int)"/>
		public virtual AlneVan.Entities.TList<AdminType> Find(AlneVan.Data.IFilterParameterCollection parameters, AlneVan.Data.ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			// The sort collection is converted to text before paging.
			return Find(parameters, sortColumns == null ? null : sortColumns.ToString(), start, pageLength, out count);
		}

		/// <summary>
		/// 	Finds a page of rows in the datasource that satisfy the filter parameters.
		/// </summary>
		public virtual AlneVan.Entities.TList<AdminType> Find(AlneVan.Data.IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			count = -1;
			AlneVan.Data.TransactionManager transactionManager = null;
			AlneVan.Entities.TList<AdminType> entityList = null;
			NetTiersProvider dataProvider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// This overload takes typed filter parameters instead of a raw where string. It
				// checks the same "Find" operation name.
				entityList = dataProvider.AdminTypeProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}

			return entityList;
		}

		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// <para>Inserts a <see cref="AdminType"/> object into the datasource.</para>
		/// </summary>
		/// <remarks>After inserting into the datasource, the <see cref="AdminType"/> object will be updated.</remarks>
		/// <param name="entity">The <see cref="AdminType"/> object to insert.</param>
		/// <returns>Returns true if operation is suceeded otherwise false.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(AlneVan.Entities.AdminType entity)
		{
		    SecurityContext.IsAuthorized("Insert");
			// Validation runs before any connection or transaction is touched, so an invalid
			// entity throws without opening a transaction that would then need a rollback.
			if (!entity.IsValid)
			{
				// The entity's own error text is carried in the exception so the caller can show
				// which rule failed.
				throw new AlneVan.Entities.EntityNotValidException(entity, "Insert", entity.Error);
			}			
			bool result = false;
			bool isTransacting = false;
			
			AlneVan.Data.TransactionManager transactionManager = null;
			try
			{
				// Record whether a transaction was already open before this call. Only a
				// transaction that this method opened itself is committed here; an outer
				// transaction is left for its owner to commit or roll back.
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// The provider writes values back into the same entity after the insert, and the
				// caller sees them on the object it passed in.
				result = dataProvider.AdminTypeProvider.Insert(transactionManager, entity);
				// if implied transaction
				if (!isTransacting && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
			
			return result;
		}

		/// <summary>
		/// <para>Inserts a collection of <see cref="AdminType"/> objects into the datasource.</para> 
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="AdminType"/> objects to insert.</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual AlneVan.Entities.TList<AdminType> Insert(AlneVan.Entities.TList<AdminType> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			// The whole collection must be valid before any row is written. One invalid item
			// rejects the entire batch.
			if (!entityCollection.IsValid)
			{
				// Errors from every invalid item are gathered into a single message.
				throw new AlneVan.Entities.EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool isTransacting = false;
			AlneVan.Data.TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// All rows are inserted in one transaction. If any row fails, everything written
				// by this call is rolled back, unless an outer transaction owns the commit.
				dataProvider.AdminTypeProvider.Insert(transactionManager, entityCollection);
				// if implied transaction
				if (!isTransacting && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}

			// Returns the same collection instance that was passed in, now updated by the
			// provider.
			return entityCollection;
		}

		#endregion

		#region Update Methods
		
		/// <summary>
		/// <para>Updates an existing row in the datasource with the values of the specified object.</para>
		/// <para>The object is identified by its unique identifier.</para>
		/// </summary>
		/// <param name="entity">The <see cref="AdminType"/> object to update.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(AlneVan.Entities.AdminType entity)
		{
			SecurityContext.IsAuthorized("Update");
			if (!entity.IsValid)
			{
				throw new AlneVan.Entities.EntityNotValidException(entity, "Update", entity.Error);
			}			
			bool result = false;
			bool isTransacting = false;
			AlneVan.Data.TransactionManager transactionManager = null;
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// The row to update is identified by the entity's key. The boolean result comes
				// from the provider.
				result = dataProvider.AdminTypeProvider.Update(transactionManager, entity);
				// if implied transaction
				if (!isTransacting && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}

			return result;
		}

		/// <summary>
		/// <para>Updates an existing collection of rows in the datasource with the values of the 
		/// specified <see cref="AdminType" /> objects.</para>
		/// <para>The objects are identified by their unique identifier.</para>
		/// </summary>
		/// <param name="entityCollection">The <see cref="AdminType"/> collection to update.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual AlneVan.Entities.TList<AdminType> Update(AlneVan.Entities.TList<AdminType> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
		
			if (!entityCollection.IsValid)
			{
				throw new AlneVan.Entities.EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool isTransacting = false;
			AlneVan.Data.TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The batch update runs in one transaction, so it is applied in full or not at all
				// when this method owns that transaction.
				dataProvider.AdminTypeProvider.Update(transactionManager, entityCollection);
				// if implied transaction
				if (!isTransacting && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		
		#endregion Update Methods

		#region Save Methods
		
		/// <summary>
		/// <para>Saves an existing row in the datasource with the values of the specified object.</para>
		/// <para>The object is identified by its unique identifier.</para>
		/// </summary>
		/// <param name="entity">The <see cref="AdminType"/> object to update.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override AlneVan.Entities.AdminType Save(AlneVan.Entities.AdminType entity)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entity.IsValid)
			{
				throw new AlneVan.Entities.EntityNotValidException(entity, "Save", entity.Error);
			}			
			bool isTransacting = false;
			AlneVan.Data.TransactionManager transactionManager = null;
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Save leaves the choice between insert, update and delete to the provider. The
				// entity passed in is returned as it is after the provider has run.
				dataProvider.AdminTypeProvider.Save(transactionManager, entity);
				// if implied transaction
				if (!isTransacting && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}

			return entity;
		}

		/// <summary>
		/// <para>Updates an existing collection of rows in the datasource with the values of the specified object.</para>
		/// <para>The objects are identified by their unique identifier.</para>
		/// </summary>
		/// <param name="entityCollection">The <see cref="AdminType"/> collection to update.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual AlneVan.Entities.TList<AdminType> Save(AlneVan.Entities.TList<AdminType> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entityCollection.IsValid)
			{
				throw new AlneVan.Entities.EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool isTransacting = false;
			AlneVan.Data.TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The whole collection is saved inside one transaction scope.
				dataProvider.AdminTypeProvider.Save(transactionManager, entityCollection);
				// if implied transaction
				if (!isTransacting && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}

		#endregion Save Methods

		#region Delete Methods
		
		/// <summary>
		/// <para>Deletes a row from the datasource.</para>
		/// </summary>
		/// <param name="entity">The <see cref="AdminType"/> object to delete.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(AlneVan.Entities.AdminType entity)
		{
			// The same "Delete" name is checked for single deletes, batch deletes and deletes by
			// key.
			SecurityContext.IsAuthorized("Delete");
			// Even a delete requires the entity to pass validation first. An entity with invalid
			// field values cannot be deleted through this overload, though it can be deleted by
			// key.
			if (!entity.IsValid)
			{
				throw new AlneVan.Entities.EntityNotValidException(entity, "Delete", entity.Error);
			}			
			bool result = false;
			bool isTransacting = false;
			AlneVan.Data.TransactionManager transactionManager = null;
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				result = dataProvider.AdminTypeProvider.Delete(transactionManager, entity);
				// if implied transaction
				if (!isTransacting && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}

			return result;
		}

		/// <summary>
		/// <para>Deletes a collection of rows from the datasource.</para>
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="AdminType"/> objects to delete.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual AlneVan.Entities.TList<AdminType> Delete(AlneVan.Entities.TList<AdminType> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			if (!entityCollection.IsValid)
			{
				throw new AlneVan.Entities.EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			bool isTransacting = false;
			AlneVan.Data.TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Deletes every item in the collection within one transaction.
				dataProvider.AdminTypeProvider.Delete(transactionManager, entityCollection);
				// if implied transaction
				if (!isTransacting && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		
		/// <summary>
		/// <para>Deletes a row from the datasource.</para>		
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>
		/// Returns true if operation suceeded.
		/// </returns>
		public bool Delete(AlneVan.Entities.AdminTypeKey key)
		{
			// Delegates to the string overload, which skips entity validation because only a key
			// is given.
			return Delete(key.AdminType);
		}

		/// <summary cref="Delete(AlneVan.Entities.AdminTypeKey)"/>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.String _adminType)
		{
			// No entity is given here, so only authorization comes before the delete.
			SecurityContext.IsAuthorized("Delete");
			bool result = false;
			bool isTransacting = false;
			AlneVan.Data.TransactionManager transactionManager = null;
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				// This overload calls ValidateOrCreateTransaction with no argument instead of
				// passing noTranByDefault.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				result = dataProvider.AdminTypeProvider.Delete(transactionManager, _adminType);
				// if implied transaction
				if (!isTransacting && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		#endregion
		
		#region DeepLoad Methods
		///<Summary>
		///	Deep Load <see cref="AdminType"/> object from the datasource.
		/// </Summary>
		/// <remarks>DeepLoad will recursively load all child collection property - along with all of their child collection properties</remarks>
		///<param name="_adminType">Primary Key</param>
		/// <param name="deep">Flag to enable/disable the Deep Save/Load (if True all collection properties (including child collection) will be Loaded.</param>
		/// <returns>Collection of AdminType</returns>		
		[DataObjectMethod(DataObjectMethodType.Select)]	
		public virtual AlneVan.Entities.AdminType DeepLoadByAdminType(System.String _adminType, bool deep, AlneVan.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByAdminType");
			// Whether a transaction already exists is read here, but nothing in this method uses
			// the value afterwards.
			bool isTransacting = ConnectionScope.Current.HasTransaction;
			// The plain lookup runs its own authorization check and reads through its own
			// transaction scope before the deep load starts.
			AlneVan.Entities.AdminType entity = GetByAdminType(_adminType);

			// A key with no matching row returns null and skips the deep load.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		/// <summary cref="DeepLoad(AlneVan.Entities.AdminType)"/>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(AlneVan.Entities.AdminType entity)
		{
			// The default is a shallow load (deep is false) that includes children, with no child
			// type filter.
			DeepLoad(entity, false, AlneVan.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);				
		}
			
		/// <summary cref="DeepLoad(AlneVan.Entities.AdminType, Boolean)"/>
		[DataObjectMethod(DataObjectMethodType.Select)]		
		public virtual void DeepLoad(AlneVan.Entities.AdminType entity, bool deep)
		{
			DeepLoad(entity, deep, AlneVan.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);				
		}

		/// <summary cref="AlneVan.Data.Bases.AdminTypeProviderBaseCore.DeepLoad(TransactionManager, AlneVan.Entities.AdminType, Boolean, DeepLoadType, Type[])"/>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(AlneVan.Entities.AdminType entity, bool deep, AlneVan.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This is also the check that runs when DeepLoadByAdminType calls in here, after that
			// method's own check.
			SecurityContext.IsAuthorized("DeepLoad");
			AlneVan.Data.TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The entity is filled in place, so nothing is returned. Only the listed child
				// types are loaded, unless the list is empty.
				dataProvider.AdminTypeProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
		}

		/// <summary cref="DeepLoad(TList{T})"/>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(AlneVan.Entities.TList<AdminType> entityCollection)
		{
			// Uses the same shallow defaults as the single-entity overload.
			DeepLoad(entityCollection, false, AlneVan.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary cref="DeepLoad(TList{T}, Boolean)"/>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(AlneVan.Entities.TList<AdminType> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, AlneVan.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}		

		/// <summary cref="DeepLoad(TList{T}, Boolean, DeepLoadType, Type[])"/>		
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(AlneVan.Entities.TList<AdminType> entityCollection, bool deep, AlneVan.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			AlneVan.Data.TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// Every entity in the collection is loaded in place within one transaction scope.
				dataProvider.AdminTypeProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
		}

		#endregion
		#region DeepSave Methods
		/// <summary cref="DeepSave(AlneVan.Entities.AdminType, DeepSaveType, Type[])"/>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(AlneVan.Entities.AdminType entity)
		{
			// The default saves the entity together with its children, with no child type filter.
			return DeepSave(entity, AlneVan.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		/// <summary cref="AlneVan.Data.Bases.AdminTypeProviderBaseCore.DeepSave(TransactionManager, AlneVan.Entities.AdminType, DeepSaveType, Type[])"/>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(AlneVan.Entities.AdminType entity, AlneVan.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{	
			// Validate parameters
			SecurityContext.IsAuthorized("DeepSave");		
			if (!entity.IsValid)
			{
				// Unlike the other write methods, this one passes no error text, so the exception
				// does not carry the entity's own error message.
				throw new AlneVan.Entities.EntityNotValidException(entity, "DeepSave");
			}			
			bool result = false;
			bool isTransacting = false;
			AlneVan.Data.TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				// Calls ValidateOrCreateTransaction with no argument, like the delete by key.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				// The parent and its child collections are written through the same transaction,
				// so they are committed or rolled back together.
				result = dataProvider.AdminTypeProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// if implied transaction
				if (!isTransacting && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}

			return result;
		}

		/// <summary cref="DeepSave(TList{T}, DeepSaveType, Type[])"/>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(AlneVan.Entities.TList<AdminType> entityCollection)
		{
			// Uses the same defaults as the single-entity DeepSave.
			return DeepSave(entityCollection,  AlneVan.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary cref="AlneVan.Data.Bases.AdminTypeProviderBaseCore.DeepSave(TransactionManager, TList{AdminType}, DeepSaveType, Type[])"/>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(AlneVan.Entities.TList<AdminType> entityCollection, AlneVan.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{	
			// Validate parameters
			SecurityContext.IsAuthorized("DeepSave");		
			if (!entityCollection.IsValid)
			{
				// As in the single-entity DeepSave, the exception carries no gathered error text.
				throw new AlneVan.Entities.EntityNotValidException(entityCollection, "DeepSave");
			}			
			bool result = false;
			bool isTransacting = false;
			AlneVan.Data.TransactionManager transactionManager = null;
			NetTiersProvider dataProvider = null;
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				dataProvider = ConnectionScope.Current.DataProvider;
				// Every item and its children are saved under the one transaction this call uses.
				result = dataProvider.AdminTypeProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				// if implied transaction
				if (!isTransacting && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch (Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}

			return result;
		}
		#endregion
	} // End Class

} // End namespace
