#region Using Directives
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Configuration.Provider;

using AlneVan.Data;
using AlneVan.Data.Bases;
#endregion

namespace AlneVan.Data.SqlClient
{
	/// <summary>
	/// The <see cref="NetTiersProvider"/> that the configuration names for a SQL database: it
	/// reads its settings from the provider entry and hands out one Sql provider per table, each
	/// built with the same connection string and settings.
	/// </summary>
	public sealed class SqlNetTiersProvider : NetTiersProvider
	{
		#region Private Declarations
		private static object syncRoot = new object();
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlNetTiersProvider"/> class; its settings
		/// come from <see cref="Initialize"/>.
		/// </summary>
		public SqlNetTiersProvider()
		{
		}
		#endregion

		#region Initialize
		/// <summary>
		/// Reads the settings of the provider entry.
		/// </summary>
		/// <param name="name">The name of the provider entry.</param>
		/// <param name="config">The attributes of the provider entry:
		/// <c>connectionString</c>, or <c>connectionStringName</c> naming an entry of the
		/// connectionStrings section (an explicit <c>connectionString</c> wins);
		/// <c>providerInvariantName</c> (default System.Data.SqlClient);
		/// <c>useStoredProcedure</c> (default false: the command text comes from Procedures.xml);
		/// <c>enableEntityTracking</c> (default false);
		/// <c>useEntityFactory</c> (default true) and <c>entityFactoryType</c> (optional, the type
		/// of an IEntityFactory), with which the providers create the entities they read.</param>
		public override void Initialize(string name, NameValueCollection config)
		{
			if (config == null)
			{
				throw new ArgumentNullException("config");
			}

			if (String.IsNullOrEmpty(name))
			{
				name = "SqlNetTiersProvider";
			}

			if (String.IsNullOrEmpty(config["description"]))
			{
				config.Remove("description");
				config.Add("description", "AlneVan Sql provider");
			}

			base.Initialize(name, config);

			// An explicit connection string wins; otherwise the named entry is looked up.
			_connectionString = config["connectionString"];
			if (String.IsNullOrEmpty(_connectionString))
			{
				string connectionStringName = config["connectionStringName"];
				if (String.IsNullOrEmpty(connectionStringName))
				{
					throw new ProviderException("The provider entry '" + name + "' has neither a connectionString nor a connectionStringName attribute.");
				}

				ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[connectionStringName];
				if (settings == null || String.IsNullOrEmpty(settings.ConnectionString))
				{
					throw new ProviderException("The connection string '" + connectionStringName + "' named by the provider entry '" + name + "' is not in the configuration.");
				}
				_connectionString = settings.ConnectionString;
			}

			_providerInvariantName = config["providerInvariantName"];
			if (String.IsNullOrEmpty(_providerInvariantName))
			{
				_providerInvariantName = "System.Data.SqlClient";
			}

			_useStoredProcedure = ReadBoolean(config, "useStoredProcedure", false);
			this.EnableEntityTracking = ReadBoolean(config, "enableEntityTracking", false);
			this.UseEntityFactory = ReadBoolean(config, "useEntityFactory", true);

			string entityFactoryType = config["entityFactoryType"];
			if (!String.IsNullOrEmpty(entityFactoryType))
			{
				this.EntityCreationalFactoryType = Type.GetType(entityFactoryType, true);
			}
		}

		/// <summary>
		/// Reads a true/false attribute, giving <paramref name="defaultValue"/> when it is absent.
		/// </summary>
		private static bool ReadBoolean(NameValueCollection config, string attribute, bool defaultValue)
		{
			string value = config[attribute];
			if (String.IsNullOrEmpty(value))
			{
				return defaultValue;
			}
			return Boolean.Parse(value);
		}
		#endregion

		#region Transactions
		/// <summary>
		/// Gets a value indicating whether this provider supports transactions; it does.
		/// </summary>
		public override bool IsTransactionSupported
		{
			get { return true; }
		}

		/// <summary>
		/// Creates a new <see cref="TransactionManager"/> on this provider's connection string.
		/// </summary>
		/// <returns>A new <see cref="TransactionManager"/>; the caller begins the transaction.</returns>
		public override TransactionManager CreateTransaction()
		{
			return new TransactionManager(this._connectionString);
		}
		#endregion

		#region Table Providers

