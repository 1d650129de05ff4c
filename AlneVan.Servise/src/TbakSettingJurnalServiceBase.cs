#region Using Directives

using System;
using System.Data;
using System.Data.SqlTypes;

using System.ComponentModel;
using AlneVan.Data;
using AlneVan.Data.Bases;

using AlneVan.Entities;

#endregion

namespace AlneVan.Servise
{	
	///<summary>
	/// An component to implement the Service Layer (use the <see cref="TbakSettingJurnalService"/> or <see cref="TbakSettingJurnalServiceBase"/> instead).
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class TbakSettingJurnalServiceBase : ServiceBase<TbakSettingJurnal, TbakSettingJurnalKey> 
	{
		#region Static Factory methods
		/// <summary>
		/// Generates an instance of a TbakSettingJurnal with default values.
		/// </summary>
		/// <returns>A reference to the new TbakSettingJurnal instance.</returns>
		public static TbakSettingJurnal CreateTbakSettingJurnal (System.String _idSetting, System.String _jenis, System.String _coAdebet, System.String _coaKredit)
		{
			// Only the four columns are set; everything else keeps the entity's defaults and
			// nothing is written to the database.
			TbakSettingJurnal _tbakSettingJurnal = new TbakSettingJurnal();
			_tbakSettingJurnal.IdSetting = _idSetting;
			_tbakSettingJurnal.Jenis = _jenis;
			_tbakSettingJurnal.CoAdebet = _coAdebet;
			_tbakSettingJurnal.CoaKredit = _coaKredit;
			return _tbakSettingJurnal;
		}
		#endregion Static Factory methods
		
		#region  SecurityContext
		/// <summary>
		/// Gets the SecurityContext
		/// </summary>
		public static SecurityContext<TbakSettingJurnal> SecurityContext 
		{
			// Returns the shared static instance, so authorisation is the same for every service
			// object of this type.
			get
			{
				return securityContext;
			}
		}
		#endregion 
		
		#region GetByIdSetting
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// If the row is not found, null is returned.
		/// </summary>
		/// <param name="key">The primary key of the row.</param>
		/// <returns>Returns an instance of <see cref="TbakSettingJurnal"/>.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override TbakSettingJurnal Get(TbakSettingJurnalKey key)
		{
			// The composite key is reduced to its IdSetting, the only primary-key column this
			// entity uses.
			return GetByIdSetting(key.IdSetting);
		}

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// If the row is not found, null is returned.
		/// </summary>
		/// <param name="_idSetting">Id Setting. </param>
		/// <returns>Returns an instance of <see cref="TbakSettingJurnal"/>.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TbakSettingJurnal GetByIdSetting(System.String _idSetting)
		{
			// The count is required by the out parameter but discarded here.
			int count = -1;
			// A primary-key lookup still goes through the paged overload; start 0 and a page of
			// defaultMaxRecords return the single matching row.
			return GetByIdSetting(_idSetting, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the specified WHERE clause, ORDER BY clause and range of records, and returns the total size of the dataset independent of the range.
		/// </summary>
		/// <param name="_idSetting">Id Setting. </param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows.</param>
		/// <returns>Returns an instance of <see cref="TbakSettingJurnal"/>.</returns>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public virtual TbakSettingJurnal GetByIdSetting(System.String _idSetting, int start, int pageLength, out int totalCount)
		{
			// The permission check runs before any connection or transaction is touched, so a
			// denied caller never opens a database transaction.
			SecurityContext.IsAuthorized("GetByIdSetting");
			
			// totalCount starts at -1 so a caller can tell that no count came back when the read
			// fails and the policy swallows the error.
			totalCount = -1;
			TbakSettingJurnal _tbakSettingJurnal = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				
				_tbakSettingJurnal = _dataProvider.TbakSettingJurnalProvider.GetByIdSetting(transactionManager, _idSetting, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				// Rollback is attempted only on an open transaction; a failure inside
				// ValidateOrCreateTransaction leaves transactionManager null and skips it.
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				// When the policy swallows the error, this method returns null, the same value as
				// a missing row, so a caller cannot tell a failed read from an absent one.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return _tbakSettingJurnal;
		}
		#endregion

		#region Get from Many To Many Relationship Functions

		#region GetAll

		/// <summary>
		/// Gets all rows from the DataSource.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="TbakSettingJurnal"/> objects.</returns>
		public override TList<TbakSettingJurnal> GetAll()
		{
			int count = -1;
			// GetAll without paging is capped at defaultMaxRecords, so a table above 10000 rows
			// returns only the first 10000.
			return GetAll(0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// Gets all rows from the DataSource.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="TbakSettingJurnal"/> objects.</returns>
		public virtual TList<TbakSettingJurnal> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");

			totalCount = -1;
			TList<TbakSettingJurnal> _tbakSettingJurnalList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_tbakSettingJurnalList = _dataProvider.TbakSettingJurnalProvider.GetAll(transactionManager, start, pageLength,out totalCount);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return _tbakSettingJurnalList;
		}
		#endregion

		#region GetPaged

		/// <summary>
		/// Gets page collection of Objects.
		/// </summary>
		/// <param name="totalCount">Total number of rows.</param>
		/// <returns> A list of TbakSettingJurnal instances.</returns>
		public virtual TList<TbakSettingJurnal> GetPaged(out int totalCount)
		{
			// Null where and order clauses read the whole table in the provider's default order,
			// up to defaultMaxRecords.
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		/// Gets page collection of Objects.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows.</param>
		/// <returns> A list of TbakSettingJurnal instances.</returns>
		public virtual TList<TbakSettingJurnal> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// Gets page collection of Objects.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name='John Doe', Name='John Doe' AND Id='1').</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set. Default value is '' (Name ASC, Id DESC).</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows.</param>
		/// <returns> A list of TbakSettingJurnal instances.</returns>
		public override TList<TbakSettingJurnal> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");

			totalCount = -1;
			TList<TbakSettingJurnal> _tbakSettingJurnalList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				
				_tbakSettingJurnalList = _dataProvider.TbakSettingJurnalProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return _tbakSettingJurnalList;
		}
		
		/// <summary>
		/// Gets total rows in DataSource.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name='John Doe', Name='John Doe' AND Id='1').</param>
		/// <returns> A int instance.</returns>
		public int GetTotalItems (string whereClause, out int totalCount)
		{
			// The page itself is thrown away; only the total count from the out parameter is used.
			// The page length still applies, so up to 10000 rows are fetched just to count.
			GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
			return totalCount;
		}	
		
		#endregion

		#region Find
		
		///<summary>
		/// Returns a list of <c>TbakSettingJurnal</c> objects.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name='John Doe', Name='John Doe' AND Id='1').</param>
		/// <returns>A TbakSettingJurnal object</returns>
		public virtual TList<TbakSettingJurnal> Find(string whereClause)
		{
			int count = -1;
			return Find(whereClause, 0, defaultMaxRecords, out count);
		}

		///<summary>
		/// Returns a list of <c>TbakSettingJurnal</c> objects.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name='John Doe', Name='John Doe' AND Id='1').</param>
		/// <returns>A TbakSettingJurnal object</returns>
		public override TList<TbakSettingJurnal> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");

			totalCount = -1;
			TList<TbakSettingJurnal> retValue = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				// whereClause is handed to the provider as raw SQL text, so it must be built from
				// trusted values, not user input.
				retValue = _dataProvider.TbakSettingJurnalProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return retValue;
		}
		
		///<summary>
		/// Returns a list of <c>TbakSettingJurnal</c> objects.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance.</param>
		/// <returns>A TbakSettingJurnal object</returns>
		public virtual TList<TbakSettingJurnal> Find(IFilterParameterCollection parameters)
		{
			// The cast picks the string overload of Find, since a bare null would match both the
			// string and ISortColumnCollection overloads.
			return Find(parameters, (string) null);
		}

		/// <summary>
		/// Returns a list of <c>TbakSettingJurnal</c> objects.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance.</param>
		/// <param name="sortColumns">A <see cref="ISortColumnCollection"/> instance.</param>
		/// <returns>A TbakSettingJurnal object</returns>
		public virtual TList<TbakSettingJurnal> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			return Find(parameters, sortColumns == null ? null : sortColumns.ToString());
		}
		
		///<summary>
		/// Returns a list of <c>TbakSettingJurnal</c> objects.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set. </param>
		/// <returns>A TbakSettingJurnal object</returns>
		public virtual TList<TbakSettingJurnal> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// The count is discarded; this overload starts at 0 as with the others, though it
			// seeds 0 instead of -1.
			int count = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// Returns a list of <c>TbakSettingJurnal</c> objects.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance.</param>
		/// <param name="sortColumns">A <see cref="ISortColumnCollection"/> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Total number of rows.</param>
		/// <returns>A TbakSettingJurnal object</returns>
		public virtual TList<TbakSettingJurnal> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns,
													int start, int pageLength, out int count)
		{
			return Find(parameters, sortColumns == null ? null : sortColumns.ToString(), start, pageLength, out count);
		}
		
		///<summary>
		/// Returns a list of <c>TbakSettingJurnal</c> objects.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set. </param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Total number of rows.</param>
		/// <returns>A TbakSettingJurnal object</returns>
		public virtual TList<TbakSettingJurnal> Find(IFilterParameterCollection parameters, string orderBy,
													int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");

			// count is reset to -1 so a swallowed failure leaves a recognisable value in the out
			// parameter.
			count = -1;
			TransactionManager transactionManager = null;
			TList<TbakSettingJurnal> _tbakSettingJurnalList = null;
			NetTiersProvider _dataProvider = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction( noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				
				_tbakSettingJurnalList = _dataProvider.TbakSettingJurnalProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return _tbakSettingJurnalList;
		}
		#endregion
		
		#endregion
		
		#region Insert   

		/// <summary>
		/// Inserts an instance of <see cref="TbakSettingJurnal"/> class and saves it to the database.
		/// The entity must be valid in order for this method to be succesful.
		/// </summary>
		/// <param name="entity">The <see cref="TbakSettingJurnal"/> instance to be saved.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Insert)]
		public override bool Insert(TbakSettingJurnal entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);

			bool retval = false;
		    bool hasTransaction = false;
		    TransactionManager transactionManager = null;
			try
			{	
				// HasTransaction is read before ValidateOrCreateTransaction so the method knows
				// whether the transaction belongs to an outer caller; only a transaction created
				// here is committed here.
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				retval = _dataProvider.TbakSettingJurnalProvider.Insert(transactionManager,entity);
				
				// When the caller already had a transaction open, commit is left to that caller so
				// this insert stays part of its larger unit of work.
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
								
			}
			catch(Exception exc)
			{
				//roleback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				// If the exception policy says not to rethrow, the failure is swallowed and the
				// method returns false, so callers must check the result instead of relying on an
				// exception.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return retval;
		}

        // Insert collection of TbakSettingJurnal

        /// <summary>
        /// Inserts a collection of <see cref="TbakSettingJurnal"/> instances and saves them to the database.
        /// The collection must be valid in order for this method to be succesful.
        /// </summary>
        /// <param name="entityCollection">The <see cref="TbakSettingJurnal"/> instances to be saved.</param>
        [DataObjectMethodAttribute(DataObjectMethodType.Insert)]
        public virtual TList<TbakSettingJurnal> Insert(TList<TbakSettingJurnal> entityCollection)
        {
            SecurityContext.IsAuthorized("Insert");

            // The whole collection is validated up front, and the collected errors from every
            // invalid item are attached to the exception.
            if (!entityCollection.IsValid)
            {
                throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<TbakSettingJurnal>(entityCollection));
            }
            bool hasTransaction = false;
            TransactionManager transactionManager = null;
            try
            {
            	hasTransaction = ConnectionScope.Current.HasTransaction;
            	transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
                _dataProvider.TbakSettingJurnalProvider.Insert(transactionManager,entityCollection);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
				
            }
            catch (Exception exc)
            {
            	if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
            }
            // The same collection instance is returned, even when the exception policy swallowed a
            // failure and the rows were rolled back.
            return entityCollection;
		}

		#endregion
				
		#region Update	

		/// <summary>
		/// Saves changes to an instance of <see cref="TbakSettingJurnal"/> class.
		/// </summary>
		/// <param name="entity">The <see cref="TbakSettingJurnal"/> instance to be updated.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public override bool Update(TbakSettingJurnal entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);

			bool retval = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{	
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				retval = _dataProvider.TbakSettingJurnalProvider.Update(transactionManager,entity);
				
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
				
			}
			catch(Exception exc)
			{
				//roleback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
 					throw;
			}
			return retval;
		}

        // Update collection of TbakSettingJurnal

        /// <summary>
        /// Saves changes to a collection of <see cref="TbakSettingJurnal"/> instances.
        /// </summary>
        /// <param name="entityCollection">The <see cref="TbakSettingJurnal"/> instances to be updated.</param>
        [DataObjectMethodAttribute(DataObjectMethodType.Update)]
        public virtual TList<TbakSettingJurnal> Update(TList<TbakSettingJurnal> entityCollection)
        {
            SecurityContext.IsAuthorized("Update");
            
            if (!entityCollection.IsValid)
            {
                throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<TbakSettingJurnal>(entityCollection));
            }
            bool hasTransaction = false;
            TransactionManager transactionManager = null;
            try
            {	
            	hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
                _dataProvider.TbakSettingJurnalProvider.Update(transactionManager,entityCollection);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
            }
            catch (Exception exc)
            {
            	if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
            }
            return entityCollection;
		}

