// Standard using directives
using System;
using System.Data.SqlClient;
using System.Xml;
using System.Configuration;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Configuration;
using System.Security;
using System.Security.Permissions;
using System.Configuration.Provider;

// custom namespaces
using AlneVan.Entities;

namespace AlneVan.Data
{
	#region DataRepository

///<summary>
/// This class is the entry point for the "Repository" object model.
///</summary>
[System.CLSCompliant(true)]
public sealed class DataRepository
{
	#region Private Declarations
	/// <summary>
	/// The three volatile fields are read outside the lock by the double-checked loading below.
	/// Volatile keeps one thread from seeing a reference before the object behind it is fully
	/// built.
	/// </summary>
	static volatile Bases.NetTiersProvider _provider = null;
	static volatile Bases.NetTiersProviderCollection _providers = null;
	static volatile Bases.NetTiersServiceSection _section = null;
	/// <summary>
	/// This is the single lock for all lazy setup in this file, including the nested
	/// ConnectionProvider and the Connections map, so their initialisations never run at the same
	/// time.
	/// </summary>
	static object SyncRoot = new object();
	#endregion
		
	#region Constructors
	/// <summary>
	/// Xml Data Repository entry point.
	/// </summary>
	private DataRepository()
	{
	}
	#endregion
	
	#region Factory Methods

	#region LoadProvider
	/// <summary>
	/// Allows you to specify a specific provider to be loaded from configuration. ( from settings in web.config )
	/// This method is automatically invoked when the Provider is accessed if it is not already loaded.
	/// </summary>
	/// <param name="provider">The provider.</param>
	public static void LoadProvider(Bases.NetTiersProvider provider)
	{
		// Calls the overload with setAsDefault false, so this provider becomes the default only
		// when no default has been set yet.
		LoadProvider(provider, false);
	}
		
	/// <summary>
	/// Allows you to specify a specific provider to be loaded from configuration. ( from settings in web.config )
	/// This method is automatically invoked when the Provider is accessed if it is not already loaded.
	/// </summary>
	/// <param name="provider">The provider.</param>
	/// <param name="setAsDefault">Set this provider as the default</param>
	public static void LoadProvider(Bases.NetTiersProvider provider, bool setAsDefault)
	{
		// Reject null here, because provider.Name is read below to look up and add the entry.
		if( provider == null )
			throw new ArgumentNullException("provider");
	
		// Load registered providers if we haven't already
		if( _providers == null )
		{
			// The first check avoids taking the lock on every call. The second check inside the
			// lock stops two threads from each creating a collection and one overwriting the
			// other.
			lock(SyncRoot)
			{
				if( _providers == null )
					_providers = new Bases.NetTiersProviderCollection();
			}
		}
		
		// Add NetTiersProvider to the Collection if it does not already exist
		if( _providers[provider.Name] == null )
		{
			// This locks the collection's own SyncRoot instead of the class SyncRoot, so adds are
			// serialised only against other adds. The existence check above is outside this lock,
			// so two threads adding the same name at once can both reach Add.
			lock( ((ICollection)_providers).SyncRoot )
			{
				_providers.Add(provider);
			}
		}
		
		// Set the factory Provider to the Provider object
		if( (_provider == null) || setAsDefault )
		{
			// The condition is tested again inside the lock. Without setAsDefault, a provider set
			// by another thread in the meantime is kept.
			lock(SyncRoot)
			{
				if( (_provider == null) || setAsDefault )
					_provider = provider;
			}
		}
	}
	#endregion
	
	#region LoadProviders
	/// <summary>
	/// Loads the registered providers.
	/// </summary>
	private static void LoadProviders()
	{
		// Avoid claiming lock if providers are already loaded
		if (_provider == null)
		{
			// Configured providers are loaded only while no default exists. If LoadProvider has
			// already set a default, the configuration is never read, and the Providers collection
			// holds only the providers added by hand.
			lock(SyncRoot)
			{
				// Do this again to make sure _provider is still null
				if (_provider == null)
				{
					// Load registered providers
					_providers = new Bases.NetTiersProviderCollection();
					// Builds every provider listed in the configuration section and adds each to
					// the new collection as a NetTiersProvider.
					ProvidersHelper.InstantiateProviders(NetTiersSection.Providers, _providers, typeof(Bases.NetTiersProvider)); 
					
					// The default is looked up by the name the section gives as DefaultProvider. A
					// name with no matching entry returns null.
					_provider = _providers[NetTiersSection.DefaultProvider];

					if (_provider == null)
					{
						// This fails fast, so none of the provider getters below ever dereference
						// a null default.
						throw new ProviderException("Unable to load default NetTiersProvider");
					}
				}
			}
		}
	}
	#endregion

