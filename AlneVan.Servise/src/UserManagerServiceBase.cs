#region Using Directives

using System;
using System.ComponentModel;
using System.Data;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

#endregion


namespace AlneVan.Servise
{
	/// <summary>
	/// Methods to manipulate UserManager and UserManagerCollection objects.
	/// </summary>
    [DataObject]
    [CLSCompliant(true)]
    public class UserManagerServiceBase : ServiceBase<UserManager, UserManagerKey>
	{

		#region static UserManagerService functions
		/// <summary>
		///  Function to add a new UserManager object to the database
		/// </summary>
		/// <param name="_adminType"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName1"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName2"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName3"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName4"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName5"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName6"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName7"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName8"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName9"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName10"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName11"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName12"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName13"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName14"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName15"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName16"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName17"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName18"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName19"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName20"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName21"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName22"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName23"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName24"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName25"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName26"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName27"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName28"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName29"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName30"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName31"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName32"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName33"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName34"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName35"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName36"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName37"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName38"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName39"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName40"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName41"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName42"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName43"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName44"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName45"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName46"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName47"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName48"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName49"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName50"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName51"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName52"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName53"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName54"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName55"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName56"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName57"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName58"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName59"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName60"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName61"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName62"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName63"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName64"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName65"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName66"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName67"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName68"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName69"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName70"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName71"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName72"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName73"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName74"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName75"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName76"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName77"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName78"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName79"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName80"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName81"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName82"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName83"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName84"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName85"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName86"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName87"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName88"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName89"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName90"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName91"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName92"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName93"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName94"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName95"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName96"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName97"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName98"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName99"> A <c>System.String</c> instance. </param> 
		/// <param name="_safeName100"> A <c>System.String</c> instance. </param> 
		/// <returns>A UserManager instance.</returns>
		public static UserManager CreateUserManager(System.String _adminType, System.String _safeName1, System.String _safeName2, System.String _safeName3, System.String _safeName4, System.String _safeName5, System.String _safeName6, System.String _safeName7, System.String _safeName8, System.String _safeName9, System.String _safeName10, System.String _safeName11, System.String _safeName12, System.String _safeName13, System.String _safeName14, System.String _safeName15, System.String _safeName16, System.String _safeName17, System.String _safeName18, System.String _safeName19, System.String _safeName20, System.String _safeName21, System.String _safeName22, System.String _safeName23, System.String _safeName24, System.String _safeName25, System.String _safeName26, System.String _safeName27, System.String _safeName28, System.String _safeName29, System.String _safeName30, System.String _safeName31, System.String _safeName32, System.String _safeName33, System.String _safeName34, System.String _safeName35, System.String _safeName36, System.String _safeName37, System.String _safeName38, System.String _safeName39, System.String _safeName40, System.String _safeName41, System.String _safeName42, System.String _safeName43, System.String _safeName44, System.String _safeName45, System.String _safeName46, System.String _safeName47, System.String _safeName48, System.String _safeName49, System.String _safeName50, System.String _safeName51, System.String _safeName52, System.String _safeName53, System.String _safeName54, System.String _safeName55, System.String _safeName56, System.String _safeName57, System.String _safeName58, System.String _safeName59, System.String _safeName60, System.String _safeName61, System.String _safeName62, System.String _safeName63, System.String _safeName64, System.String _safeName65, System.String _safeName66, System.String _safeName67, System.String _safeName68, System.String _safeName69, System.String _safeName70, System.String _safeName71, System.String _safeName72, System.String _safeName73, System.String _safeName74, System.String _safeName75, System.String _safeName76, System.String _safeName77, System.String _safeName78, System.String _safeName79, System.String _safeName80, System.String _safeName81, System.String _safeName82, System.String _safeName83, System.String _safeName84, System.String _safeName85, System.String _safeName86, System.String _safeName87, System.String _safeName88, System.String _safeName89, System.String _safeName90, System.String _safeName91, System.String _safeName92, System.String _safeName93, System.String _safeName94, System.String _safeName95, System.String _safeName96, System.String _safeName97, System.String _safeName98, System.String _safeName99, System.String _safeName100)
		{
			// Builds the entity in memory only. Nothing is checked, authorized or written to the
			// database here, so a null or over-long name is caught only later, by IsValid in
			// Insert or Save. Each argument goes to the property with the same number, so
			// _safeName7 lands in SafeName7. Keep the order of the hundred arguments in step with
			// the properties, because every argument is a string and the compiler cannot spot a
			// swapped pair.
			UserManager entity = new UserManager();
			entity.AdminType = _adminType;
			entity.SafeName1 = _safeName1;
			entity.SafeName2 = _safeName2;
			entity.SafeName3 = _safeName3;
			entity.SafeName4 = _safeName4;
			entity.SafeName5 = _safeName5;
			entity.SafeName6 = _safeName6;
			entity.SafeName7 = _safeName7;
			entity.SafeName8 = _safeName8;
			entity.SafeName9 = _safeName9;
			entity.SafeName10 = _safeName10;
			entity.SafeName11 = _safeName11;
			entity.SafeName12 = _safeName12;
			entity.SafeName13 = _safeName13;
			entity.SafeName14 = _safeName14;
			entity.SafeName15 = _safeName15;
			entity.SafeName16 = _safeName16;
			entity.SafeName17 = _safeName17;
			entity.SafeName18 = _safeName18;
			entity.SafeName19 = _safeName19;
			entity.SafeName20 = _safeName20;
			entity.SafeName21 = _safeName21;
			entity.SafeName22 = _safeName22;
			entity.SafeName23 = _safeName23;
			entity.SafeName24 = _safeName24;
			entity.SafeName25 = _safeName25;
			entity.SafeName26 = _safeName26;
			entity.SafeName27 = _safeName27;
			entity.SafeName28 = _safeName28;
			entity.SafeName29 = _safeName29;
			entity.SafeName30 = _safeName30;
			entity.SafeName31 = _safeName31;
			entity.SafeName32 = _safeName32;
			entity.SafeName33 = _safeName33;
			entity.SafeName34 = _safeName34;
			entity.SafeName35 = _safeName35;
			entity.SafeName36 = _safeName36;
			entity.SafeName37 = _safeName37;
			entity.SafeName38 = _safeName38;
			entity.SafeName39 = _safeName39;
			entity.SafeName40 = _safeName40;
			entity.SafeName41 = _safeName41;
			entity.SafeName42 = _safeName42;
			entity.SafeName43 = _safeName43;
			entity.SafeName44 = _safeName44;
			entity.SafeName45 = _safeName45;
			entity.SafeName46 = _safeName46;
			entity.SafeName47 = _safeName47;
			entity.SafeName48 = _safeName48;
			entity.SafeName49 = _safeName49;
			entity.SafeName50 = _safeName50;
			entity.SafeName51 = _safeName51;
			entity.SafeName52 = _safeName52;
			entity.SafeName53 = _safeName53;
			entity.SafeName54 = _safeName54;
			entity.SafeName55 = _safeName55;
			entity.SafeName56 = _safeName56;
			entity.SafeName57 = _safeName57;
			entity.SafeName58 = _safeName58;
			entity.SafeName59 = _safeName59;
			entity.SafeName60 = _safeName60;
			entity.SafeName61 = _safeName61;
			entity.SafeName62 = _safeName62;
			entity.SafeName63 = _safeName63;
			entity.SafeName64 = _safeName64;
			entity.SafeName65 = _safeName65;
			entity.SafeName66 = _safeName66;
			entity.SafeName67 = _safeName67;
			entity.SafeName68 = _safeName68;
			entity.SafeName69 = _safeName69;
			entity.SafeName70 = _safeName70;
			entity.SafeName71 = _safeName71;
			entity.SafeName72 = _safeName72;
			entity.SafeName73 = _safeName73;
			entity.SafeName74 = _safeName74;
			entity.SafeName75 = _safeName75;
			entity.SafeName76 = _safeName76;
			entity.SafeName77 = _safeName77;
			entity.SafeName78 = _safeName78;
			entity.SafeName79 = _safeName79;
			entity.SafeName80 = _safeName80;
			entity.SafeName81 = _safeName81;
			entity.SafeName82 = _safeName82;
			entity.SafeName83 = _safeName83;
			entity.SafeName84 = _safeName84;
			entity.SafeName85 = _safeName85;
			entity.SafeName86 = _safeName86;
			entity.SafeName87 = _safeName87;
			entity.SafeName88 = _safeName88;
			entity.SafeName89 = _safeName89;
			entity.SafeName90 = _safeName90;
			entity.SafeName91 = _safeName91;
			entity.SafeName92 = _safeName92;
			entity.SafeName93 = _safeName93;
			entity.SafeName94 = _safeName94;
			entity.SafeName95 = _safeName95;
			entity.SafeName96 = _safeName96;
			entity.SafeName97 = _safeName97;
			entity.SafeName98 = _safeName98;
			entity.SafeName99 = _safeName99;
			entity.SafeName100 = _safeName100;
			return entity;
		}

