#region Using Directives
using System;
#endregion

namespace AlneVan.Data.Bases
{
	/// <summary>
	/// The base class of a data provider named in the netTiersService configuration section:
	/// it hands out one provider per table, creates transactions (through
	/// <see cref="NetTiersProviderBase"/>), and holds the settings that the providers' Fill
	/// methods read. DataRepository loads the configured one as its default.
	/// </summary>
	public abstract class NetTiersProvider : NetTiersProviderBase
	{
		#region Private Declarations
		private bool _enableEntityTracking;
		private bool _useEntityFactory;
		private Type _entityCreationalFactoryType;
		private LoadPolicy _currentLoadPolicy = LoadPolicy.PreserveChanges;
		#endregion

		#region Settings
		/// <summary>
		/// Gets or sets whether loaded entities are tracked, so that a row read twice yields the
		/// same instance; the providers stop tracking an entity they delete or update.
		/// </summary>
		public virtual bool EnableEntityTracking
		{
			get { return _enableEntityTracking; }
			set { _enableEntityTracking = value; }
		}

		/// <summary>
		/// Gets or sets whether the Fill methods create entities through the entity factory
		/// (and find tracked ones) instead of with their constructors.
		/// </summary>
		public virtual bool UseEntityFactory
		{
			get { return _useEntityFactory; }
			set { _useEntityFactory = value; }
		}

		/// <summary>
		/// Gets or sets the type of the entity factory used when <see cref="UseEntityFactory"/>
		/// is true.
		/// </summary>
		public virtual Type EntityCreationalFactoryType
		{
			get { return _entityCreationalFactoryType; }
			set { _entityCreationalFactoryType = value; }
		}

		/// <summary>
		/// Gets or sets whether rows loaded again overwrite tracked entities with unsaved
		/// changes; <see cref="LoadPolicy.PreserveChanges"/> unless set.
		/// </summary>
		public virtual LoadPolicy CurrentLoadPolicy
		{
			get { return _currentLoadPolicy; }
			set { _currentLoadPolicy = value; }
		}
		#endregion

		#region Table Providers
		/// <summary>
		/// Gets the provider of the TbPenjualanCabang table.
		/// </summary>
		public abstract TbPenjualanCabangProviderBase TbPenjualanCabangProvider { get; }

		/// <summary>
		/// Gets the provider of the AdminType table.
		/// </summary>
		public abstract AdminTypeProviderBase AdminTypeProvider { get; }

		/// <summary>
		/// Gets the provider of the TbPenjualanDetil table.
		/// </summary>
		public abstract TbPenjualanDetilProviderBase TbPenjualanDetilProvider { get; }

		/// <summary>
		/// Gets the provider of the TbPenjualanAntri table.
		/// </summary>
		public abstract TbPenjualanAntriProviderBase TbPenjualanAntriProvider { get; }

		/// <summary>
		/// Gets the provider of the TbPo table.
		/// </summary>
		public abstract TbPoProviderBase TbPoProvider { get; }

		/// <summary>
		/// Gets the provider of the TbPenjualanDetilCabang table.
		/// </summary>
		public abstract TbPenjualanDetilCabangProviderBase TbPenjualanDetilCabangProvider { get; }

		/// <summary>
		/// Gets the provider of the TbPenjualan table.
		/// </summary>
		public abstract TbPenjualanProviderBase TbPenjualanProvider { get; }

		/// <summary>
		/// Gets the provider of the TbPiutang table.
		/// </summary>
		public abstract TbPiutangProviderBase TbPiutangProvider { get; }

		/// <summary>
		/// Gets the provider of the TbMutasi table.
		/// </summary>
		public abstract TbMutasiProviderBase TbMutasiProvider { get; }

		/// <summary>
		/// Gets the provider of the TbPembelianDetilCabang table.
		/// </summary>
		public abstract TbPembelianDetilCabangProviderBase TbPembelianDetilCabangProvider { get; }

		/// <summary>
		/// Gets the provider of the TbMutasiCabang table.
		/// </summary>
		public abstract TbMutasiCabangProviderBase TbMutasiCabangProvider { get; }

		/// <summary>
		/// Gets the provider of the UserManager table.
		/// </summary>
		public abstract UserManagerProviderBase UserManagerProvider { get; }

		/// <summary>
		/// Gets the provider of the TbPembelianDetil table.
		/// </summary>
		public abstract TbPembelianDetilProviderBase TbPembelianDetilProvider { get; }

		/// <summary>
		/// Gets the provider of the TbPembelian table.
		/// </summary>
		public abstract TbPembelianProviderBase TbPembelianProvider { get; }

		/// <summary>
		/// Gets the provider of the TbPoDetil table.
		/// </summary>
		public abstract TbPoDetilProviderBase TbPoDetilProvider { get; }