	#endregion
	

	#region DataRepository Wrapper Methods
	/// <summary>
	/// Gets a xml Data Access Layer (DAL) object register in the DataRepository.
	/// </summary>
	public static Bases.NetTiersProvider Provider
	{
		// Every access makes sure loading has run first. The default is therefore either set here
		// or an exception has already been thrown.
		get {LoadProviders(); return _provider;}
	}

	/// <summary>
	/// Gets the available xml Data Access Layer (DAL) register in the DataRepository.
	/// </summary>
	public static Bases.NetTiersProviderCollection Providers
	{
		// Loading runs first, so the collection is filled from configuration unless a default was
		// supplied earlier through LoadProvider.
		get {LoadProviders(); return _providers;}
	}
	#endregion
	
	#region Transactions
	/// <summary>
	/// Creates a new <see cref="TransactionManager"/> instance.
	/// </summary>
	/// <returns>A new <see cref="TransactionManager"/> instance.</returns>
	public TransactionManager CreateTransaction()
	{
		// This uses the static default directly and does not call LoadProviders. A default must
		// already be loaded, through Provider, a provider getter or LoadProvider, before this is
		// called.
		return _provider.CreateTransaction();
	}
	#endregion
	
	#region NetTiersService config
	/// <summary>
	/// Gets the configuration section.
	/// </summary>
    /// <value>The NetTiersSection.</value>
	public static Bases.NetTiersServiceSection NetTiersSection
	{
		// The section is read again on each access and the cached field is overwritten each time.
		// Configuration changes are therefore picked up, and the field only holds the latest
		// result.
		get
		{
			// Look for section within custom location
			_section = ConfigurationManager.GetSection("netTiersService") as Bases.NetTiersServiceSection;
			// The "netTiersService" section name takes priority. The "AlneVan.Data"
			// section is read only when the first is absent or is not a NetTiersServiceSection.
			if (_section == null)
			{
				// Not within custom location, then use default 'AlneVan.Data'
				_section = ConfigurationManager.GetSection("AlneVan.Data") as Bases.NetTiersServiceSection;
			}
			
			if (_section == null)
			{
				// Neither section name gave a usable section, so provider loading cannot continue.
				throw new ProviderException("Unable to load NetTiersServiceSection");
			}
	
			return _section;
		}
	}
	#endregion
	
	#region NetTiersConnectionProvider config

		/// <summary>
		/// Gets the configuration section "ConnectionStrings".
		/// </summary>
		/// <value>The ConnectionStrings.</value>
		public static ConnectionStringSettingsCollection ConnectionStrings
		{
			get
			{
				// Returns the connection strings of the current web or application configuration.
				// The Connections map is built from this list.
				return ConfigurationManager.ConnectionStrings;
			}
		}
		/// <summary>
		/// A class for per connection stringName provider
		/// </summary>
		public sealed class ConnectionProvider
		{  
			#region Private Declarations
			/// <summary>
			/// These instance fields share their names with the outer static ones but are separate.
			/// Each ConnectionProvider keeps its own provider set, bound to its connection string
			/// name.
			/// </summary>
			private volatile AlneVan.Data.Bases.NetTiersProvider _provider;
			private volatile AlneVan.Data.Bases.NetTiersProviderCollection _providers;
			private string _connectionStringName; 
			private string _connectionString;   
			#endregion
			