		/// <summary>
		/// One static context serves every instance of this service and its subclasses. A change to
		/// it therefore affects authorization for every caller in the process, not just this
		/// instance.
		/// </summary>
		private static SecurityContext<UserManager> securityContext = new SecurityContext<UserManager>();
		/// <summary>
		/// Every catch block hands its exception to this policy. Whether an error reaches the
		/// caller or is swallowed depends on what the policy's configuration returns from
		/// DomainUtil.HandleException, not on this class.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by almost every method here. The collection-free
		/// Delete by key and both DeepSave overloads use the parameterless overload instead.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		/// <summary>
		/// Default page size for every overload that takes no start or pageLength. Rows past this
		/// limit are never returned by those overloads. With 10,500 matching rows,
		/// Find(whereClause) returns rows 0 to 9,999, and totalCount still reports 10,500.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;

		/// <summary>
		///	Gets the default <see cref="SecurityContext"/> instance.
		/// </summary>
		public static new SecurityContext<UserManager> SecurityContext
		{
			get
			{
				// Hides the base class member with "new". Code that reaches the service through a
				// ServiceBase reference gets the base property, not this context.
				return securityContext;
			}
		}
		#endregion

		#region Constructors	
		/// <summary>
		/// Initializes a new instance of the <see cref="UserManagerServiceBase"/> class.
		/// </summary>	
		public UserManagerServiceBase()
		{
		}
		#endregion Constructors
		
