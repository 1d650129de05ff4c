using System.Collections.Specialized;
using System.Data;
using NUnit.Framework;
using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Data.SqlClient;
using AlneVan.Entities;
using AlneVan.Servise;

namespace AlneVan.UnitTests
{
	/// <summary>
	/// One test for each job of the data layer that the per-table tests do not reach: the
	/// service layer, a transaction over two providers, entity tracking and a provider reached
	/// by connection name. Every row a test writes is deleted again before it ends.
	/// </summary>
	[TestFixture]
	public class DataLayerJobsTest
	{
		/// <summary>
		/// The service saves, finds and deletes a TbBank, and refuses one whose Bank breaks the
		/// 50 character rule before anything reaches the database.
		/// </summary>
		[Test]
		public void Service_SavesFindsDeletes_AndRefusesInvalidEntity()
		{
			TbBankService service = new TbBankService();
			TbBank bank = NewBank("UT-SERVICE");
			try
			{
				Assert.IsTrue(service.Insert(bank), "Insert failed");
				Assert.IsNotNull(service.GetByBank(bank.Bank), "Saved row not found");
				Assert.IsTrue(service.Delete(bank), "Delete failed");
				Assert.IsNull(service.GetByBank(bank.Bank), "Deleted row still found");
			}
			finally
			{
				DataRepository.TbBankProvider.Delete(bank.Bank);
			}

			TbBank invalid = NewBank(new string('B', 51));
			Assert.Throws<EntityNotValidException>(delegate { service.Insert(invalid); });
		}

		/// <summary>
		/// Rows written by two providers in one transaction are there after Commit.
		/// </summary>
		[Test]
		public void Transaction_OverTwoProviders_Commits()
		{
			TbBank bank = NewBank("UT-COMMIT");
			TbKategori kategori = NewKategori("UT-COMMIT");
			TransactionManager tm = DataRepository.Provider.CreateTransaction();
			try
			{
				tm.BeginTransaction(IsolationLevel.ReadCommitted);
				Assert.IsTrue(DataRepository.TbBankProvider.Insert(tm, bank), "TbBank insert failed");
				Assert.IsTrue(DataRepository.TbKategoriProvider.Insert(tm, kategori), "TbKategori insert failed");
				tm.Commit();

				Assert.IsNotNull(DataRepository.TbBankProvider.GetByBank(bank.Bank), "TbBank not committed");
				Assert.IsNotNull(DataRepository.TbKategoriProvider.GetByKategori(kategori.Kategori), "TbKategori not committed");
			}
			finally
			{
				if (tm.IsOpen)
					tm.Rollback();
				DataRepository.TbBankProvider.Delete(null, bank);
				DataRepository.TbKategoriProvider.Delete(null, kategori);
			}
		}

		/// <summary>
		/// Rows written by two providers in one transaction are gone after Rollback.
		/// </summary>
		[Test]
		public void Transaction_OverTwoProviders_RollsBack()
		{
			TbBank bank = NewBank("UT-ROLLBACK");
			TbKategori kategori = NewKategori("UT-ROLLBACK");
			TransactionManager tm = DataRepository.Provider.CreateTransaction();
			try
			{
				tm.BeginTransaction(IsolationLevel.ReadCommitted);
				Assert.IsTrue(DataRepository.TbBankProvider.Insert(tm, bank), "TbBank insert failed");
				Assert.IsTrue(DataRepository.TbKategoriProvider.Insert(tm, kategori), "TbKategori insert failed");
				tm.Rollback();

				Assert.IsNull(DataRepository.TbBankProvider.GetByBank(bank.Bank), "TbBank kept after rollback");
				Assert.IsNull(DataRepository.TbKategoriProvider.GetByKategori(kategori.Kategori), "TbKategori kept after rollback");
			}
			finally
			{
				if (tm.IsOpen)
					tm.Rollback();
				DataRepository.TbBankProvider.Delete(null, bank);
				DataRepository.TbKategoriProvider.Delete(null, kategori);
			}
		}

		/// <summary>
		/// With a default provider whose settings say enableEntityTracking="true", two reads of
		/// one key give the same instance. The configured default is restored afterwards.
		/// </summary>
		[Test]
		public void EntityTracking_TwoReadsOfOneKey_GiveSameInstance()
		{
			NameValueCollection settings = new NameValueCollection();
			settings["connectionStringName"] = "AlneVanConnectionString";
			settings["providerInvariantName"] = "System.Data.SqlClient";
			settings["useStoredProcedure"] = "false";
			settings["enableEntityTracking"] = "true";
			SqlNetTiersProvider tracking = new SqlNetTiersProvider();
			tracking.Initialize("TrackingSqlNetTiersProvider", settings);

			NetTiersProvider configured = DataRepository.Provider;
			TbBank bank = NewBank("UT-TRACKING");
			DataRepository.LoadProvider(tracking, true);
			try
			{
				Assert.IsTrue(DataRepository.TbBankProvider.Insert(null, bank), "Insert failed");
				TbBank first = DataRepository.TbBankProvider.GetByBank(bank.Bank);
				TbBank second = DataRepository.TbBankProvider.GetByBank(bank.Bank);
				Assert.IsNotNull(first, "Row not found");
				Assert.AreSame(first, second, "Two reads of one key gave two instances");
			}
			finally
			{
				DataRepository.TbBankProvider.Delete(null, bank);
				DataRepository.LoadProvider(configured, true);
			}
		}

		/// <summary>
		/// A provider reached through a connection added by name writes to the database that its
		/// connection string names.
		/// </summary>
		[Test]
		public void Connection_AddedByName_GivesWorkingProvider()
		{
			string connectionString = DataRepository.ConnectionStrings["AlneVanConnectionString"].ConnectionString;
			DataRepository.AddConnection("UnitTestConnection", connectionString);
			NetTiersProvider byName = DataRepository.Connections["UnitTestConnection"].Provider;
			TbBank bank = NewBank("UT-CONNECTION");
			try
			{
				Assert.IsTrue(byName.TbBankProvider.Insert(null, bank), "Insert through the named connection failed");
				Assert.IsNotNull(DataRepository.TbBankProvider.GetByBank(bank.Bank), "Row not in the database");
			}
			finally
			{
				DataRepository.TbBankProvider.Delete(null, bank);
			}
		}

		static TbBank NewBank(string name)
		{
			TbBank bank = new TbBank();
			bank.Bank = name;
			return bank;
		}

		static TbKategori NewKategori(string name)
		{
			TbKategori kategori = new TbKategori();
			kategori.Kategori = name;
			return kategori;
		}
	}
}