			#region Constructors
			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="connectionStringName">The connectionStringName to use.</param>
			public ConnectionProvider(string connectionStringName)
			{
				// Only the name is stored. With no explicit connection string, any
				// "connectionString" parameter is removed when loading, so providers resolve the
				// connection by name.
				_connectionStringName = connectionStringName;
			}
			
			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="connectionStringName">The connectionStringName attribute of the appSettings.</param>
			/// <param name="connectionString">The connection string to use.</param>
			public ConnectionProvider(string connectionStringName, string connectionString)
			{
				// An explicit connection string here is written into each provider's parameters
				// when loading, in addition to the name.
				_connectionString = connectionString;
				_connectionStringName = connectionStringName;
			}
			#endregion
			
			#region Provider property
		
			/// <summary>
			/// Gets a data Data Access Layer (DAL) register in the DataRepository.
			/// </summary>
			public AlneVan.Data.Bases.NetTiersProvider Provider
			{
				get
				{
					// Loads on first access. Later accesses return the same instances, because the
					// load runs only while the collection is null.
					LoadProviders();
					return _provider;
				}
			}
	
			/// <summary>
			/// Gets the available data Data Access Layer (DAL) register in the DataRepository.
			/// </summary>
			public AlneVan.Data.Bases.NetTiersProviderCollection Providers
			{
				get
				{
					// Loads on first access, the same way as Provider above.
					LoadProviders();
					return _providers;
				}
			}
			#endregion
			
			#region LoadProviders
				
			/// <summary>
			/// Loads the Providers for a given connectionStringName.
			/// </summary>
			private void LoadProviders()
			{
				// The global default is loaded first. This also makes sure the configuration
				// section exists before its provider entries are changed below.
				DataRepository.LoadProviders();
				
				// Avoid claiming lock if providers are already loaded
				if (_providers == null)
				{
					// This uses the outer class lock, so changing the shared configuration
					// parameters cannot overlap with another instance or with the global load.
					lock(DataRepository.SyncRoot)
					{   
						// Do this again to make sure _provider is still null
						if (_providers == null)
						{   
							// update the connectionStringName for each Providers
							for (int i = 0; i < DataRepository.NetTiersSection.Providers.Count; i++)
							{
								// This changes the parameters of the shared configuration section,
								// not a copy. The values stay there and are seen by any later
								// instantiation from that section, including other
								// ConnectionProvider instances.
								DataRepository.NetTiersSection.Providers[i].Parameters["connectionStringName"] = _connectionStringName;
								// The order matters. The name is set first, then any connection
								// string left by an earlier instance is cleared, and only then is
								// this instance's own string added. Without the removal, one
								// instance's connection string would carry over to the next.
								DataRepository.NetTiersSection.Providers[i].Parameters.Remove("connectionString"); 
								// allow to append a connection from a string for distributed environment, the caller must provide the entire connection string
								if (!string.IsNullOrEmpty(_connectionString))
								{ 
									// Callers must pass the full connection string. It is added
									// only when it is non-empty, so null or "" leaves the provider
									// using the name alone.
									DataRepository.NetTiersSection.Providers[i].Parameters["connectionString"] = _connectionString;
								}
							}
							
							// Load registered providers
							Bases.NetTiersProviderCollection providers = new Bases.NetTiersProviderCollection();
							// The providers are instantiated from the parameters just changed, so
							// each one is created bound to this instance's connection.
							ProvidersHelper.InstantiateProviders(DataRepository.NetTiersSection.Providers, providers, typeof(Bases.NetTiersProvider)); 
							
							// Set Default Provider
							_provider = providers[DataRepository.NetTiersSection.DefaultProvider];
							_providers = providers;
						}
					}
				}
			}
			#endregion
		}
		
		/// <summary>
		/// This map is keyed by connection string name, with one ConnectionProvider per name. It is
		/// built lazily under SyncRoot.
		/// </summary>
		private static volatile System.Collections.Generic.Dictionary<string, ConnectionProvider> _connections;
		