		#region GetByAdminType

		/// <summary>
		/// 	Gets a UserManager object from the DataSource based on its primary key.
		/// 
		/// </summary>
		/// <param name="_adminType">The admin type. </param>
		/// <returns>A <see cref="UserManager"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual UserManager GetByAdminType(System.String _adminType)
		{	
		    int count = -1;
		    // Primary-key lookup routed through the paged overload, so the single-row read still
		    // takes the 10,000-row cap and pays for a total count that is thrown away.
		    return GetByAdminType(_adminType, 0, defaultMaxRecords, out count);			
		}
		
		/// <summary>
        ///     Gets rows from the datasource based on the primary key without using caching.
		/// </summary>
		///<remarks>
		/// Operators must be one of: <c>&lt;, &gt;, &lt;=, &gt;=, =, &lt;&gt;, !=,</c> or <c>LIKE</c>.
		/// </remarks>
		/// <param name="_adminType">The admin type. </param>
		/// <param name="start">Row number at which to start reading. </param>
		/// <param name="pageLength">Number of rows to return. </param>
		/// <param name="totalCount">out. Total number of rows. </param>
		/// <returns>A <see cref="UserManager"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual UserManager GetByAdminType(System.String _adminType, int start, int pageLength, out int totalCount)
		{
            // Authorization runs before any transaction is opened. A denied call therefore leaves
            // the connection scope untouched, and the catch block below never sees the
            // authorization failure.
            SecurityContext.IsAuthorized("GetByAdminType");

			// Stays -1 when the provider call throws and the exception policy swallows the error.
			// Callers can use -1 to tell "failed quietly" apart from a real count of zero.
			totalCount = -1;
			UserManager entity = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				// Joins the transaction already in the current ConnectionScope, or opens a new
				// one. Read methods never commit, so the transaction a read opens is left for the
				// scope to finish.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;		
				entity = provider.UserManagerProvider.GetByAdminType(transactionManager, _adminType, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				// rollback transaction
				if(transactionManager != null && transactionManager.IsOpen)
				{
				    // Rollback happens before the exception policy runs. The transaction is undone
				    // even when the policy later chooses to swallow the error.
				    transactionManager.Rollback();
				}
				// True means rethrow. The bare throw keeps the original stack trace. False means
				// the error is swallowed, and the method returns whatever its result variable
				// held: null here.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			// May be null either because no row has this admin type or because an error was
			// swallowed. Callers cannot tell the two apart from the return value alone.
			return entity;
		}			
		#endregion				
		
		#region Get

		/// <summary>
		/// 	Gets a UserManager object from the datasource based on its key.
		/// 
		/// </summary>
		/// <returns>A UserManager object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override UserManager Get(UserManagerKey key)
		{
			  // The key must not be null: reading AdminType from a null key throws
			  // NullReferenceException before any authorization check. Authorization is then
			  // checked under "GetByAdminType", not under a name of its own.
			  return GetByAdminType(key.AdminType);

		}

		/// <summary>
		///		Gets all rows from the datasource.
		/// </summary>
		/// <returns>A TList of UserManager objects.</returns>
		public override TList<UserManager> GetAll()
		{
		    // The count is discarded, so this overload returns at most the first 10,000 rows with
		    // no sign that more exist.
		    int count = -1;
		    return GetAll(0, defaultMaxRecords, out count);
		}
		
		
		/// <summary>
		///		Gets all rows from the datasource. 
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out. The total row count.</param>
		/// <returns>A TList of UserManager objects.</returns>		
		public virtual TList<UserManager> GetAll(int start, int pageLength, out int totalCount)
		{
            // Authorized as "GetAll" only in this overload. The parameterless GetAll reaches this
            // check through the call above.
            SecurityContext.IsAuthorized("GetAll");

			totalCount = -1;
			TList<UserManager> entityList = null;
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;		
				entityList = provider.UserManagerProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				// rollback transaction
				if(transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Rollback();
				}
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			// Null when an error was swallowed by the exception policy, rather than an empty list.
			return entityList;
		}
		
		#endregion
		

		#region GetPaged methods

		/// <summary>
		///		Gets all rows from the datasource.
		/// 
		///		Does get total row count.
		/// </summary>
		/// <returns></returns>
		public virtual TList<UserManager> GetPaged(out int totalCount)
		{
			  // Null whereClause and orderBy are passed through unchanged. How the provider treats
			  // them (no filter, default order) is up to the provider.
			  return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}

		/// <summary>
		///		Gets all rows from the datasource.
		/// 
		///		Does get total row count.
		/// </summary>
		/// <returns></returns>
		public virtual TList<UserManager> GetPaged(int start, int pageLength, out int totalCount)
		{
			  return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
        /// <summary>
        ///		Gets rows from the datasource based on the WHERE clause.
        /// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (The SQL WHERE clause).</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out. Total number of rows in query.</param>
		/// <returns>A <see cref="TList{UserManager}"/>.</returns>
		public override TList<UserManager> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// Every GetPaged overload and GetTotalItems funnel into this check. Granting
			// "GetPaged" is what makes GetTotalItems usable.
			SecurityContext.IsAuthorized("GetPaged");

			totalCount = -1;
			TList<UserManager> entityList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;		
				// whereClause and orderBy reach the provider as raw strings. Only the provider
				// decides how they are composed into SQL.
				entityList = provider.UserManagerProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				// rollback transaction
				if(transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Rollback();
				}
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			// Null on a swallowed error, and totalCount then stays -1.
			return entityList;
		}

		/// <summary>
		/// 	Takes the current query criteria and gets the total number of
		/// 	records that match the criteria.
		/// 
		/// </summary>
		/// <returns>The total number of UserManager objects based on a set of criteria.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Counting goes through a full GetPaged call, so up to 10,000 rows are materialized
			// and dropped just to read totalCount. The count comes back twice: through the out
			// parameter and as the return value, and the two are always equal.
			GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
			return totalCount;
		}
		#endregion