		#endregion
			
		#region Save

		/// <summary>
		/// Save changes to an instance of <see cref="TbakSettingJurnal"/> class.
		/// </summary>
		/// <param name="entity">The <see cref="TbakSettingJurnal"/> instance to be saved.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public override TbakSettingJurnal Save(TbakSettingJurnal entity)
		{
			SecurityContext.IsAuthorized("Save");

			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
				
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{	
				hasTransaction = ConnectionScope.Current.HasTransaction;
			    transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_dataProvider.TbakSettingJurnalProvider.Save(transactionManager,entity);
				
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
				
			}
			catch(Exception exc)
			{
				//roleback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// The entity is returned as passed in, even if the save failed and the policy did not
			// rethrow, so a returned entity does not prove it was stored.
			return entity;
		}

        // Save collection of TbakSettingJurnal

        /// <summary>
        /// Save changes to a collection of <see cref="TbakSettingJurnal"/> instances.
        /// </summary>
        /// <param name="entityCollection">The <see cref="TbakSettingJurnal"/> instances to be saved.</param>
        [DataObjectMethodAttribute(DataObjectMethodType.Update)]
        public virtual TList<TbakSettingJurnal> Save(TList<TbakSettingJurnal> entityCollection)
        {
            SecurityContext.IsAuthorized("Save");
            
            if (!entityCollection.IsValid)
            {
                throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<TbakSettingJurnal>(entityCollection));
            }
            bool hasTransaction = false;
            TransactionManager transactionManager = null;
            try
            {
            	hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
                _dataProvider.TbakSettingJurnalProvider.Save(transactionManager,entityCollection);
                
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
            }
            catch (Exception exc)
            {
            	if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
            }
            return entityCollection;
		}

