#region Using Directives

using System;
using System.Data;
using System.ComponentModel;


using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;

#endregion

namespace AlneVan.Servise
{
	#region TbPenjualanAntriServiceBase
	///<summary>
	/// CLSCompliant(true)
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class TbPenjualanAntriServiceBase : ServiceBase<TbPenjualanAntri, TbPenjualanAntriKey>
	{	
		#region Constructor
		
		///<summary>
		/// Initializes a new instance of the <see cref="TbPenjualanAntriServiceBase"/> class.
		///</summary>
		public TbPenjualanAntriServiceBase(){}
		
		#endregion Constructor
		
		#region Factory Methods
		
		/// <summary>
		/// 	Creates a new <see cref="TbPenjualanAntri"/> instance.
		/// </summary>
		public static TbPenjualanAntri CreateTbPenjualanAntri(string _idTrx, string _penjualan, System.DateTime? _tgltrx, string _idCustomer, string _jenis, System.DateTime? _tanggalJatuhTempo, decimal? _ongkosKirim, decimal? _grandtotal, string _username, string _nip, decimal? _uangmuka, decimal? _bayar, decimal? _kembali, string _pengirim, string _alamatKirim)
		{
			// Sets the value of every column. All other fields keep the defaults from the
			// TbPenjualanAntri constructor.
			TbPenjualanAntri item = new TbPenjualanAntri();
			item.IdTrx = _idTrx;
			item.Penjualan = _penjualan;
			item.Tgltrx = _tgltrx;
			item.IdCustomer = _idCustomer;
			item.Jenis = _jenis;
			item.TanggalJatuhTempo = _tanggalJatuhTempo;
			item.OngkosKirim = _ongkosKirim;
			item.Grandtotal = _grandtotal;
			item.Username = _username;
			item.Nip = _nip;
			item.Uangmuka = _uangmuka;
			item.Bayar = _bayar;
			item.Kembali = _kembali;
			item.Pengirim = _pengirim;
			item.AlamatKirim = _alamatKirim;
			return item;
		}
		
		#endregion Factory Methods

		#region Security Context
		
		///<summary>
		/// Gets the SecurityContext associated with TbPenjualanAntriServiceBase.
		///</summary>
		///<remarks>Used to work with Embedded Security.</remarks>
		public static SecurityContext<TbPenjualanAntri> SecurityContext
		{
			get
			{
				// The getter returns the static field, so every service instance checks
				// permissions against the same context.
				return TbPenjualanAntriServiceBase.securityContext;
			}
		}
		
		#endregion Security Context

		#region Source Code Skipped

		#region public virtual TbPenjualanAntri GetByIdTrx
		///<summary>
		/// 	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<param name="key">The unique identifier of the row to retrieve.</param>
		///<returns>Returns an instance of the Entity class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override TbPenjualanAntri Get(TbPenjualanAntriKey key)
		{
			// The key's IdTrx value is the whole primary key.
			return this.GetByIdTrx(key.IdTrx);
		}
		#endregion

		#region GETBY_ Methods
		
		#region GetByIdTrx
		
		///<summary>
		///	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<param name="_idTrx"></param>
		///<returns>Returns a <see cref="TbPenjualanAntri"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TbPenjualanAntri GetByIdTrx(string _idTrx)
		{
			// The count is discarded. A primary-key lookup returns a single entity or null.
			int count = -1;
			// Starts at index 0 and allows DefaultMaxRecords rows, so the caller does not have to
			// choose paging for a key lookup.
			return GetByIdTrx(_idTrx, 0, DefaultMaxRecords, out count);
		}
		
		///<summary>
		///	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<param name="transactionManager"></param>
		///<param name="_idTrx"></param>
		///<returns>Returns a <see cref="TbPenjualanAntri"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TbPenjualanAntri GetByIdTrx(string _idTrx, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByIdTrx");
			
			// The value -1 means "not counted". It survives only when the provider call throws and
			// the exception is swallowed.
			totalCount = -1;
			TbPenjualanAntri item = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			
			try
			{
				// Reads never commit. Any open transaction is rolled back only when the provider
				// call throws.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				item = DataRepository.TbPenjualanAntriProvider.GetByIdTrx(transactionManager, _idTrx, start, pageLength, out totalCount);
			}
			catch(Exception exceptionToHandle)
			{
				// Rollback comes before exception handling, so the connection state is already
				// reset when the policy decides whether to rethrow. Note that this also rolls back
				// a transaction the caller opened.
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(exceptionToHandle, LayerExceptionPolicy))
					throw;
			}
			return item;
		}
		
		#endregion

		#endregion

		#region GetAll

		/// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <remarks>
		///		NOTE: The Generated stored procedures excludes the BLOB, Text and Image fields intentionally to extract all records, change the Stored Procecedure and include those fields.
		/// </remarks>
		/// <returns>Returns a typed collection of <see cref="TbPenjualanAntri"/> objects.</returns>
		public override TList<TbPenjualanAntri> GetAll()
		{
			int count = -1;
			return GetAll(0, DefaultMaxRecords, out count);
		}
		
		#endregion GetAll
		
		#region Paged

		/// <summary>
		/// 		Returns a paged collection of TbPenjualanAntri records
		/// </summary>
		public virtual TList<TbPenjualanAntri> GetPaged(out int totalCount)
		{
			// A null filter and a null order return all rows, up to DefaultMaxRecords, in the
			// order the provider uses by default.
			return GetPaged(null, null, 0, DefaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <remarks>
		///		NOTE: The Generated stored procedures excludes the BLOB, Text and Image fields intentionally to extract all records, change the Stored Procecedure and include those fields.
		/// </remarks>
		/// <returns>Returns a typed collection of <see cref="TbPenjualanAntri"/> objects.</returns>
		public virtual TList<TbPenjualanAntri> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			
			totalCount = -1;
			TList<TbPenjualanAntri> rowCollection = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				rowCollection = DataRepository.TbPenjualanAntriProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch(Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(exceptionToHandle, LayerExceptionPolicy))
					throw;
			}
			return rowCollection;
		}
		
		/// <summary>
		/// 	Returns a paged collection of TbPenjualanAntri records
		/// </summary>
		public virtual TList<TbPenjualanAntri> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// 	Gets a page of records from the datasource.
		/// </summary>
		/// <param name="count">Returns the total count of all records.</param>
		/// <param name="whereClause">Filter clause.</param>
		/// <param name="orderBy">OrderBy clause.</param>
		/// <param name="start">Start index.</param>
		/// <param name="pageLength">Length of page.</param>
		/// <returns>Returns a typed collection of <see>TbPenjualanAntri</see>.</returns>
		/// <remarks>
		/// 	Operators must be capitalized, and there must be space between the operator and the two operands.
		/// <para>
		/// 	For Example: "WHERE Foo = 'foo' AND Bar = 'bar'"
		/// </para>
		/// <para>
		/// 	For more information about writhing advanced queries and creating a pageable list, 
		/// 	please read the documentation or see the Advanced End to End Tutorial.
		/// </para>
		/// </remarks>
		public override TList<TbPenjualanAntri> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			
			totalCount = -1;
			TList<TbPenjualanAntri> rowCollection = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				rowCollection = DataRepository.TbPenjualanAntriProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(exceptionToHandle, LayerExceptionPolicy))
					throw;
			}
			return rowCollection;
		}

		/// <summary>
		/// Runs a full paged query only to read its out count. Rows up to DefaultMaxRecords are
		/// still fetched and then discarded.
		/// </summary>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The totalCount returned comes from the provider's unpaged count, not from the number
			// of rows on the page.
			GetPaged(whereClause, null, 0, DefaultMaxRecords, out totalCount);
			return totalCount;
		}
		#endregion
		
		#region Find
		
		#region Find Overloaded
		
		///<summary>
		/// 	Finds tbpenjualanantris in the database using a criteria, multiple calls to this method with the same parameters will return different results.
		///</summary>
		///<param name="whereClause">Criteria to find by</param>
		///<returns>
		///		An array of <see cref="TbPenjualanAntri"/> objects.
		///</returns>
		public virtual TList<TbPenjualanAntri> Find(string whereClause)
		{
			int count = -1;
			return Find(whereClause, 0, DefaultMaxRecords, out count);
		}

		///<summary>
		/// 	Finds tbpenjualanantris in the database using a criteria, multiple calls to this method with the same parameters will return different results.
		///</summary>
		///<param name="start">Start index.</param>
		///<param name="pageLength">Length of page.</param>
		///<param name="whereClause">Criteria to find by</param>
		///<returns>
		///		An array of <see cref="TbPenjualanAntri"/> objects.
		///</returns>
		public override TList<TbPenjualanAntri> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			
			totalCount = -1;
			TList<TbPenjualanAntri> rowCollection = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				rowCollection = DataRepository.TbPenjualanAntriProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(exceptionToHandle, LayerExceptionPolicy))
					throw;
			}
			return rowCollection;
		}

		///<summary>
		/// 	Finds TbPenjualanAntris in the database using a IFilterParameterCollection.
		///</summary>
		///<param name="parameters">Collection of <see cref="FilterParameter"/> objects. If null, no filtering is performed.</param>		
		///<returns>
		///		Returns a typed collection of <see cref="TbPenjualanAntri"/> objects.
		///</returns>
		public virtual TList<TbPenjualanAntri> Find(IFilterParameterCollection parameters)
		{
			// The (string) cast chooses the order-by overload, because a bare null would be
			// ambiguous with the ISortColumnCollection overload.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// 	Finds TbPenjualanAntris in the database using a IFilterParameterCollection and a SqlSortColumnCollection.
		/// </summary>
		/// <param name="parameters">Collection of <see cref="FilterParameter"/> objects. If null, no filtering is performed.</param>		
		/// <param name="sortColumns">SortColumn collection. If null, no sorting is performed.</param>
		/// <returns>
		///		Returns a typed collection of <see cref="TbPenjualanAntri"/> objects.
		/// </returns>
		public virtual TList<TbPenjualanAntri> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// ToString turns the sort columns into the order-by text that the string overload
			// expects.
			return Find(parameters, sortColumns == null ? null : sortColumns.ToString());
		}

		/// <summary>
		/// 	Finds TbPenjualanAntris in the database using IFilterParameterCollection and a order by clause.
		/// </summary>
		/// <param name="parameters">Collection of <see cref="FilterParameter"/> objects. If null, no filtering is performed.</param>		
		/// <param name="orderBy">Order by clause.</param>
		/// <returns>
		///		Returns a typed collection of <see cref="TbPenjualanAntri"/> objects.
		/// </returns>
		public virtual TList<TbPenjualanAntri> Find(IFilterParameterCollection parameters, string orderBy)
		{			
			// The caller never sees this count.
			int count = 0;
			return Find(parameters, orderBy, 0, DefaultMaxRecords, out count);
		}
		
		/// <summary>
		/// 	Finds TbPenjualanAntris in the database using IFilterParameterCollection and a SqlSortColumnCollection.
		/// </summary>
		/// <param name="parameters">Collection of <see cref="FilterParameter"/> objects. If null, no filtering is performed.</param>		
		/// <param name="sortColumns">SortColumn collection. If null, no sorting is performed.</param>
		/// <param name="start">Start index.</param>
		/// <param name="pageLength">Length of page.</param>
		/// <param name="count">Returns the non-paged count.</param>
		/// <returns>
		///		Returns a typed collection of <see cref="TbPenjualanAntri"/> objects.
		/// </returns>
		public virtual TList<TbPenjualanAntri> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
			return Find(parameters, sortColumns == null ? null : sortColumns.ToString(), start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Finds TbPenjualanAntris in the database using IFilterParameterCollection and a order by clause.
		/// </summary>
		/// <param name="parameters">Collection of <see cref="FilterParameter"/> objects. If null, no filtering is performed.</param>		
		/// <param name="orderBy">Order by clause.</param>
		/// <param name="start">Start index.</param>
		/// <param name="pageLength">Length of page.</param>
		/// <param name="count">Returns the non-paged count.</param>
		/// <returns>
		///		Returns a typed collection of <see cref="TbPenjualanAntri"/> objects.
		/// </returns>
		public virtual TList<TbPenjualanAntri> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			
			count = -1;
			
			TransactionManager transactionManager = null;
			TList<TbPenjualanAntri> items = null;
			
			NetTiersProvider DataRepository = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				items = DataRepository.TbPenjualanAntriProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(exceptionToHandle, LayerExceptionPolicy))
					throw;
			}
			return items;
		}		

		#endregion

		#endregion


		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a TbPenjualanAntri record.
		/// </summary>
		/// <param name="entity">TbPenjualanAntri entity</param>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public override bool Insert(TbPenjualanAntri entity)
		{
			SecurityContext.IsAuthorized("Insert");
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			
			bool result = false;
			bool isTransacting = false;
			TransactionManager transactionManager = null;
			
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				result = DataRepository.TbPenjualanAntriProvider.Insert(transactionManager, entity);
				// The commit has to be the last step inside the try block. If it ran after the
				// catch, a failed insert could commit partial work. The IsOpen check keeps it from
				// committing a transaction that the provider has already closed.
				if (!isTransacting && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(exceptionToHandle, LayerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		/// 	Inserts a list of TbPenjualanAntri records.
		/// </summary>
		/// <param name="entities"> A list of <see cref="TbPenjualanAntri"/> instances</param>
		[DataObjectMethod(DataObjectMethodType.Insert, false)]
		public virtual TList<TbPenjualanAntri> Insert(TList<TbPenjualanAntri> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// The whole collection is rejected if any item is invalid, and nothing is written. The
			// message joins the errors from every item.
			if(!entityCollection.IsValid)
			{
				// GetErrorsFromList gathers each item's Error so the exception lists every failure
				// at once.
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<TbPenjualanAntri>(entityCollection));
			}
	
			bool isTransacting = false;
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				DataRepository.TbPenjualanAntriProvider.Insert(transactionManager, entityCollection);
				if(!isTransacting && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(exceptionToHandle, LayerExceptionPolicy))
					throw;
			}
			// The input collection is returned even when the insert failed and the exception was
			// swallowed. Do not read the returned collection as a sign that the insert succeeded.
			return entityCollection;
		}

		#endregion Insert Methods

		#region Update Methods
			
		/// <summary>
		/// 	Updates an existing  TbPenjualanAntri record.
		/// </summary>
		/// <param name="entity">TbPenjualanAntri entity</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool Update(TbPenjualanAntri entity)
		{
			SecurityContext.IsAuthorized("Update");
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
			
			bool result = false;
			bool isTransacting = false;
			TransactionManager transactionManager = null;
			
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				result = DataRepository.TbPenjualanAntriProvider.Update(transactionManager, entity);
				if(!isTransacting && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(exceptionToHandle, LayerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		/// 	Updates a list of all TbPenjualanAntris records.
		/// </summary>
		/// <param name="entities"> A list of <see cref="TbPenjualanAntri"/> instances</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<TbPenjualanAntri> Update(TList<TbPenjualanAntri> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<TbPenjualanAntri>(entityCollection));
			}
	
			bool isTransacting = false;
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;

			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				DataRepository.TbPenjualanAntriProvider.Update(transactionManager, entityCollection);
				if(!isTransacting && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(exceptionToHandle, LayerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		/// 	Saves a TbPenjualanAntri record.
		/// </summary>
		/// <remarks>
		///		The procedure adds a TbPenjualanAntri object if it doesn't exist in the database.<br/>
		///		The Save() method updates if the primary/unique 
		///		key fields are SET, otherwise it will insert a record.<br/>
		///		The data type of the primary key field must be an unsigned int or 
		///		an auto-generated identity key in the database.
		/// </remarks>
		/// <param name="entity">TbPenjualanAntri entity</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override TbPenjualanAntri Save(TbPenjualanAntri entity)
		{
			SecurityContext.IsAuthorized("Save");
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
			
			bool isTransacting = false;
			TransactionManager transactionManager = null;
			
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				// Save decides between insert and update itself, and the entity may be changed in
				// place. That is why the same instance is returned.
				DataRepository.TbPenjualanAntriProvider.Save(transactionManager, entity);
				if(!isTransacting && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(exceptionToHandle, LayerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		/// <summary>
		/// 	Saves a list of all TbPenjualanAntris records.
		/// </summary>
		/// <param name="entities"> A list of <see cref="TbPenjualanAntri"/> instances</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<TbPenjualanAntri> Save(TList<TbPenjualanAntri> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<TbPenjualanAntri>(entityCollection));
			}
	
			bool isTransacting = false;
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;

			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				DataRepository.TbPenjualanAntriProvider.Save(transactionManager, entityCollection);
				if(!isTransacting && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(exceptionToHandle, LayerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion Update Methods

	
		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a TbPenjualanAntri record.
		/// </summary>
		/// <param name="entity">TbPenjualanAntri entity</param>
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public override bool Delete(TbPenjualanAntri entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// Delete needs an entity that passes validation, the same as Insert and Update. An
			// entity with validation errors cannot be deleted this way, but Delete(string) skips
			// the check.
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			
			bool result = false;
			bool isTransacting = false;
			TransactionManager transactionManager = null;
			
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				result = DataRepository.TbPenjualanAntriProvider.Delete(transactionManager, entity);
				if (!isTransacting && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(exceptionToHandle, LayerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		/// 	Deletes a list of all TbPenjualanAntris records.
		/// </summary>
		/// <param name="entities"> A list of <see cref="TbPenjualanAntri"/> instances</param>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual TList<TbPenjualanAntri> Delete(TList<TbPenjualanAntri> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<TbPenjualanAntri>(entityCollection));
			}
	
			bool isTransacting = false;
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;

			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				DataRepository.TbPenjualanAntriProvider.Delete(transactionManager, entityCollection);
				if(!isTransacting && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(exceptionToHandle, LayerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		public bool Delete(TbPenjualanAntriKey key)
		{
			// The key wraps a single IdTrx value, so deleting by key is the same as deleting by
			// that value.
			return Delete(key.IdTrx);
		}

		///<summary>
		/// Deletes a tbpenjualanantri based on the primary key.
		///</summary>
		///<param name="_idTrx">Primary key.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(string _idTrx)
		{
			SecurityContext.IsAuthorized("Delete");
			
			bool result = false;
			bool isTransacting = false;
			TransactionManager transactionManager = null;
			
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				// Unlike the entity-based deletes, this delete calls ValidateOrCreateTransaction
				// with no argument, so it does not pass NoTranByDefault.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				result = DataRepository.TbPenjualanAntriProvider.Delete(transactionManager, _idTrx);
				if(!isTransacting && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
					
				if(DomainUtil.HandleException(exceptionToHandle, LayerExceptionPolicy))
					throw;
			}
			return result;
		}

		#endregion Delete Methods
		
		#region DeepLoad Methods
			
        /// <summary>
        ///  Deep Loads by Primary Key.
        /// </summary>
        /// <returns><see cref="TbPenjualanAntri"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TbPenjualanAntri DeepLoadByIdTrx(string _idTrx, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			SecurityContext.IsAuthorized("DeepLoadByIdTrx");
			
			bool isTransacting = ConnectionScope.Current.HasTransaction;

			// This goes through GetByIdTrx, so the "GetByIdTrx" permission is checked as well as
			// "DeepLoadByIdTrx".
			TbPenjualanAntri tmp = this.GetByIdTrx(_idTrx);
			// A missing TbPenjualanAntri returns null and nothing is deep-loaded.
			if (tmp != null) this.DeepLoad(tmp, deep, deepLoadType, childTypes);
			return tmp;
		}
		
		/// <summary>
		/// Deep load the entity.
		/// </summary>
		/// <remarks>Deep load using DeepLoadType.IncludeChildren as default.</remarks>
		/// <param name="entity">Target</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbPenjualanAntri entity)
		{
			// EmptyTypes places no restriction on child types, and deep=false keeps the load to
			// one level.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///  Deep Load the entity.
		/// </summary>
		/// <remarks>Deep load using DeepLoadType.IncludeChildren as default.</remarks>
		/// <param name="entity">Target</param>
		/// <param name="deep">Recursivly load associated collections</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbPenjualanAntri entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///  Deep Load the entity.
		/// </summary>
		/// <param name="entity">Target</param>
		/// <param name="deep">Recursivly load associated collections.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TbPenjualanAntri entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			try
			{
				// A deep load reads only, so it never commits, and it joins a transaction only
				// when one is already open.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				DataRepository.TbPenjualanAntriProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(exceptionToHandle, LayerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		///  Deep Load the entity.
		/// </summary>
		/// <remarks>Deep load using DeepLoadType.IncludeChildren as default.</remarks>
		/// <param name="entityCollection">Target</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<TbPenjualanAntri> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///  Deep Load the entity.
		/// </summary>
		/// <remarks>Deep load using DeepLoadType.IncludeChildren as default.</remarks>
		/// <param name="entityCollection">Target</param>
		/// <param name="deep">Recursivly load associated collections</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<TbPenjualanAntri> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///  Deep Load the entity.
		/// </summary>
		/// <param name="entityCollection">Target</param>
		/// <param name="deep">Recursivly load associated collections.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<TbPenjualanAntri> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(NoTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				DataRepository.TbPenjualanAntriProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(exceptionToHandle, LayerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep save the <see cref="TbPenjualanAntri"/> object.
		/// </summary>
		/// <remarks>Using <see cref="DeepSaveType.IncludeChildren"/> as default, use any of the other overloaded methods to alter the behavior.</remarks>
		/// <param name="entity">TbPenjualanAntri object</param>
        /// <returns>Returns true if success; false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(TbPenjualanAntri entity)
		{
			// Uses IncludeChildren with no child-type filter, like the DeepLoad defaults.
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep save the <see cref="TList{TbPenjualanAntri}"/> collection.
		/// </summary>
		/// <remarks>Using <see cref="DeepSaveType.IncludeChildren"/> as default, use any of the other overloaded methods to alter the behavior.</remarks>
		/// <param name="entity">TbPenjualanAntri object</param>
        /// <returns>Returns true if success; false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual bool DeepSave(TList<TbPenjualanAntri> entityCollection)
		{
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep save the <see cref="TbPenjualanAntri"/> collection.
		/// </summary>
		/// <param name="entity">TbPenjualanAntri object</param>	
		/// <param name="deepSaveType">Type of deep save method.</param>
		/// <param name="childTypes">Array of child types to save.</param>
        /// <returns>Returns true if success; false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(TbPenjualanAntri entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if(!entity.IsValid)
			{
				// Unlike Insert, Update and Save, this exception carries no error text from the
				// entity.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			bool result = false;
			bool isTransacting = false;
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				// Deep saves also call ValidateOrCreateTransaction with no argument, because they
				// can write the TbPenjualanAntri together with its child rows in a single call.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				DataRepository = ConnectionScope.Current.DataProvider;
				// The result reflects whatever the provider reports. If the exception policy
				// swallows an exception, the method returns false.
				result = DataRepository.TbPenjualanAntriProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				if(!isTransacting && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(exceptionToHandle, LayerExceptionPolicy))
					throw;
			}
			return result;
		}
			
		/// <summary>
		/// Deep save the <see cref="TList{TbPenjualanAntri}"/> collection.
		/// </summary>
		/// <param name="entity">TbPenjualanAntri object</param>
		/// <param name="deepSaveType">Type of deep save method.</param>
		/// <param name="childTypes">Array of child types to save.</param>
        /// <returns>Returns true if success; false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(TList<TbPenjualanAntri> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool result = false;
			bool isTransacting = false;
			TransactionManager transactionManager = null;
			NetTiersProvider DataRepository = null;
			
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				DataRepository = ConnectionScope.Current.DataProvider;
				result = DataRepository.TbPenjualanAntriProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				if(!isTransacting && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			catch(Exception exceptionToHandle)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if(DomainUtil.HandleException(exceptionToHandle, LayerExceptionPolicy))
					throw;
			}
			return result;
		}
			#endregion DeepSave Methods
		#endregion Source Code Skipped

		#region Private data security objects
        
        /// <summary>
        /// One security context is shared by every instance of this service and every thread,
        /// because the field is static. Each public operation starts with an IsAuthorized call on
        /// it, passing the operation name ("GetByIdTrx", "Find", "Insert" and so on). Keep these names
        /// stable whenever a method is renamed, or the permission rules configured for the old name
        /// will stop applying.
        /// </summary>
        private static SecurityContext<TbPenjualanAntri> securityContext = new SecurityContext<TbPenjualanAntri>(); 

		/// <summary>
		/// Every catch block passes this policy name to DomainUtil.HandleException, and the
		/// exception is rethrown only when that call returns true. Which exceptions reach the
		/// caller therefore depends on how this policy is configured. When the exception is
		/// swallowed, the method returns its default result: null, false, or the input collection
		/// unchanged.
		/// </summary>
		private static readonly string LayerExceptionPolicy = "NoneExceptionPolicy";
		/// <summary>
		/// With false, reads and single-level writes enlist in a transaction only when
		/// ConnectionScope already has one open.
		/// </summary>
		private static readonly bool NoTranByDefault = false;	// simply means we're mostly not transacting any select operations. When the DB methods are called, the DAL checked against the tx status.

		/// <summary>
		/// Upper bound on rows for every overload that takes no page size. A table with 12000 rows
		/// returns only the first 10000 rows from GetAll(), while the out total can still report
		/// 12000.
		/// </summary>
		private static readonly int DefaultMaxRecords = 10000;
		#endregion Private data security objects
		
	}
	
	#endregion TbPenjualanAntriServiceBase
}