		#region Find methods

		/// <summary>
		/// 	Gets a TList of UserManager objects based on the WHERE Clause.
		/// 
		/// </summary>
		/// <returns>A <see cref="TList{UserManager}"/> object.</returns>
		public virtual TList<UserManager> Find(string whereClause)
		{
			// Same 10,000-row cap as the other shorthand overloads. The total count is discarded.
			int count = -1;
			return Find(whereClause, 0, defaultMaxRecords, out count);
		}

		
        /// <summary>
        /// 	Gets a page of UserManager objects using a WHERE Clause.
        /// 
        /// </summary>
		///<remarks>
		/// Operators must be one of: <c>&lt;, &gt;, &lt;=, &gt;=, =, &lt;&gt;, !=,</c> or <c>LIKE</c>.
		/// </remarks> 
        /// <returns>A <see cref="UserManager"/> object containing the results.</returns>
        /// <param name="whereClause">SqlClause</param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="totalCount">Number of results.</param>
		public override TList<UserManager> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			// The string-based and the parameter-based Find overloads share the one authorization
			// name "Find".
			SecurityContext.IsAuthorized("Find");

			totalCount = -1;
			TList<UserManager> entityList = null;
			
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;		
				// The where clause is forwarded as a raw string. The operator list in the remarks
				// above is not enforced by this method.
				entityList = provider.UserManagerProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				// rollback transaction
				if(transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Rollback();
				}
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			return entityList;
		}
		

        /// <summary>
        /// 	Gets a TList of UserManager objects based on the WHERE Clause.
        /// 
        /// </summary>
        /// <returns>A <see cref="TList{UserManager}"/> object.</returns>
		public virtual TList<UserManager> Find(IFilterParameterCollection parameters)
		{
		    // The cast picks the string overload over the ISortColumnCollection overload. A bare
		    // null would be ambiguous between the two and would not compile.
		    return Find(parameters, (string)null);
		}
		