		/// <summary>
		/// Gets the provider of the TbPembelianCabang table.
		/// </summary>
		public abstract TbPembelianCabangProviderBase TbPembelianCabangProvider { get; }

		/// <summary>
		/// Gets the provider of the TbPromo table.
		/// </summary>
		public abstract TbPromoProviderBase TbPromoProvider { get; }

		/// <summary>
		/// Gets the provider of the TbSettingGaji table.
		/// </summary>
		public abstract TbSettingGajiProviderBase TbSettingGajiProvider { get; }

		/// <summary>
		/// Gets the provider of the TbReturPembelian table.
		/// </summary>
		public abstract TbReturPembelianProviderBase TbReturPembelianProvider { get; }

		/// <summary>
		/// Gets the provider of the TbStok table.
		/// </summary>
		public abstract TbStokProviderBase TbStokProvider { get; }

		/// <summary>
		/// Gets the provider of the TbServerPulsa table.
		/// </summary>
		public abstract TbServerPulsaProviderBase TbServerPulsaProvider { get; }

		/// <summary>
		/// Gets the provider of the TbTransaksiJualPulsa table.
		/// </summary>
		public abstract TbTransaksiJualPulsaProviderBase TbTransaksiJualPulsaProvider { get; }

		/// <summary>
		/// Gets the provider of the TbStokCabang table.
		/// </summary>
		public abstract TbStokCabangProviderBase TbStokCabangProvider { get; }

		/// <summary>
		/// Gets the provider of the TbSatuan table.
		/// </summary>
		public abstract TbSatuanProviderBase TbSatuanProvider { get; }

		/// <summary>
		/// Gets the provider of the TbSupplier table.
		/// </summary>
		public abstract TbSupplierProviderBase TbSupplierProvider { get; }

		/// <summary>
		/// Gets the provider of the TbReturPembelianDetil table.
		/// </summary>
		public abstract TbReturPembelianDetilProviderBase TbReturPembelianDetilProvider { get; }

		/// <summary>
		/// Gets the provider of the TbReturPenjualanDetilCabang table.
		/// </summary>
		public abstract TbReturPenjualanDetilCabangProviderBase TbReturPenjualanDetilCabangProvider { get; }

		/// <summary>
		/// Gets the provider of the TbReturPembelianDetilCabang table.
		/// </summary>
		public abstract TbReturPembelianDetilCabangProviderBase TbReturPembelianDetilCabangProvider { get; }

		/// <summary>
		/// Gets the provider of the TbReturPembelianCabang table.
		/// </summary>
		public abstract TbReturPembelianCabangProviderBase TbReturPembelianCabangProvider { get; }

		/// <summary>
		/// Gets the provider of the TbReturPenjualanDetil table.
		/// </summary>
		public abstract TbReturPenjualanDetilProviderBase TbReturPenjualanDetilProvider { get; }

		/// <summary>
		/// Gets the provider of the TbReturPenjualan table.
		/// </summary>
		public abstract TbReturPenjualanProviderBase TbReturPenjualanProvider { get; }

		/// <summary>
		/// Gets the provider of the User table.
		/// </summary>
		public abstract UserProviderBase UserProvider { get; }

		/// <summary>
		/// Gets the provider of the TbReturPenjualanCabang table.
		/// </summary>
		public abstract TbReturPenjualanCabangProviderBase TbReturPenjualanCabangProvider { get; }

		/// <summary>
		/// Gets the provider of the TbakNeracaSaldoAwal table.
		/// </summary>
		public abstract TbakNeracaSaldoAwalProviderBase TbakNeracaSaldoAwalProvider { get; }

		/// <summary>
		/// Gets the provider of the Log table.
		/// </summary>
		public abstract LogProviderBase LogProvider { get; }

		/// <summary>
		/// Gets the provider of the TbakNeracaSaldoPenutupan table.
		/// </summary>
		public abstract TbakNeracaSaldoPenutupanProviderBase TbakNeracaSaldoPenutupanProvider { get; }

		/// <summary>
		/// Gets the provider of the TbakNeracaSaldo table.
		/// </summary>
		public abstract TbakNeracaSaldoProviderBase TbakNeracaSaldoProvider { get; }

		/// <summary>
		/// Gets the provider of the TbBank table.
		/// </summary>
		public abstract TbBankProviderBase TbBankProvider { get; }

		/// <summary>
		/// Gets the provider of the TbakSettingJurnal table.
		/// </summary>
		public abstract TbakSettingJurnalProviderBase TbakSettingJurnalProvider { get; }

		/// <summary>
		/// Gets the provider of the TbakNeracaLajur table.
		/// </summary>
		public abstract TbakNeracaLajurProviderBase TbakNeracaLajurProvider { get; }