		#endregion 
					
		#region Delete Methods

		/// <summary>
		/// Deletes an instance of <see cref="TbakSettingJurnal"/> class.
		/// </summary>
		/// <param name="entity">The <see cref="TbakSettingJurnal"/> instance to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Delete)]
		public override bool Delete(TbakSettingJurnal entity)
		{
			SecurityContext.IsAuthorized("Delete");
						
			// Delete requires a valid entity, so a row whose entity fails validation can only be
			// removed by key.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);

			bool retval = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{	hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				retval = _dataProvider.TbakSettingJurnalProvider.Delete(transactionManager,entity);
				
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
				
			}
			catch(Exception exc)
			{
				//roleback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return retval;
		}

        // Delete collection of TbakSettingJurnal

        /// <summary>
        /// Delete a collection of <see cref="TbakSettingJurnal"/> instances.
        /// </summary>
        /// <param name="entityCollection">The <see cref="TbakSettingJurnal"/> instances to delete.</param>
        [DataObjectMethodAttribute(DataObjectMethodType.Delete)]
        public virtual TList<TbakSettingJurnal> Delete(TList<TbakSettingJurnal> entityCollection)
        {
            SecurityContext.IsAuthorized("Delete");
            
            if (!entityCollection.IsValid)
            {
                throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<TbakSettingJurnal>(entityCollection));
            }

            bool hasTransaction = false;
            TransactionManager transactionManager = null;
            try
            {
            	hasTransaction = ConnectionScope.Current.HasTransaction;
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
                _dataProvider.TbakSettingJurnalProvider.Delete(transactionManager,entityCollection);

				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
            }
            catch (Exception exc)
            {
            	if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
            }
            return entityCollection;
		}
		