		private SqlTbPenjualanCabangProvider innerSqlTbPenjualanCabangProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbPenjualanCabang"/> entity, created on first use.
		/// </summary>
		public override TbPenjualanCabangProviderBase TbPenjualanCabangProvider
		{
			get
			{
				if (innerSqlTbPenjualanCabangProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbPenjualanCabangProvider == null)
						{
							this.innerSqlTbPenjualanCabangProvider = new SqlTbPenjualanCabangProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbPenjualanCabangProvider;
			}
		}

		private SqlAdminTypeProvider innerSqlAdminTypeProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.AdminType"/> entity, created on first use.
		/// </summary>
		public override AdminTypeProviderBase AdminTypeProvider
		{
			get
			{
				if (innerSqlAdminTypeProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlAdminTypeProvider == null)
						{
							this.innerSqlAdminTypeProvider = new SqlAdminTypeProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlAdminTypeProvider;
			}
		}

		private SqlTbPenjualanDetilProvider innerSqlTbPenjualanDetilProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbPenjualanDetil"/> entity, created on first use.
		/// </summary>
		public override TbPenjualanDetilProviderBase TbPenjualanDetilProvider
		{
			get
			{
				if (innerSqlTbPenjualanDetilProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbPenjualanDetilProvider == null)
						{
							this.innerSqlTbPenjualanDetilProvider = new SqlTbPenjualanDetilProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbPenjualanDetilProvider;
			}
		}

		private SqlTbPenjualanAntriProvider innerSqlTbPenjualanAntriProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbPenjualanAntri"/> entity, created on first use.
		/// </summary>
		public override TbPenjualanAntriProviderBase TbPenjualanAntriProvider
		{
			get
			{
				if (innerSqlTbPenjualanAntriProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbPenjualanAntriProvider == null)
						{
							this.innerSqlTbPenjualanAntriProvider = new SqlTbPenjualanAntriProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbPenjualanAntriProvider;
			}
		}

		private SqlTbPoProvider innerSqlTbPoProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbPo"/> entity, created on first use.
		/// </summary>
		public override TbPoProviderBase TbPoProvider
		{
			get
			{
				if (innerSqlTbPoProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbPoProvider == null)
						{
							this.innerSqlTbPoProvider = new SqlTbPoProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbPoProvider;
			}
		}

		private SqlTbPenjualanDetilCabangProvider innerSqlTbPenjualanDetilCabangProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbPenjualanDetilCabang"/> entity, created on first use.
		/// </summary>
		public override TbPenjualanDetilCabangProviderBase TbPenjualanDetilCabangProvider
		{
			get
			{
				if (innerSqlTbPenjualanDetilCabangProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbPenjualanDetilCabangProvider == null)
						{
							this.innerSqlTbPenjualanDetilCabangProvider = new SqlTbPenjualanDetilCabangProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbPenjualanDetilCabangProvider;
			}
		}

		private SqlTbPenjualanProvider innerSqlTbPenjualanProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbPenjualan"/> entity, created on first use.
		/// </summary>
		public override TbPenjualanProviderBase TbPenjualanProvider
		{
			get
			{
				if (innerSqlTbPenjualanProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbPenjualanProvider == null)
						{
							this.innerSqlTbPenjualanProvider = new SqlTbPenjualanProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbPenjualanProvider;
			}
		}

		private SqlTbPiutangProvider innerSqlTbPiutangProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbPiutang"/> entity, created on first use.
		/// </summary>
		public override TbPiutangProviderBase TbPiutangProvider
		{
			get
			{
				if (innerSqlTbPiutangProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbPiutangProvider == null)
						{
							this.innerSqlTbPiutangProvider = new SqlTbPiutangProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbPiutangProvider;
			}
		}

		private SqlTbMutasiProvider innerSqlTbMutasiProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbMutasi"/> entity, created on first use.
		/// </summary>
		public override TbMutasiProviderBase TbMutasiProvider
		{
			get
			{
				if (innerSqlTbMutasiProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbMutasiProvider == null)
						{
							this.innerSqlTbMutasiProvider = new SqlTbMutasiProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbMutasiProvider;
			}
		}

		private SqlTbPembelianDetilCabangProvider innerSqlTbPembelianDetilCabangProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbPembelianDetilCabang"/> entity, created on first use.
		/// </summary>
		public override TbPembelianDetilCabangProviderBase TbPembelianDetilCabangProvider
		{
			get
			{
				if (innerSqlTbPembelianDetilCabangProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbPembelianDetilCabangProvider == null)
						{
							this.innerSqlTbPembelianDetilCabangProvider = new SqlTbPembelianDetilCabangProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbPembelianDetilCabangProvider;
			}
		}

		private SqlTbMutasiCabangProvider innerSqlTbMutasiCabangProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbMutasiCabang"/> entity, created on first use.
		/// </summary>
		public override TbMutasiCabangProviderBase TbMutasiCabangProvider
		{
			get
			{
				if (innerSqlTbMutasiCabangProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbMutasiCabangProvider == null)
						{
							this.innerSqlTbMutasiCabangProvider = new SqlTbMutasiCabangProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbMutasiCabangProvider;
			}
		}

		private SqlUserManagerProvider innerSqlUserManagerProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.UserManager"/> entity, created on first use.
		/// </summary>
		public override UserManagerProviderBase UserManagerProvider
		{
			get
			{
				if (innerSqlUserManagerProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlUserManagerProvider == null)
						{
							this.innerSqlUserManagerProvider = new SqlUserManagerProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlUserManagerProvider;
			}
		}

		private SqlTbPembelianDetilProvider innerSqlTbPembelianDetilProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbPembelianDetil"/> entity, created on first use.
		/// </summary>
		public override TbPembelianDetilProviderBase TbPembelianDetilProvider
		{
			get
			{
				if (innerSqlTbPembelianDetilProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbPembelianDetilProvider == null)
						{
							this.innerSqlTbPembelianDetilProvider = new SqlTbPembelianDetilProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbPembelianDetilProvider;
			}
		}

		private SqlTbPembelianProvider innerSqlTbPembelianProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbPembelian"/> entity, created on first use.
		/// </summary>
		public override TbPembelianProviderBase TbPembelianProvider
		{
			get
			{
				if (innerSqlTbPembelianProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbPembelianProvider == null)
						{
							this.innerSqlTbPembelianProvider = new SqlTbPembelianProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbPembelianProvider;
			}
		}

		private SqlTbPoDetilProvider innerSqlTbPoDetilProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbPoDetil"/> entity, created on first use.
		/// </summary>
		public override TbPoDetilProviderBase TbPoDetilProvider
		{
			get
			{
				if (innerSqlTbPoDetilProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbPoDetilProvider == null)
						{
							this.innerSqlTbPoDetilProvider = new SqlTbPoDetilProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbPoDetilProvider;
			}
		}

		private SqlTbPembelianCabangProvider innerSqlTbPembelianCabangProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbPembelianCabang"/> entity, created on first use.
		/// </summary>
		public override TbPembelianCabangProviderBase TbPembelianCabangProvider
		{
			get
			{
				if (innerSqlTbPembelianCabangProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbPembelianCabangProvider == null)
						{
							this.innerSqlTbPembelianCabangProvider = new SqlTbPembelianCabangProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbPembelianCabangProvider;
			}
		}

		private SqlTbPromoProvider innerSqlTbPromoProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbPromo"/> entity, created on first use.
		/// </summary>
		public override TbPromoProviderBase TbPromoProvider
		{
			get
			{
				if (innerSqlTbPromoProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbPromoProvider == null)
						{
							this.innerSqlTbPromoProvider = new SqlTbPromoProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbPromoProvider;
			}
		}

		private SqlTbSettingGajiProvider innerSqlTbSettingGajiProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbSettingGaji"/> entity, created on first use.
		/// </summary>
		public override TbSettingGajiProviderBase TbSettingGajiProvider
		{
			get
			{
				if (innerSqlTbSettingGajiProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbSettingGajiProvider == null)
						{
							this.innerSqlTbSettingGajiProvider = new SqlTbSettingGajiProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbSettingGajiProvider;
			}
		}

		private SqlTbReturPembelianProvider innerSqlTbReturPembelianProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbReturPembelian"/> entity, created on first use.
		/// </summary>
		public override TbReturPembelianProviderBase TbReturPembelianProvider
		{
			get
			{
				if (innerSqlTbReturPembelianProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbReturPembelianProvider == null)
						{
							this.innerSqlTbReturPembelianProvider = new SqlTbReturPembelianProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbReturPembelianProvider;
			}
		}

		private SqlTbStokProvider innerSqlTbStokProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbStok"/> entity, created on first use.
		/// </summary>
		public override TbStokProviderBase TbStokProvider
		{
			get
			{
				if (innerSqlTbStokProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbStokProvider == null)
						{
							this.innerSqlTbStokProvider = new SqlTbStokProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbStokProvider;
			}
		}

		private SqlTbServerPulsaProvider innerSqlTbServerPulsaProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbServerPulsa"/> entity, created on first use.
		/// </summary>
		public override TbServerPulsaProviderBase TbServerPulsaProvider
		{
			get
			{
				if (innerSqlTbServerPulsaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbServerPulsaProvider == null)
						{
							this.innerSqlTbServerPulsaProvider = new SqlTbServerPulsaProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbServerPulsaProvider;
			}
		}

		private SqlTbTransaksiJualPulsaProvider innerSqlTbTransaksiJualPulsaProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbTransaksiJualPulsa"/> entity, created on first use.
		/// </summary>
		public override TbTransaksiJualPulsaProviderBase TbTransaksiJualPulsaProvider
		{
			get
			{
				if (innerSqlTbTransaksiJualPulsaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbTransaksiJualPulsaProvider == null)
						{
							this.innerSqlTbTransaksiJualPulsaProvider = new SqlTbTransaksiJualPulsaProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbTransaksiJualPulsaProvider;
			}
		}

		private SqlTbStokCabangProvider innerSqlTbStokCabangProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbStokCabang"/> entity, created on first use.
		/// </summary>
		public override TbStokCabangProviderBase TbStokCabangProvider
		{
			get
			{
				if (innerSqlTbStokCabangProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbStokCabangProvider == null)
						{
							this.innerSqlTbStokCabangProvider = new SqlTbStokCabangProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbStokCabangProvider;
			}
		}

		private SqlTbSatuanProvider innerSqlTbSatuanProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbSatuan"/> entity, created on first use.
		/// </summary>
		public override TbSatuanProviderBase TbSatuanProvider
		{
			get
			{
				if (innerSqlTbSatuanProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbSatuanProvider == null)
						{
							this.innerSqlTbSatuanProvider = new SqlTbSatuanProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbSatuanProvider;
			}
		}

		private SqlTbSupplierProvider innerSqlTbSupplierProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbSupplier"/> entity, created on first use.
		/// </summary>
		public override TbSupplierProviderBase TbSupplierProvider
		{
			get
			{
				if (innerSqlTbSupplierProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbSupplierProvider == null)
						{
							this.innerSqlTbSupplierProvider = new SqlTbSupplierProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbSupplierProvider;
			}
		}

		private SqlTbReturPembelianDetilProvider innerSqlTbReturPembelianDetilProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbReturPembelianDetil"/> entity, created on first use.
		/// </summary>
		public override TbReturPembelianDetilProviderBase TbReturPembelianDetilProvider
		{
			get
			{
				if (innerSqlTbReturPembelianDetilProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbReturPembelianDetilProvider == null)
						{
							this.innerSqlTbReturPembelianDetilProvider = new SqlTbReturPembelianDetilProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbReturPembelianDetilProvider;
			}
		}

		private SqlTbReturPenjualanDetilCabangProvider innerSqlTbReturPenjualanDetilCabangProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbReturPenjualanDetilCabang"/> entity, created on first use.
		/// </summary>
		public override TbReturPenjualanDetilCabangProviderBase TbReturPenjualanDetilCabangProvider
		{
			get
			{
				if (innerSqlTbReturPenjualanDetilCabangProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbReturPenjualanDetilCabangProvider == null)
						{
							this.innerSqlTbReturPenjualanDetilCabangProvider = new SqlTbReturPenjualanDetilCabangProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbReturPenjualanDetilCabangProvider;
			}
		}

		private SqlTbReturPembelianDetilCabangProvider innerSqlTbReturPembelianDetilCabangProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbReturPembelianDetilCabang"/> entity, created on first use.
		/// </summary>
		public override TbReturPembelianDetilCabangProviderBase TbReturPembelianDetilCabangProvider
		{
			get
			{
				if (innerSqlTbReturPembelianDetilCabangProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbReturPembelianDetilCabangProvider == null)
						{
							this.innerSqlTbReturPembelianDetilCabangProvider = new SqlTbReturPembelianDetilCabangProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbReturPembelianDetilCabangProvider;
			}
		}

		private SqlTbReturPembelianCabangProvider innerSqlTbReturPembelianCabangProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbReturPembelianCabang"/> entity, created on first use.
		/// </summary>
		public override TbReturPembelianCabangProviderBase TbReturPembelianCabangProvider
		{
			get
			{
				if (innerSqlTbReturPembelianCabangProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbReturPembelianCabangProvider == null)
						{
							this.innerSqlTbReturPembelianCabangProvider = new SqlTbReturPembelianCabangProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbReturPembelianCabangProvider;
			}
		}

		private SqlTbReturPenjualanDetilProvider innerSqlTbReturPenjualanDetilProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbReturPenjualanDetil"/> entity, created on first use.
		/// </summary>
		public override TbReturPenjualanDetilProviderBase TbReturPenjualanDetilProvider
		{
			get
			{
				if (innerSqlTbReturPenjualanDetilProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbReturPenjualanDetilProvider == null)
						{
							this.innerSqlTbReturPenjualanDetilProvider = new SqlTbReturPenjualanDetilProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbReturPenjualanDetilProvider;
			}
		}

		private SqlTbReturPenjualanProvider innerSqlTbReturPenjualanProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbReturPenjualan"/> entity, created on first use.
		/// </summary>
		public override TbReturPenjualanProviderBase TbReturPenjualanProvider
		{
			get
			{
				if (innerSqlTbReturPenjualanProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbReturPenjualanProvider == null)
						{
							this.innerSqlTbReturPenjualanProvider = new SqlTbReturPenjualanProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbReturPenjualanProvider;
			}
		}

		private SqlUserProvider innerSqlUserProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.User"/> entity, created on first use.
		/// </summary>
		public override UserProviderBase UserProvider
		{
			get
			{
				if (innerSqlUserProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlUserProvider == null)
						{
							this.innerSqlUserProvider = new SqlUserProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlUserProvider;
			}
		}

		private SqlTbReturPenjualanCabangProvider innerSqlTbReturPenjualanCabangProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbReturPenjualanCabang"/> entity, created on first use.
		/// </summary>
		public override TbReturPenjualanCabangProviderBase TbReturPenjualanCabangProvider
		{
			get
			{
				if (innerSqlTbReturPenjualanCabangProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbReturPenjualanCabangProvider == null)
						{
							this.innerSqlTbReturPenjualanCabangProvider = new SqlTbReturPenjualanCabangProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbReturPenjualanCabangProvider;
			}
		}

		private SqlTbakNeracaSaldoAwalProvider innerSqlTbakNeracaSaldoAwalProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbakNeracaSaldoAwal"/> entity, created on first use.
		/// </summary>
		public override TbakNeracaSaldoAwalProviderBase TbakNeracaSaldoAwalProvider
		{
			get
			{
				if (innerSqlTbakNeracaSaldoAwalProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbakNeracaSaldoAwalProvider == null)
						{
							this.innerSqlTbakNeracaSaldoAwalProvider = new SqlTbakNeracaSaldoAwalProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbakNeracaSaldoAwalProvider;
			}
		}

		private SqlLogProvider innerSqlLogProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.Log"/> entity, created on first use.
		/// </summary>
		public override LogProviderBase LogProvider
		{
			get
			{
				if (innerSqlLogProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlLogProvider == null)
						{
							this.innerSqlLogProvider = new SqlLogProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlLogProvider;
			}
		}

		private SqlTbakNeracaSaldoPenutupanProvider innerSqlTbakNeracaSaldoPenutupanProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbakNeracaSaldoPenutupan"/> entity, created on first use.
		/// </summary>
		public override TbakNeracaSaldoPenutupanProviderBase TbakNeracaSaldoPenutupanProvider
		{
			get
			{
				if (innerSqlTbakNeracaSaldoPenutupanProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbakNeracaSaldoPenutupanProvider == null)
						{
							this.innerSqlTbakNeracaSaldoPenutupanProvider = new SqlTbakNeracaSaldoPenutupanProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbakNeracaSaldoPenutupanProvider;
			}
		}

		private SqlTbakNeracaSaldoProvider innerSqlTbakNeracaSaldoProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbakNeracaSaldo"/> entity, created on first use.
		/// </summary>
		public override TbakNeracaSaldoProviderBase TbakNeracaSaldoProvider
		{
			get
			{
				if (innerSqlTbakNeracaSaldoProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbakNeracaSaldoProvider == null)
						{
							this.innerSqlTbakNeracaSaldoProvider = new SqlTbakNeracaSaldoProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbakNeracaSaldoProvider;
			}
		}

		private SqlTbBankProvider innerSqlTbBankProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbBank"/> entity, created on first use.
		/// </summary>
		public override TbBankProviderBase TbBankProvider
		{
			get
			{
				if (innerSqlTbBankProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbBankProvider == null)
						{
							this.innerSqlTbBankProvider = new SqlTbBankProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbBankProvider;
			}
		}

		private SqlTbakSettingJurnalProvider innerSqlTbakSettingJurnalProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbakSettingJurnal"/> entity, created on first use.
		/// </summary>
		public override TbakSettingJurnalProviderBase TbakSettingJurnalProvider
		{
			get
			{
				if (innerSqlTbakSettingJurnalProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbakSettingJurnalProvider == null)
						{
							this.innerSqlTbakSettingJurnalProvider = new SqlTbakSettingJurnalProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbakSettingJurnalProvider;
			}
		}

		private SqlTbakNeracaLajurProvider innerSqlTbakNeracaLajurProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbakNeracaLajur"/> entity, created on first use.
		/// </summary>
		public override TbakNeracaLajurProviderBase TbakNeracaLajurProvider
		{
			get
			{
				if (innerSqlTbakNeracaLajurProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbakNeracaLajurProvider == null)
						{
							this.innerSqlTbakNeracaLajurProvider = new SqlTbakNeracaLajurProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbakNeracaLajurProvider;
			}
		}

		private SqlTbakSubKatCoaProvider innerSqlTbakSubKatCoaProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbakSubKatCoa"/> entity, created on first use.
		/// </summary>
		public override TbakSubKatCoaProviderBase TbakSubKatCoaProvider
		{
			get
			{
				if (innerSqlTbakSubKatCoaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbakSubKatCoaProvider == null)
						{
							this.innerSqlTbakSubKatCoaProvider = new SqlTbakSubKatCoaProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbakSubKatCoaProvider;
			}
		}

		private SqlTbakBarangProvider innerSqlTbakBarangProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbakBarang"/> entity, created on first use.
		/// </summary>
		public override TbakBarangProviderBase TbakBarangProvider
		{
			get
			{
				if (innerSqlTbakBarangProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbakBarangProvider == null)
						{
							this.innerSqlTbakBarangProvider = new SqlTbakBarangProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbakBarangProvider;
			}
		}

		private SqlTbakLabaRugiProvider innerSqlTbakLabaRugiProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbakLabaRugi"/> entity, created on first use.
		/// </summary>
		public override TbakLabaRugiProviderBase TbakLabaRugiProvider
		{
			get
			{
				if (innerSqlTbakLabaRugiProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbakLabaRugiProvider == null)
						{
							this.innerSqlTbakLabaRugiProvider = new SqlTbakLabaRugiProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbakLabaRugiProvider;
			}
		}

		private SqlTbakCoaProvider innerSqlTbakCoaProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbakCoa"/> entity, created on first use.
		/// </summary>
		public override TbakCoaProviderBase TbakCoaProvider
		{
			get
			{
				if (innerSqlTbakCoaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbakCoaProvider == null)
						{
							this.innerSqlTbakCoaProvider = new SqlTbakCoaProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbakCoaProvider;
			}
		}

		private SqlProfilPerusahaanProvider innerSqlProfilPerusahaanProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.ProfilPerusahaan"/> entity, created on first use.
		/// </summary>
		public override ProfilPerusahaanProviderBase ProfilPerusahaanProvider
		{
			get
			{
				if (innerSqlProfilPerusahaanProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlProfilPerusahaanProvider == null)
						{
							this.innerSqlProfilPerusahaanProvider = new SqlProfilPerusahaanProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlProfilPerusahaanProvider;
			}
		}

		private SqlTbakKatCoaProvider innerSqlTbakKatCoaProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbakKatCoa"/> entity, created on first use.
		/// </summary>
		public override TbakKatCoaProviderBase TbakKatCoaProvider
		{
			get
			{
				if (innerSqlTbakKatCoaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbakKatCoaProvider == null)
						{
							this.innerSqlTbakKatCoaProvider = new SqlTbakKatCoaProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbakKatCoaProvider;
			}
		}

		private SqlTbakJurnalProvider innerSqlTbakJurnalProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbakJurnal"/> entity, created on first use.
		/// </summary>
		public override TbakJurnalProviderBase TbakJurnalProvider
		{
			get
			{
				if (innerSqlTbakJurnalProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbakJurnalProvider == null)
						{
							this.innerSqlTbakJurnalProvider = new SqlTbakJurnalProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbakJurnalProvider;
			}
		}

		private SqlTbBarangProvider innerSqlTbBarangProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbBarang"/> entity, created on first use.
		/// </summary>
		public override TbBarangProviderBase TbBarangProvider
		{
			get
			{
				if (innerSqlTbBarangProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbBarangProvider == null)
						{
							this.innerSqlTbBarangProvider = new SqlTbBarangProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbBarangProvider;
			}
		}

		private SqlTbakJurnalPenyesuaianProvider innerSqlTbakJurnalPenyesuaianProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbakJurnalPenyesuaian"/> entity, created on first use.
		/// </summary>
		public override TbakJurnalPenyesuaianProviderBase TbakJurnalPenyesuaianProvider
		{
			get
			{
				if (innerSqlTbakJurnalPenyesuaianProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbakJurnalPenyesuaianProvider == null)
						{
							this.innerSqlTbakJurnalPenyesuaianProvider = new SqlTbakJurnalPenyesuaianProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbakJurnalPenyesuaianProvider;
			}
		}

		private SqlTbBarangDetilProvider innerSqlTbBarangDetilProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbBarangDetil"/> entity, created on first use.
		/// </summary>
		public override TbBarangDetilProviderBase TbBarangDetilProvider
		{
			get
			{
				if (innerSqlTbBarangDetilProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbBarangDetilProvider == null)
						{
							this.innerSqlTbBarangDetilProvider = new SqlTbBarangDetilProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbBarangDetilProvider;
			}
		}

		private SqlTbJenisKasProvider innerSqlTbJenisKasProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbJenisKas"/> entity, created on first use.
		/// </summary>
		public override TbJenisKasProviderBase TbJenisKasProvider
		{
			get
			{
				if (innerSqlTbJenisKasProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbJenisKasProvider == null)
						{
							this.innerSqlTbJenisKasProvider = new SqlTbJenisKasProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbJenisKasProvider;
			}
		}

		private SqlTbBarangProduksiProvider innerSqlTbBarangProduksiProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbBarangProduksi"/> entity, created on first use.
		/// </summary>
		public override TbBarangProduksiProviderBase TbBarangProduksiProvider
		{
			get
			{
				if (innerSqlTbBarangProduksiProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbBarangProduksiProvider == null)
						{
							this.innerSqlTbBarangProduksiProvider = new SqlTbBarangProduksiProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbBarangProduksiProvider;
			}
		}

		private SqlTbKaryawanProvider innerSqlTbKaryawanProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbKaryawan"/> entity, created on first use.
		/// </summary>
		public override TbKaryawanProviderBase TbKaryawanProvider
		{
			get
			{
				if (innerSqlTbKaryawanProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbKaryawanProvider == null)
						{
							this.innerSqlTbKaryawanProvider = new SqlTbKaryawanProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbKaryawanProvider;
			}
		}

		private SqlTbidGeneratorProvider innerSqlTbidGeneratorProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbidGenerator"/> entity, created on first use.
		/// </summary>
		public override TbidGeneratorProviderBase TbidGeneratorProvider
		{
			get
			{
				if (innerSqlTbidGeneratorProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbidGeneratorProvider == null)
						{
							this.innerSqlTbidGeneratorProvider = new SqlTbidGeneratorProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbidGeneratorProvider;
			}
		}

		private SqlTbKategoriProvider innerSqlTbKategoriProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbKategori"/> entity, created on first use.
		/// </summary>
		public override TbKategoriProviderBase TbKategoriProvider
		{
			get
			{
				if (innerSqlTbKategoriProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbKategoriProvider == null)
						{
							this.innerSqlTbKategoriProvider = new SqlTbKategoriProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbKategoriProvider;
			}
		}

		private SqlTbKasProvider innerSqlTbKasProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbKas"/> entity, created on first use.
		/// </summary>
		public override TbKasProviderBase TbKasProvider
		{
			get
			{
				if (innerSqlTbKasProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbKasProvider == null)
						{
							this.innerSqlTbKasProvider = new SqlTbKasProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbKasProvider;
			}
		}

		private SqlTbHutangProvider innerSqlTbHutangProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbHutang"/> entity, created on first use.
		/// </summary>
		public override TbHutangProviderBase TbHutangProvider
		{
			get
			{
				if (innerSqlTbHutangProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbHutangProvider == null)
						{
							this.innerSqlTbHutangProvider = new SqlTbHutangProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbHutangProvider;
			}
		}

		private SqlTbKasDiBankProvider innerSqlTbKasDiBankProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbKasDiBank"/> entity, created on first use.
		/// </summary>
		public override TbKasDiBankProviderBase TbKasDiBankProvider
		{
			get
			{
				if (innerSqlTbKasDiBankProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbKasDiBankProvider == null)
						{
							this.innerSqlTbKasDiBankProvider = new SqlTbKasDiBankProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbKasDiBankProvider;
			}
		}

		private SqlTbCabangProvider innerSqlTbCabangProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbCabang"/> entity, created on first use.
		/// </summary>
		public override TbCabangProviderBase TbCabangProvider
		{
			get
			{
				if (innerSqlTbCabangProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbCabangProvider == null)
						{
							this.innerSqlTbCabangProvider = new SqlTbCabangProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbCabangProvider;
			}
		}

		private SqlTbHargaPulsaProvider innerSqlTbHargaPulsaProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbHargaPulsa"/> entity, created on first use.
		/// </summary>
		public override TbHargaPulsaProviderBase TbHargaPulsaProvider
		{
			get
			{
				if (innerSqlTbHargaPulsaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbHargaPulsaProvider == null)
						{
							this.innerSqlTbHargaPulsaProvider = new SqlTbHargaPulsaProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbHargaPulsaProvider;
			}
		}

		private SqlTbCustomerProvider innerSqlTbCustomerProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbCustomer"/> entity, created on first use.
		/// </summary>
		public override TbCustomerProviderBase TbCustomerProvider
		{
			get
			{
				if (innerSqlTbCustomerProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbCustomerProvider == null)
						{
							this.innerSqlTbCustomerProvider = new SqlTbCustomerProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbCustomerProvider;
			}
		}

		private SqlTbbotProvider innerSqlTbbotProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.Tbbot"/> entity, created on first use.
		/// </summary>
		public override TbbotProviderBase TbbotProvider
		{
			get
			{
				if (innerSqlTbbotProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbbotProvider == null)
						{
							this.innerSqlTbbotProvider = new SqlTbbotProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbbotProvider;
			}
		}

		private SqlTbHargaProvider innerSqlTbHargaProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbHarga"/> entity, created on first use.
		/// </summary>
		public override TbHargaProviderBase TbHargaProvider
		{
			get
			{
				if (innerSqlTbHargaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbHargaProvider == null)
						{
							this.innerSqlTbHargaProvider = new SqlTbHargaProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbHargaProvider;
			}
		}

		private SqlTbGajiBayarProvider innerSqlTbGajiBayarProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbGajiBayar"/> entity, created on first use.
		/// </summary>
		public override TbGajiBayarProviderBase TbGajiBayarProvider
		{
			get
			{
				if (innerSqlTbGajiBayarProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbGajiBayarProvider == null)
						{
							this.innerSqlTbGajiBayarProvider = new SqlTbGajiBayarProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbGajiBayarProvider;
			}
		}

		private SqlTbTransaksiLainProvider innerSqlTbTransaksiLainProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbTransaksiLain"/> entity, created on first use.
		/// </summary>
		public override TbTransaksiLainProviderBase TbTransaksiLainProvider
		{
			get
			{
				if (innerSqlTbTransaksiLainProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbTransaksiLainProvider == null)
						{
							this.innerSqlTbTransaksiLainProvider = new SqlTbTransaksiLainProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbTransaksiLainProvider;
			}
		}

		private SqlTbGajiProduksiProvider innerSqlTbGajiProduksiProvider;

		/// <summary>
		/// Gets the provider of the <see cref="AlneVan.Entities.TbGajiProduksi"/> entity, created on first use.
		/// </summary>
		public override TbGajiProduksiProviderBase TbGajiProduksiProvider
		{
			get
			{
				if (innerSqlTbGajiProduksiProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTbGajiProduksiProvider == null)
						{
							this.innerSqlTbGajiProduksiProvider = new SqlTbGajiProduksiProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}
				return innerSqlTbGajiProduksiProvider;
			}
		}
		#endregion
	}
}