		/// <summary>
		/// Gets the provider of the TbakSubKatCoa table.
		/// </summary>
		public abstract TbakSubKatCoaProviderBase TbakSubKatCoaProvider { get; }

		/// <summary>
		/// Gets the provider of the TbakBarang table.
		/// </summary>
		public abstract TbakBarangProviderBase TbakBarangProvider { get; }

		/// <summary>
		/// Gets the provider of the TbakLabaRugi table.
		/// </summary>
		public abstract TbakLabaRugiProviderBase TbakLabaRugiProvider { get; }

		/// <summary>
		/// Gets the provider of the TbakCoa table.
		/// </summary>
		public abstract TbakCoaProviderBase TbakCoaProvider { get; }

		/// <summary>
		/// Gets the provider of the ProfilPerusahaan table.
		/// </summary>
		public abstract ProfilPerusahaanProviderBase ProfilPerusahaanProvider { get; }

		/// <summary>
		/// Gets the provider of the TbakKatCoa table.
		/// </summary>
		public abstract TbakKatCoaProviderBase TbakKatCoaProvider { get; }

		/// <summary>
		/// Gets the provider of the TbakJurnal table.
		/// </summary>
		public abstract TbakJurnalProviderBase TbakJurnalProvider { get; }

		/// <summary>
		/// Gets the provider of the TbBarang table.
		/// </summary>
		public abstract TbBarangProviderBase TbBarangProvider { get; }

		/// <summary>
		/// Gets the provider of the TbakJurnalPenyesuaian table.
		/// </summary>
		public abstract TbakJurnalPenyesuaianProviderBase TbakJurnalPenyesuaianProvider { get; }

		/// <summary>
		/// Gets the provider of the TbBarangDetil table.
		/// </summary>
		public abstract TbBarangDetilProviderBase TbBarangDetilProvider { get; }

		/// <summary>
		/// Gets the provider of the TbJenisKas table.
		/// </summary>
		public abstract TbJenisKasProviderBase TbJenisKasProvider { get; }

		/// <summary>
		/// Gets the provider of the TbBarangProduksi table.
		/// </summary>
		public abstract TbBarangProduksiProviderBase TbBarangProduksiProvider { get; }

		/// <summary>
		/// Gets the provider of the TbKaryawan table.
		/// </summary>
		public abstract TbKaryawanProviderBase TbKaryawanProvider { get; }

		/// <summary>
		/// Gets the provider of the TbidGenerator table.
		/// </summary>
		public abstract TbidGeneratorProviderBase TbidGeneratorProvider { get; }

		/// <summary>
		/// Gets the provider of the TbKategori table.
		/// </summary>
		public abstract TbKategoriProviderBase TbKategoriProvider { get; }

		/// <summary>
		/// Gets the provider of the TbKas table.
		/// </summary>
		public abstract TbKasProviderBase TbKasProvider { get; }

		/// <summary>
		/// Gets the provider of the TbHutang table.
		/// </summary>
		public abstract TbHutangProviderBase TbHutangProvider { get; }

		/// <summary>
		/// Gets the provider of the TbKasDiBank table.
		/// </summary>
		public abstract TbKasDiBankProviderBase TbKasDiBankProvider { get; }

		/// <summary>
		/// Gets the provider of the TbCabang table.
		/// </summary>
		public abstract TbCabangProviderBase TbCabangProvider { get; }

		/// <summary>
		/// Gets the provider of the TbHargaPulsa table.
		/// </summary>
		public abstract TbHargaPulsaProviderBase TbHargaPulsaProvider { get; }

		/// <summary>
		/// Gets the provider of the TbCustomer table.
		/// </summary>
		public abstract TbCustomerProviderBase TbCustomerProvider { get; }

		/// <summary>
		/// Gets the provider of the Tbbot table.
		/// </summary>
		public abstract TbbotProviderBase TbbotProvider { get; }

		/// <summary>
		/// Gets the provider of the TbHarga table.
		/// </summary>
		public abstract TbHargaProviderBase TbHargaProvider { get; }

		/// <summary>
		/// Gets the provider of the TbGajiBayar table.
		/// </summary>
		public abstract TbGajiBayarProviderBase TbGajiBayarProvider { get; }

		/// <summary>
		/// Gets the provider of the TbTransaksiLain table.
		/// </summary>
		public abstract TbTransaksiLainProviderBase TbTransaksiLainProvider { get; }

		/// <summary>
		/// Gets the provider of the TbGajiProduksi table.
		/// </summary>
		public abstract TbGajiProduksiProviderBase TbGajiProduksiProvider { get; }
		#endregion
	}
}