		/// <summary>
		/// Allows you to specify the ConnectionStringName and return the Provider 
		/// instance.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, ConnectionProvider> Connections
		{
			get 
			{ 
				// Only one connectionStringName for each Provider
				if(_connections == null)
				{
					// The lock is re-entrant. AddConnection already holds SyncRoot when it reads
					// Connections, and the same thread can take it again here without deadlock.
					lock(DataRepository.SyncRoot)
					{
						
						// do it again
						if(_connections == null)
						{
							// One entry is created for each connection string in the
							// configuration. The providers themselves are not created until each
							// entry's Provider is first read.
							System.Collections.Generic.Dictionary<string, ConnectionProvider> connections = new System.Collections.Generic.Dictionary<string, ConnectionProvider>();
							foreach(ConnectionStringSettings cs in ConnectionStrings)
							{
								// Dictionary.Add throws on a duplicate key, so every configured
								// connection string name must be unique.
								connections.Add(cs.Name, new ConnectionProvider(cs.Name));
							}
							_connections = connections;
						}
					}
				}
				
				return _connections; 
			}
		}
			
		
		///<summary>
		/// Allows to append a connectionString to the App.Config/Web.Config Configuration file.
		/// This can be usefull in case of distributed environment. 
		/// Each server with a different configuration can then register the serverName 
		/// with a different connectionString and then point to a shared environment (Webservice)
		/// to execute queries.
		///</summary>
		///<param name="connectionStringName">The ConnectionStringName as provided in the web.config.</param>
		///<param name="connectionString">to insert</param>
		public static void AddConnection(string connectionStringName, string connectionString)
		{
			// Remove and Add run together under one lock, so readers that also take this lock
			// never see the name missing part-way through a replace.
			lock(DataRepository.SyncRoot)
			{
				// Remove any existing
				Connections.Remove(connectionStringName);
				
				// create new instance
				ConnectionProvider cs = new ConnectionProvider(connectionStringName, connectionString);
				// Removing a name that does not exist just returns false, so this adds a new name
				// or replaces an existing one. A replaced entry starts with no providers and loads
				// them on first use.
				Connections.Add(connectionStringName, cs);
			}
		}
		#endregion
		#region Getting Default Provider

		///<summary>
		/// Gets the TbPenjualanCabangProvider instance.
		///</summary>
		public static Bases.TbPenjualanCabangProviderBase TbPenjualanCabangProvider
		{
			get
			{
				// Every provider getter first makes sure the default is loaded. If the default
				// cannot be resolved, it throws ProviderException instead of returning null.
				LoadProviders();
				return _provider.TbPenjualanCabangProvider;
			}
		}
		
		///<summary>
		/// Gets the AdminTypeProvider instance.
		///</summary>
		public static Bases.AdminTypeProviderBase AdminTypeProvider
		{
			get
			{
				LoadProviders();
				return _provider.AdminTypeProvider;
			}
		}
		