		/// <summary>
		/// Deletes the row with the given key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TbakSettingJurnalKey key)
		{
			return Delete(key.IdSetting);
		}

		/// <summary>
		/// Deletes the row with the given Id Setting.
		/// </summary>
		/// <param name="_idSetting">Id Setting of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.String _idSetting)
		{
			SecurityContext.IsAuthorized("Delete");

			bool retval = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{	hasTransaction = ConnectionScope.Current.HasTransaction;
				// This overload calls ValidateOrCreateTransaction without the noTranByDefault
				// flag, unlike the entity-based Delete above, so the two deletes may differ in
				// whether a transaction is created.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				retval = _dataProvider.TbakSettingJurnalProvider.Delete(transactionManager, _idSetting);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exc)
			{
				//roleback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return retval;
		}	
		#endregion
		
		#region DeepLoad Methods
	
		/// <summary>
		/// Recursive deep loading enabled method for populate all avaible child under current entity type.
		/// </summary>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual TbakSettingJurnal DeepLoadByIdSetting(System.String _idSetting, bool deep, Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByIdSetting");
			// This value is read but not used afterwards.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The lookup goes through GetByIdSetting, so a "GetByIdSetting" permission check runs
			// in addition to the "DeepLoadByIdSetting" one.
			TbakSettingJurnal _tbakSettingJurnal = this.GetByIdSetting(_idSetting);
			// Deep loading is skipped when no row matches, and null is returned.
			if (_tbakSettingJurnal != null)
				DeepLoad(_tbakSettingJurnal, deep, deepLoadType, childTypes);

			return _tbakSettingJurnal;
		}
		#endregion
		
		#region DeepLoad
		
		/// <summary>
		/// Recursive deep loading enabled method for populate all avaible child under current entity type.
		/// </summary>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TbakSettingJurnal entity)
		{
			// A shallow load with no child types listed.
			DeepLoad(entity, false, Data.DeepLoadType.IncludeChildren, new System.Type[0]);
		}
		
		/// <summary>
		/// Recursive deep loading enabled method for populate all avaible child under specified entity.
		/// </summary>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TbakSettingJurnal entity, bool deep)
		{
			DeepLoad(entity, deep, Data.DeepLoadType.IncludeChildren, new Type[0]);
		}

		/// <summary>
		/// Recursive deep loading enabled method for populate child avaible child in list under specified entity type.
		/// </summary>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TbakSettingJurnal entity, bool deep, Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			            
			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				
				// The entity is filled in place; nothing is returned, so a swallowed failure
				// leaves it partly or not at all loaded.
				_dataProvider.TbakSettingJurnalProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				// Reads never commit; a transaction is only rolled back here on failure.
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

		}
		