		/// <summary>
		///		Gets a TList of UserManager objects based on the WHERE Clause, ordered by the specified sort columns.
		/// </summary>
		/// <returns>A <see cref="TList{UserManager}"/> object.</returns>
		public virtual TList<UserManager> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns)
		{
			// The sort string produced by ToString is passed on as a raw order-by clause.
			return this.Find(parameters, sortColumns == null ? null : sortColumns.ToString());		
		}
		
		/// <summary>
        /// 	Gets a TList of UserManager objects based on the WHERE Clause and orders by the specified sortString.
        /// 
		///	</summary>
		/// <remarks>
		///		Short hand for below, starts the paging at the first row.
		/// </remarks>
        /// <returns>A <see cref="TList{UserManager}"/> object.</returns>
        /// <param name="parameters">TableParameter instance</param>
        /// <param name="orderBy">SqlClause</param>
		public virtual TList<UserManager> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// Initialized to 0 here, unlike the -1 used by the other shorthand overloads. It is
			// overwritten by the callee either way and then discarded.
			int count = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
		} 
		
        /// <summary>
        /// 	Gets a TList of UserManager objects based on the WHERE Clause and orders by the specified string..
        /// 
        /// </summary>
        /// <returns>A <see cref="TList{UserManager}"/> object.</returns>
        /// <param name="parameters">TableParameter instance</param>
        /// <param name="orderBy">SqlClause</param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">out. The total number of records.</param>
		public virtual TList<UserManager> Find(IFilterParameterCollection parameters, ISortColumnCollection sortColumns, int start, int pageLength, out int count)
		{
		    return Find(parameters, sortColumns == null ? null : sortColumns.ToString(), start, pageLength, out count);
		}
		
        /// <summary>
        /// 	Gets rows from the datasource.
        /// </summary>
        /// <returns>A <see cref="TList{UserManager}"/>.</returns>
        /// <remarks>
        ///	The results are optionally filtered by the SqlFilter, and sorted by the SqlSort.
        /// </remarks>
        /// <param name="parameters">TableParameter instance</param>
        /// <param name="orderBy">SqlClause</param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">out. The total number of records.</param>
		public virtual TList<UserManager> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
            SecurityContext.IsAuthorized("Find");

			// Stays -1 if the provider throws and the error is swallowed.
			count = -1;
			TransactionManager transactionManager = null;
			TList<UserManager> entityList = null;

			NetTiersProvider provider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;		
				entityList = provider.UserManagerProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{
				// rollback transaction
				if(transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Rollback();
				}
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			return entityList;
		}
		
		#endregion
		
		#region CRUD FullAccess
		
		#region Insert methods
			
		/// <summary>
		/// 	Inserts a UserManager object into the datasource.
		/// 
		/// </summary>
		/// <remarks>
		///  After the datasource is updated, the entity will be copied into the datasource's
		///  cache.
		/// </remarks>
		/// <returns>True if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(UserManager entity)
		{
		    // Authorization comes before validation, so an unauthorized caller learns nothing
		    // about whether the entity is valid.
		    SecurityContext.IsAuthorized("Insert");

			// Validation failure throws outside the try block. No transaction is opened, nothing
			// is rolled back, and the exception policy never sees this exception: it always
			// reaches the caller. A null entity throws NullReferenceException here.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
			
			bool retVal = false;
			bool isTransacting = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Must be read before ValidateOrCreateTransaction. After that call a transaction
				// always exists, so reading the flag later would always give true and nothing
				// would ever be committed.
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;		
				// The provider may write database-generated values back into the entity. Callers
				// should keep using this same instance.
				retVal = provider.UserManagerProvider.Insert(transactionManager, entity);

				// Commits only a transaction this call opened itself. When the caller already had
				// a transaction in the scope, the caller owns the commit, and the insert stays
				// pending until the caller commits.
				if (!isTransacting && transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				// rollback transaction
				if(transactionManager != null && transactionManager.IsOpen)
				{
				    // This also rolls back a transaction the caller opened, discarding the
				    // caller's earlier work in the same scope, not just this insert.
				    transactionManager.Rollback();
				}
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			// False either when the provider reports failure or when an error was swallowed by the
			// policy.
			return retVal;
		}
				
		/// <summary>
        /// 	Inserts an TList of UserManager objects into the datasource.
		/// </summary>
		/// <remarks>
		/// After the datasource is updated, each entity will be copied into the datasource's	cache.
		/// The TList is then updated with any datasource modifications.
		/// </remarks> 
		/// <returns>The inserted TList of UserManager objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<UserManager> Insert(TList<UserManager> entityCollection)
		{
			// Shares the "Insert" authorization name with the single-entity overload.
			SecurityContext.IsAuthorized("Insert");

			// The whole list is checked up front. One invalid entity rejects the batch before
			// anything is written, and the errors from every entity are gathered into one
			// exception.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool isTransacting = false;			
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;		

				// Every entity in the list is inserted inside the same transaction. When this call
				// owns the transaction, a failure on any entity rolls back all of them.
				provider.UserManagerProvider.Insert(transactionManager, entityCollection);
				
				if(!isTransacting && transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				// rollback transaction
				if(transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Rollback();
				}
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			// Returns the same list instance that was passed in, updated in place by the provider,
			// even when an error was swallowed. The return value alone does not show success.
			return entityCollection;			
		}
		
		#endregion
		
		#region Update methods

		/// <summary>
		/// 	Updates an existing UserManager object in the datasource.
		/// 
		/// </summary>
		/// <remarks>
		///  After the datasource is updated, the entity will be copied into the datasource's
		///  cache.
		/// </remarks>
		/// <returns>True if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(UserManager entity)
		{
            // Shares the "Update" authorization name with the list overload.
            SecurityContext.IsAuthorized("Update");

			// Same rule as Insert: an invalid entity throws before any transaction exists, and the
			// exception bypasses the exception policy.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}
			
			bool retVal = false;
			bool isTransacting = false;			
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;		
				// The result is not checked before committing. When the provider returns false,
				// the transaction is still committed.
				retVal = provider.UserManagerProvider.Update(transactionManager, entity);
				// Commits only when this call opened the transaction. See the note in Insert.
				if(!isTransacting && transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Commit();
				}
			}			
			catch(Exception ex)
			{
				// rollback transaction
				if(transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Rollback();
				}
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			// False for a provider-reported failure and also for an error swallowed by the policy.
			return retVal;
		}
		
		
		/// <summary>
        /// 	Updates an list of UserManager objects in the datasource.
		/// </summary>
		/// <remarks>
		/// 	After the datasource is updated, each entity will be copied into the datasource's
		/// 	cache. The TList is then updated with any datasource modifications.
		/// </remarks>
		/// <returns>The updated TList of UserManager objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<UserManager> Update(TList<UserManager> entityCollection)
		{
            SecurityContext.IsAuthorized("Update");

			// One invalid entity rejects the whole list before any row is touched.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool isTransacting = false;			
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;		
				// All rows are updated in one transaction, so they succeed or roll back together
				// when this call owns the transaction.
				provider.UserManagerProvider.Update(transactionManager, entityCollection);
				if(!isTransacting && transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				// rollback transaction
				if(transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Rollback();
				}
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			// The same list instance passed in, returned even after a swallowed error.
			return entityCollection;			
		}
		#endregion
		
		#region Save methods
		
		/// <summary>
        /// 	Saves the UserManager object to the datasource.
		/// </summary>
		/// <remarks>
		/// 	Calls Insert() if the Id is null,
		/// 	else Update().
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override UserManager Save(UserManager entity)
		{
            // Save has its own authorization name. A caller allowed to Insert and Update still
            // needs "Save" here.
            SecurityContext.IsAuthorized("Save");

			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}
			
			bool isTransacting = false;			
			TransactionManager transactionManager = null;
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;		
				// The provider decides between insert and update. This method does not look at the
				// entity's state.
				provider.UserManagerProvider.Save(transactionManager, entity);

				if(!isTransacting && transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				// rollback transaction
				if(transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Rollback();
				}
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			// Returns the instance that was passed in, whether or not the save succeeded.
			return entity;
		}
		
		/// <summary>
        ///	Save an TList of UserManager objects
		/// </summary>
		/// <remarks>
		/// 	Calls Insert() if the Id is null,
		/// 	else Update(). After the datasource is updated, each entity will be copied into the datasource's
		/// 	cache. The TList is then updated with any datasource modifications.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<UserManager> Save(TList<UserManager> entityCollection)
		{
		    SecurityContext.IsAuthorized("Save");

			// The whole list is validated first, so one invalid entity stops every save in the
			// batch.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
						
			bool isTransacting = false;			
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;		
				// All saves share one transaction. When this call owns it, they commit or roll
				// back together.
				provider.UserManagerProvider.Save(transactionManager, entityCollection);
				if(!isTransacting && transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				// rollback transaction
				if(transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Rollback();
				}
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			// The same list instance, returned even when an error was swallowed.
			return entityCollection;			
		}
		#endregion	
								
		#region Delete methods
		
		/// <summary>
		/// 	Deletes a UserManager object from the datasource.
		/// 
        /// </summary>
        /// <returns>True if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(UserManager entity)
		{
			SecurityContext.IsAuthorized("Delete");

			// The entity must pass validation even to be deleted. An entity that became invalid
			// after loading cannot be deleted through this overload, but it can still be deleted
			// by key.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}
			
			bool retVal = false;
			bool isTransacting = false;
			
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;		
				// Deletes using the values carried by the entity instance passed in.
				retVal = provider.UserManagerProvider.Delete(transactionManager, entity);

				if(!isTransacting && transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				// rollback transaction
				if(transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Rollback();
				}
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			// False when nothing was deleted or when an error was swallowed.
			return retVal;
		}
		
		/// <summary>
        /// 	Deletes a list of UserManager objects from the datasource.
		/// </summary>
		/// <returns>The deleted TList of UserManager objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<UserManager> Delete(TList<UserManager> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");

			// As with the other list overloads, a single invalid entity rejects the whole batch
			// before any delete runs.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			bool isTransacting = false;			
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;		
				// All deletes share one transaction. When this call owns it, they succeed or roll
				// back together.
				provider.UserManagerProvider.Delete(transactionManager, entityCollection);
				if(!isTransacting && transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				// rollback transaction
				if(transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Rollback();
				}
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			// Returns the list that was passed in. No entity is removed from it.
			return entityCollection;		
		}
			
		/// <summary>
		/// 	Deletes a UserManager object from the datasource.
		/// </summary>
		/// <returns>True if operation is successful.</returns>
	    public bool Delete(UserManagerKey key)
	    {
			// key must not be null. The "Delete" check runs again inside the overload called here.
			return Delete(key.AdminType);
		}

		/// <summary>
		/// 	Deletes a UserManager object from the datasource.
        /// </summary>
        /// <returns>True if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.String _adminType)
		{
			// Deleting by key skips entity validation. Only the admin type is needed.
			SecurityContext.IsAuthorized("Delete");

			bool retVal = false;
			bool isTransacting = false;
			
			TransactionManager transactionManager = null;
			NetTiersProvider provider = null;
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless overload rather than passing noTranByDefault as the other
				// methods do.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;		
				retVal = provider.UserManagerProvider.Delete(transactionManager, _adminType);

				// Commits only a transaction this call opened. Inside a caller's transaction the
				// delete stays pending until the caller commits.
				if(!isTransacting && transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Commit();
				}
			}
			catch(Exception ex)
			{
				// rollback transaction
				if(transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Rollback();
				}
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			return retVal;
		}
		#endregion
		#endregion CRUD FullAccess
		
		#region DeepLoad methods
		
		#region DeepLoadByAdminType
	
		
		/// <summary>
        ///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
        ///<remarks>
        ///The <see cref="DeepLoadType"/> enumeration determines whether we want to 
        ///Exclude or Include the Type specified when Loading Child Entities
        ///</remarks>		
		/// <returns>The loaded UserManager object, or null if none was found.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual UserManager DeepLoadByAdminType(string _adminType, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			// Three authorization names are needed for this call: "DeepLoadByAdminType" here,
			// "GetByAdminType" inside the lookup, and "DeepLoad" inside the child load.
			SecurityContext.IsAuthorized("DeepLoadByAdminType");						
			
			bool isTransacting = ConnectionScope.Current.HasTransaction;

			// Uses the capped, paged primary-key lookup. A swallowed error there also gives null,
			// so no child load is attempted.
			UserManager entity = GetByAdminType(_adminType);
			// Skips the child load when no row was found, because DeepLoad would be handed a null
			// entity.
			if (entity != null) 
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
			
		}	
		#endregion					
		
        #region DeepLoad Overloaded Methods

        /// <summary>
        ///		Deep Loads the <see cref="UserManager"/> object with criteria based of the child 
        ///		property collections only 2 Levels Deep.
        /// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
        public virtual void DeepLoad(UserManager entity)
        {	
			// Loads with no child-type filter and deep set to false.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);	   
        }

        /// <summary>
        ///		Deep Loads the <see cref="UserManager"/> object with criteria based of the child 
        ///		property collections only 2 Levels Deep.
		///
		///		<remarks>
		///			The <see cref="DeepLoadType"/> enumeration determines whether we want to 
		///			Exclude or Include the Type specified when Loading Child Entities
		///		</remarks>
        /// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
        public virtual void DeepLoad(UserManager entity, bool deep)
        {	
			// An empty type list combined with IncludeChildren leaves the choice of children to
			// the provider.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);	   
        }

        /// <summary>
        ///		Deep Loads the <see cref="UserManager"/> object with criteria based of the child 
        ///		property collections N Levels Deep.
        /// </summary>
        ///<remarks>
        ///The <see cref="DeepLoadType"/> enumeration determines whether we want to 
        ///Exclude or Include the Type specified when Loading Child Entities
        ///</remarks>		
		[DataObjectMethod(DataObjectMethodType.Select)]
        public virtual void DeepLoad(UserManager entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {	
			// Every single-entity DeepLoad overload ends at this check, so "DeepLoad" is required
			// even for the shorthand overloads.
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager transactionManager = null;
            NetTiersProvider provider = null;
			try
			{						
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);    
                provider = ConnectionScope.Current.DataProvider;
                // Fills child properties of the entity in place. Nothing is returned, so a
                // swallowed error leaves the entity partly or wholly unloaded with no sign to the
                // caller.
                provider.UserManagerProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// There is no commit anywhere in this method. The transaction is only rolled back
				// on error, and a caller's outer transaction is rolled back with it.
				if(transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Rollback();
				}
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
        }
	
        /// <summary>
        ///		Deep Loads the <see cref="UserManager"/> object with criteria based of the child 
        ///		property collections only 2 Levels Deep.
        /// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
        public virtual void DeepLoad(TList<UserManager> entityCollection)
        {
			  // Same defaults as the single-entity shorthand: no type filter and deep set to
			  // false.
			  DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);				
        }
        
        /// <summary>
        ///		Deep Loads the <see cref="UserManager"/> object with criteria based of the child 
        ///		property collections only 2 Levels Deep.
        /// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
        public virtual void DeepLoad(TList<UserManager> entityCollection, bool deep)
        {
			  DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);				
        }

        /// <summary>
        ///		Deep Loads the <see cref="UserManager"/> object with criteria based of the child 
        ///		property collections N Levels Deep.
        /// </summary>
        ///<remarks>
        ///The <see cref="DeepLoadType"/> enumeration determines whether we want to 
        ///Exclude or Include the Type specified when Loading Child Entities
        ///</remarks>		
		[DataObjectMethod(DataObjectMethodType.Select, false)]
        public override void DeepLoad(TList<UserManager> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {	
			// The list overload shares the "DeepLoad" authorization name with the single-entity
			// overloads.
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
            NetTiersProvider provider = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                provider = ConnectionScope.Current.DataProvider;
                // Fills children for every entity in the list, in place, within one transaction.
                provider.UserManagerProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Rollback();
				}
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
        }

        #endregion
		#endregion
		
		#region DeepSave methods

        /// <summary>
        ///  Deep Save. 
        /// </summary>
        /// <returns>Returns true if successful; false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(UserManager entity)
        {				
			// Saves the entity and all of its children: IncludeChildren with no type filter.
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
        /// Deep Save. 
		/// </summary>
        /// <param name="entity">The <c>UserManager</c> object to save into the database.</param>
        /// <param name="deepSaveType">The <see cref="DeepSaveType">depth of the object graph to traverse</see>.</param>
        /// <returns>Returns true if successful; false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(UserManager entity, DeepSaveType deepSaveType, params Type[] childTypes)
        {			
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entity.IsValid)
			{
				// Unlike Save, this exception carries no error text from the entity. Read
				// entity.Error to find out why validation failed.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
            bool retVal = false;
			bool isTransacting = false;
			TransactionManager transactionManager = null;
            NetTiersProvider provider = null;
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				// Uses the parameterless overload rather than noTranByDefault, just as Delete by
				// key does.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                provider = ConnectionScope.Current.DataProvider;
                // The entity and its child graph are written in one transaction. When this call
                // owns the transaction, a failure anywhere in the graph rolls back everything.
                retVal = provider.UserManagerProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                
                // Commits only when this call opened the transaction. Inside a caller's
                // transaction the whole graph stays pending until the caller commits.
                if(!isTransacting && transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Commit();
				}			
			}
			catch (Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Rollback();
				}
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			// False when the provider reports failure or when an error was swallowed by the
			// policy.
			return retVal;
		}

		/// <summary>
        ///  Deep Save. 
		/// </summary>
        /// <returns>Returns true if successful; false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<UserManager> entityCollection)
		{
			// The same defaults as the single-entity DeepSave, applied to every entity in the
			// list.
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
        /// Deep Save. 
		/// </summary>
        /// <param name="entityCollection">The <c>UserManager</c> objects to save into the database.</param>
        /// <param name="deepSaveType">The <see cref="DeepSaveType">depth of the object graph to traverse</see>.</param>
        /// <returns>Returns true if successful; false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<UserManager> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entityCollection.IsValid)
			{
				// One invalid entity stops the whole batch, and the exception carries no list of
				// errors.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool retVal = false;
			bool isTransacting = false;
			TransactionManager transactionManager = null;
            NetTiersProvider provider = null;
			try
			{
				isTransacting = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                provider = ConnectionScope.Current.DataProvider;
				// Every entity and its children share one transaction, so the whole batch succeeds
				// or rolls back together when this call owns it.
				retVal = provider.UserManagerProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);                
       			
       			if(!isTransacting && transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Commit();
				}
			}
			catch (Exception ex)
			{
				if(transactionManager != null && transactionManager.IsOpen)
				{
				    transactionManager.Rollback();
				}
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			// One result for the whole batch. It cannot show which entity failed.
			return retVal;
		}
				
		#endregion
	} // end class

} // end namespace