		///<summary>
		/// Gets the TbPenjualanDetilProvider instance.
		///</summary>
		public static Bases.TbPenjualanDetilProviderBase TbPenjualanDetilProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbPenjualanDetilProvider;
			}
		}
		
		///<summary>
		/// Gets the TbPenjualanAntriProvider instance.
		///</summary>
		public static Bases.TbPenjualanAntriProviderBase TbPenjualanAntriProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbPenjualanAntriProvider;
			}
		}
		
		///<summary>
		/// Gets the TbPoProvider instance.
		///</summary>
		public static Bases.TbPoProviderBase TbPoProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbPoProvider;
			}
		}
		
		///<summary>
		/// Gets the TbPenjualanDetilCabangProvider instance.
		///</summary>
		public static Bases.TbPenjualanDetilCabangProviderBase TbPenjualanDetilCabangProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbPenjualanDetilCabangProvider;
			}
		}
		
		///<summary>
		/// Gets the TbPenjualanProvider instance.
		///</summary>
		public static Bases.TbPenjualanProviderBase TbPenjualanProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbPenjualanProvider;
			}
		}
		
		///<summary>
		/// Gets the TbPiutangProvider instance.
		///</summary>
		public static Bases.TbPiutangProviderBase TbPiutangProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbPiutangProvider;
			}
		}
		
		///<summary>
		/// Gets the TbMutasiProvider instance.
		///</summary>
		public static Bases.TbMutasiProviderBase TbMutasiProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbMutasiProvider;
			}
		}
		
		///<summary>
		/// Gets the TbPembelianDetilCabangProvider instance.
		///</summary>
		public static Bases.TbPembelianDetilCabangProviderBase TbPembelianDetilCabangProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbPembelianDetilCabangProvider;
			}
		}
		
		///<summary>
		/// Gets the TbMutasiCabangProvider instance.
		///</summary>
		public static Bases.TbMutasiCabangProviderBase TbMutasiCabangProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbMutasiCabangProvider;
			}
		}
		
		///<summary>
		/// Gets the UserManagerProvider instance.
		///</summary>
		public static Bases.UserManagerProviderBase UserManagerProvider
		{
			get
			{
				LoadProviders();
				return _provider.UserManagerProvider;
			}
		}
		
		///<summary>
		/// Gets the TbPembelianDetilProvider instance.
		///</summary>
		public static Bases.TbPembelianDetilProviderBase TbPembelianDetilProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbPembelianDetilProvider;
			}
		}
		
		///<summary>
		/// Gets the TbPembelianProvider instance.
		///</summary>
		public static Bases.TbPembelianProviderBase TbPembelianProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbPembelianProvider;
			}
		}
		
		///<summary>
		/// Gets the TbPoDetilProvider instance.
		///</summary>
		public static Bases.TbPoDetilProviderBase TbPoDetilProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbPoDetilProvider;
			}
		}
		
		///<summary>
		/// Gets the TbPembelianCabangProvider instance.
		///</summary>
		public static Bases.TbPembelianCabangProviderBase TbPembelianCabangProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbPembelianCabangProvider;
			}
		}
		
		///<summary>
		/// Gets the TbPromoProvider instance.
		///</summary>
		public static Bases.TbPromoProviderBase TbPromoProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbPromoProvider;
			}
		}
		
		///<summary>
		/// Gets the TbSettingGajiProvider instance.
		///</summary>
		public static Bases.TbSettingGajiProviderBase TbSettingGajiProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbSettingGajiProvider;
			}
		}
		
		///<summary>
		/// Gets the TbReturPembelianProvider instance.
		///</summary>
		public static Bases.TbReturPembelianProviderBase TbReturPembelianProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbReturPembelianProvider;
			}
		}
		
		///<summary>
		/// Gets the TbStokProvider instance.
		///</summary>
		public static Bases.TbStokProviderBase TbStokProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbStokProvider;
			}
		}
		
		///<summary>
		/// Gets the TbServerPulsaProvider instance.
		///</summary>
		public static Bases.TbServerPulsaProviderBase TbServerPulsaProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbServerPulsaProvider;
			}
		}
		
		///<summary>
		/// Gets the TbTransaksiJualPulsaProvider instance.
		///</summary>
		public static Bases.TbTransaksiJualPulsaProviderBase TbTransaksiJualPulsaProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbTransaksiJualPulsaProvider;
			}
		}
		
		///<summary>
		/// Gets the TbStokCabangProvider instance.
		///</summary>
		public static Bases.TbStokCabangProviderBase TbStokCabangProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbStokCabangProvider;
			}
		}
		
		///<summary>
		/// Gets the TbSatuanProvider instance.
		///</summary>
		public static Bases.TbSatuanProviderBase TbSatuanProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbSatuanProvider;
			}
		}
		
		///<summary>
		/// Gets the TbSupplierProvider instance.
		///</summary>
		public static Bases.TbSupplierProviderBase TbSupplierProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbSupplierProvider;
			}
		}
		
		///<summary>
		/// Gets the TbReturPembelianDetilProvider instance.
		///</summary>
		public static Bases.TbReturPembelianDetilProviderBase TbReturPembelianDetilProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbReturPembelianDetilProvider;
			}
		}
		
		///<summary>
		/// Gets the TbReturPenjualanDetilCabangProvider instance.
		///</summary>
		public static Bases.TbReturPenjualanDetilCabangProviderBase TbReturPenjualanDetilCabangProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbReturPenjualanDetilCabangProvider;
			}
		}
		
		///<summary>
		/// Gets the TbReturPembelianDetilCabangProvider instance.
		///</summary>
		public static Bases.TbReturPembelianDetilCabangProviderBase TbReturPembelianDetilCabangProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbReturPembelianDetilCabangProvider;
			}
		}
		
		///<summary>
		/// Gets the TbReturPembelianCabangProvider instance.
		///</summary>
		public static Bases.TbReturPembelianCabangProviderBase TbReturPembelianCabangProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbReturPembelianCabangProvider;
			}
		}
		
		///<summary>
		/// Gets the TbReturPenjualanDetilProvider instance.
		///</summary>
		public static Bases.TbReturPenjualanDetilProviderBase TbReturPenjualanDetilProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbReturPenjualanDetilProvider;
			}
		}
		
		///<summary>
		/// Gets the TbReturPenjualanProvider instance.
		///</summary>
		public static Bases.TbReturPenjualanProviderBase TbReturPenjualanProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbReturPenjualanProvider;
			}
		}
		
		///<summary>
		/// Gets the UserProvider instance.
		///</summary>
		public static Bases.UserProviderBase UserProvider
		{
			get
			{
				LoadProviders();
				return _provider.UserProvider;
			}
		}
		
		///<summary>
		/// Gets the TbReturPenjualanCabangProvider instance.
		///</summary>
		public static Bases.TbReturPenjualanCabangProviderBase TbReturPenjualanCabangProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbReturPenjualanCabangProvider;
			}
		}
		
		///<summary>
		/// Gets the TbakNeracaSaldoAwalProvider instance.
		///</summary>
		public static Bases.TbakNeracaSaldoAwalProviderBase TbakNeracaSaldoAwalProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbakNeracaSaldoAwalProvider;
			}
		}
		
		///<summary>
		/// Gets the LogProvider instance.
		///</summary>
		public static Bases.LogProviderBase LogProvider
		{
			get
			{
				LoadProviders();
				return _provider.LogProvider;
			}
		}
		
		///<summary>
		/// Gets the TbakNeracaSaldoPenutupanProvider instance.
		///</summary>
		public static Bases.TbakNeracaSaldoPenutupanProviderBase TbakNeracaSaldoPenutupanProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbakNeracaSaldoPenutupanProvider;
			}
		}
		
		///<summary>
		/// Gets the TbakNeracaSaldoProvider instance.
		///</summary>
		public static Bases.TbakNeracaSaldoProviderBase TbakNeracaSaldoProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbakNeracaSaldoProvider;
			}
		}
		
		///<summary>
		/// Gets the TbBankProvider instance.
		///</summary>
		public static Bases.TbBankProviderBase TbBankProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbBankProvider;
			}
		}
		
		///<summary>
		/// Gets the TbakSettingJurnalProvider instance.
		///</summary>
		public static Bases.TbakSettingJurnalProviderBase TbakSettingJurnalProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbakSettingJurnalProvider;
			}
		}
		
		///<summary>
		/// Gets the TbakNeracaLajurProvider instance.
		///</summary>
		public static Bases.TbakNeracaLajurProviderBase TbakNeracaLajurProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbakNeracaLajurProvider;
			}
		}
		
		///<summary>
		/// Gets the TbakSubKatCoaProvider instance.
		///</summary>
		public static Bases.TbakSubKatCoaProviderBase TbakSubKatCoaProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbakSubKatCoaProvider;
			}
		}
		
		///<summary>
		/// Gets the TbakBarangProvider instance.
		///</summary>
		public static Bases.TbakBarangProviderBase TbakBarangProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbakBarangProvider;
			}
		}
		
		///<summary>
		/// Gets the TbakLabaRugiProvider instance.
		///</summary>
		public static Bases.TbakLabaRugiProviderBase TbakLabaRugiProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbakLabaRugiProvider;
			}
		}
		
		///<summary>
		/// Gets the TbakCoaProvider instance.
		///</summary>
		public static Bases.TbakCoaProviderBase TbakCoaProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbakCoaProvider;
			}
		}
		
		///<summary>
		/// Gets the ProfilPerusahaanProvider instance.
		///</summary>
		public static Bases.ProfilPerusahaanProviderBase ProfilPerusahaanProvider
		{
			get
			{
				LoadProviders();
				return _provider.ProfilPerusahaanProvider;
			}
		}
		
		///<summary>
		/// Gets the TbakKatCoaProvider instance.
		///</summary>
		public static Bases.TbakKatCoaProviderBase TbakKatCoaProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbakKatCoaProvider;
			}
		}
		
		///<summary>
		/// Gets the TbakJurnalProvider instance.
		///</summary>
		public static Bases.TbakJurnalProviderBase TbakJurnalProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbakJurnalProvider;
			}
		}
		
		///<summary>
		/// Gets the TbBarangProvider instance.
		///</summary>
		public static Bases.TbBarangProviderBase TbBarangProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbBarangProvider;
			}
		}
		
		///<summary>
		/// Gets the TbakJurnalPenyesuaianProvider instance.
		///</summary>
		public static Bases.TbakJurnalPenyesuaianProviderBase TbakJurnalPenyesuaianProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbakJurnalPenyesuaianProvider;
			}
		}
		
		///<summary>
		/// Gets the TbBarangDetilProvider instance.
		///</summary>
		public static Bases.TbBarangDetilProviderBase TbBarangDetilProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbBarangDetilProvider;
			}
		}
		
		///<summary>
		/// Gets the TbJenisKasProvider instance.
		///</summary>
		public static Bases.TbJenisKasProviderBase TbJenisKasProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbJenisKasProvider;
			}
		}
		
		///<summary>
		/// Gets the TbBarangProduksiProvider instance.
		///</summary>
		public static Bases.TbBarangProduksiProviderBase TbBarangProduksiProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbBarangProduksiProvider;
			}
		}
		
		///<summary>
		/// Gets the TbKaryawanProvider instance.
		///</summary>
		public static Bases.TbKaryawanProviderBase TbKaryawanProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbKaryawanProvider;
			}
		}
		
		///<summary>
		/// Gets the TbidGeneratorProvider instance.
		///</summary>
		public static Bases.TbidGeneratorProviderBase TbidGeneratorProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbidGeneratorProvider;
			}
		}
		
		///<summary>
		/// Gets the TbKategoriProvider instance.
		///</summary>
		public static Bases.TbKategoriProviderBase TbKategoriProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbKategoriProvider;
			}
		}
		
		///<summary>
		/// Gets the TbKasProvider instance.
		///</summary>
		public static Bases.TbKasProviderBase TbKasProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbKasProvider;
			}
		}
		
		///<summary>
		/// Gets the TbHutangProvider instance.
		///</summary>
		public static Bases.TbHutangProviderBase TbHutangProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbHutangProvider;
			}
		}
		
		///<summary>
		/// Gets the TbKasDiBankProvider instance.
		///</summary>
		public static Bases.TbKasDiBankProviderBase TbKasDiBankProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbKasDiBankProvider;
			}
		}
		
		///<summary>
		/// Gets the TbCabangProvider instance.
		///</summary>
		public static Bases.TbCabangProviderBase TbCabangProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbCabangProvider;
			}
		}
		
		///<summary>
		/// Gets the TbHargaPulsaProvider instance.
		///</summary>
		public static Bases.TbHargaPulsaProviderBase TbHargaPulsaProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbHargaPulsaProvider;
			}
		}
		
		///<summary>
		/// Gets the TbCustomerProvider instance.
		///</summary>
		public static Bases.TbCustomerProviderBase TbCustomerProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbCustomerProvider;
			}
		}
		
		///<summary>
		/// Gets the TbbotProvider instance.
		///</summary>
		public static Bases.TbbotProviderBase TbbotProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbbotProvider;
			}
		}
		
		///<summary>
		/// Gets the TbHargaProvider instance.
		///</summary>
		public static Bases.TbHargaProviderBase TbHargaProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbHargaProvider;
			}
		}
		
		///<summary>
		/// Gets the TbGajiBayarProvider instance.
		///</summary>
		public static Bases.TbGajiBayarProviderBase TbGajiBayarProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbGajiBayarProvider;
			}
		}
		
		///<summary>
		/// Gets the TbTransaksiLainProvider instance.
		///</summary>
		public static Bases.TbTransaksiLainProviderBase TbTransaksiLainProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbTransaksiLainProvider;
			}
		}
		
		///<summary>
		/// Gets the TbGajiProduksiProvider instance.
		///</summary>
		public static Bases.TbGajiProduksiProviderBase TbGajiProduksiProvider
		{
			get
			{
				LoadProviders();
				return _provider.TbGajiProduksiProvider;
			}
		}
		#endregion
}
	
	#endregion
}