		/// <summary>
		/// Deep Load the entire object graph for each of the TbakSettingJurnal object in the TList.
		/// </summary>
		/// <param name="entityCollection">TList{TbakSettingJurnal} instance.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<TbakSettingJurnal> entityCollection)
		{
			// base.DeepLoad is called directly instead of the overload in this class, and dispatch
			// then reaches the override below.
			base.DeepLoad(entityCollection, false, Data.DeepLoadType.IncludeChildren, new System.Type[0]);
		}

		/// <summary>
		/// Deeps the load.
		/// </summary>
		/// <param name="entityCollection">TList{TbakSettingJurnal} instance.</param>
		/// <param name="deep">Specifies whether to load the whole object graph.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<TbakSettingJurnal> entityCollection, bool deep)
		{
			base.DeepLoad(entityCollection, deep, Data.DeepLoadType.IncludeChildren, new Type[0]);
		}	

		/// <summary>
		/// Deep Load the entire object graph for each of the TbakSettingJurnal object in the TList.
		/// </summary>
		/// <param name="entityCollection">TList{TbakSettingJurnal} instance.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<TbakSettingJurnal> entityCollection, bool deep, Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			            
			TransactionManager transactionManager = null;
			NetTiersProvider _dataProvider = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
	
				_dataProvider.TbakSettingJurnalProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
				
			}
			catch(Exception exc)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		/// Save all changes in object graph that were made to the specified Entity.
		/// </summary>
		/// <param name="entity">The entity to save.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public override bool DeepSave(TbakSettingJurnal entity)
		{
			// IncludeChildren with an empty type list saves the entity together with its children.
			return DeepSave(entity, Data.DeepSaveType.IncludeChildren, new System.Type[0]);
		}
		
		/// <summary>
		/// Save all changes in object graph that were made to the specified Entity.
		/// </summary>
		/// <param name="entity">The entity to save.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public override bool DeepSave(TbakSettingJurnal entity, Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// Validation happens before any transaction is opened, so an invalid entity throws
			// EntityNotValidException without touching the database; this overload passes no error
			// text.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "DeepSave");

			bool retval = false;
			TransactionManager transactionManager = null;
			bool hasTransaction = false;
		
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// DeepSave also omits the noTranByDefault flag, so the parent and its children are
				// written under whatever transaction ValidateOrCreateTransaction opens by default.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
			
				retval = _dataProvider.TbakSettingJurnalProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
				
			}
			catch(Exception exc)
			{
				//roleback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
 				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return retval;
		}
		
		/// <summary>
		/// Save all changes in object graph that were made to the specified TbakSettingJurnal collection.
		/// </summary>
		/// <param name="entityCollection">The collection to save.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public virtual bool DeepSave(TList<TbakSettingJurnal> entityCollection)
		{
			return DeepSave(entityCollection, Data.DeepSaveType.IncludeChildren, new System.Type[0]);
		}
		
		/// <summary>
		/// Save all changes in object graph that were made to the specified TbakSettingJurnal collection.
		/// </summary>
		/// <param name="entityCollection">The collection to save.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update, false)]
		public override bool DeepSave(TList<TbakSettingJurnal> entityCollection, Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// Every entity in the collection must be valid; one invalid item rejects the whole
			// batch before anything is saved.
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "DeepSave");

			bool retval = false;
			TransactionManager transactionManager = null;
			bool hasTransaction = false;
		
			try
			{	
				hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
			
				retval = _dataProvider.TbakSettingJurnalProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				if (!hasTransaction && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
				
			}
			catch(Exception exc)
			{
				//roleback transaction
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
 				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return retval;
		}
		
		#endregion // DeepSave Methods
			
		#region Helper Functions

		/// <summary>
		/// Name of the Exception Handling policy that decides whether a caught error is rethrown.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by most methods; false means a call does not ask
		/// for a transaction by default.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		/// <summary>
		/// Upper bound on rows returned by every overload that takes no page length, e.g. GetAll
		/// and Find(whereClause) return at most 10000 rows.
		/// </summary>
		private static readonly int defaultMaxRecords	= 10000;
		
		/// <summary>
		/// A single static instance shared by every service call; each public method checks its own
		/// operation name against it.
		/// </summary>
		private static SecurityContext<TbakSettingJurnal> securityContext = new SecurityContext<TbakSettingJurnal>();
		
		#endregion
	} // end class
} // end namespace
