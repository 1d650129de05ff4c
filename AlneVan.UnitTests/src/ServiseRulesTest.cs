using System;
using NUnit.Framework;
using AlneVan.Data;
using AlneVan.Entities;
using AlneVan.Servise;

namespace AlneVan.UnitTests
{
	/// <summary>
	/// The services' rules: the calls of one connection scope stand or fall together, a save
	/// of a changed entity updates it, and invalid entities are refused with the broken rules'
	/// text. Every row a test writes is deleted again before it ends.
	/// </summary>
	[TestFixture]
	public class ServiseRulesTest
	{
		/// <summary>
		/// Calls made in a scope run in its transaction: they see their rows, other connections
		/// do not until Complete, after which all of them are saved.
		/// </summary>
		[Test]
		public void ConnectionScope_Completed_CommitsAllCalls()
		{
			TbBank bank = NewBank("UT-SCOPE-COMMIT");
			TbKategori kategori = NewKategori("UT-SCOPE-COMMIT");
			try
			{
				using (ConnectionScope scope = ConnectionScope.CreateTransaction())
				{
					Assert.IsTrue(new TbBankService().Insert(bank), "TbBank insert");
					Assert.IsTrue(new TbKategoriService().Insert(kategori), "TbKategori insert");
					Assert.IsNotNull(new TbBankService().GetByBank(bank.Bank), "Scope does not see its own row");
					Assert.IsNull(DataRepository.TbBankProvider.GetByBank(bank.Bank), "Row seen outside the scope before Complete");
					Assert.IsTrue(scope.Complete(), "Complete");
				}
				Assert.IsFalse(ConnectionScope.Current.HasTransaction, "Disposed scope still current");
				Assert.IsNotNull(DataRepository.TbBankProvider.GetByBank(bank.Bank), "TbBank not committed");
				Assert.IsNotNull(DataRepository.TbKategoriProvider.GetByKategori(kategori.Kategori), "TbKategori not committed");
			}
			finally
			{
				DataRepository.TbBankProvider.Delete(null, bank);
				DataRepository.TbKategoriProvider.Delete(null, kategori);
			}
		}

		/// <summary>
		/// A scope disposed without Complete rolls back every call made in it; a call that fails
		/// in a scope rolls the scope back, rethrows, and Complete then reports false.
		/// </summary>
		[Test]
		public void ConnectionScope_NotCompletedOrFailed_RollsBackAllCalls()
		{
			TbBank bank = NewBank("UT-SCOPE-ROLLBACK");
			TbKategori kategori = NewKategori("UT-SCOPE-ROLLBACK");
			try
			{
				ConnectionScope notCompleted;
				using (notCompleted = ConnectionScope.CreateTransaction())
				{
					Assert.IsTrue(new TbBankService().Insert(bank), "TbBank insert");
					Assert.IsTrue(new TbKategoriService().Insert(kategori), "TbKategori insert");
				}
				Assert.IsFalse(notCompleted.HasTransaction, "Transaction left open by Dispose");
				Assert.IsNull(DataRepository.TbBankProvider.GetByBank(bank.Bank), "TbBank kept without Complete");
				Assert.IsNull(DataRepository.TbKategoriProvider.GetByKategori(kategori.Kategori), "TbKategori kept without Complete");

				using (ConnectionScope scope = ConnectionScope.CreateTransaction())
				{
					Assert.IsTrue(new TbBankService().Insert(NewBank(bank.Bank)), "TbBank insert");
					Assert.Catch(delegate { new TbBankService().Insert(NewBank(bank.Bank)); }, "Duplicate key accepted");
					Assert.IsFalse(scope.Complete(), "Complete after a failed call");
				}
				Assert.IsNull(DataRepository.TbBankProvider.GetByBank(bank.Bank), "Row of a failed scope kept");
			}
			finally
			{
				DataRepository.TbBankProvider.Delete(null, bank);
				DataRepository.TbKategoriProvider.Delete(null, kategori);
			}
		}

		/// <summary>
		/// A scope opened inside another has its own transaction: disposed without Complete it
		/// rolls back only its own calls, and the outer scope is current again for the calls
		/// after it, which the outer Complete saves.
		/// </summary>
		[Test]
		public void ConnectionScope_Nested_RollsBackInnerOnly_AndRestoresOuter()
		{
			TbBank outerBank = NewBank("UT-SCOPE-OUTER");
			TbBank innerBank = NewBank("UT-SCOPE-INNER");
			TbKategori kategori = NewKategori("UT-SCOPE-OUTER");
			try
			{
				using (ConnectionScope outer = ConnectionScope.CreateTransaction())
				{
					Assert.IsTrue(new TbBankService().Insert(outerBank), "Outer insert");
					using (ConnectionScope.CreateTransaction())
						Assert.IsTrue(new TbBankService().Insert(innerBank), "Inner insert");
					Assert.AreSame(outer, ConnectionScope.Current, "Outer scope not current after the inner one");
					Assert.IsTrue(new TbKategoriService().Insert(kategori), "Insert after the inner scope");
					Assert.IsTrue(outer.Complete(), "Outer Complete");
				}
				Assert.IsNotNull(DataRepository.TbBankProvider.GetByBank(outerBank.Bank), "Outer row not committed");
				Assert.IsNotNull(DataRepository.TbKategoriProvider.GetByKategori(kategori.Kategori), "Row after the inner scope not committed");
				Assert.IsNull(DataRepository.TbBankProvider.GetByBank(innerBank.Bank), "Inner row kept without its Complete");
			}
			finally
			{
				DataRepository.TbBankProvider.Delete(null, outerBank);
				DataRepository.TbBankProvider.Delete(null, innerBank);
				DataRepository.TbKategoriProvider.Delete(null, kategori);
			}
		}

		/// <summary>
		/// The service's Save inserts a new entity and updates it once changed, returning the
		/// same, accepted instance.
		/// </summary>
		[Test]
		public void ServiceSave_ChangedEntity_IsUpdated()
		{
			TbPembelianDetilService service = new TbPembelianDetilService();
			TbPembelianDetil detil = NewDetil("UT-SVC-SAVE", "awal");
			try
			{
				service.Save(detil);
				detil.Keterangan = "ubah";
				detil.Jumlah = 3m;
				Assert.AreEqual(EntityState.Changed, detil.EntityState);

				TbPembelianDetil saved = service.Save(detil);
				Assert.AreSame(detil, saved, "Save returned another instance");
				Assert.AreEqual(EntityState.Unchanged, saved.EntityState, "State after Save");
				TbPembelianDetil read = DataRepository.TbPembelianDetilProvider.GetByIdDetil(detil.IdDetil);
				Assert.AreEqual("ubah", read.Keterangan, "Changed text not written");
				Assert.AreEqual(3m, read.Jumlah, "Changed number not written");
			}
			finally
			{
				DataRepository.TbPembelianDetilProvider.Delete(null, detil.IdDetil);
			}
		}

		/// <summary>
		/// Insert, Update and Save of an invalid entity, and Insert of a list holding one, are
		/// refused with the rule's text in the message, and nothing of the list is written.
		/// </summary>
		[Test]
		public void Service_InvalidEntity_RefusedWithRuleText()
		{
			TbPembelianDetilService service = new TbPembelianDetilService();
			TbPembelianDetil invalid = NewDetil(null, "x");

			StringAssert.Contains("Id Detil is required.", Assert.Throws<EntityNotValidException>(delegate { service.Insert(invalid); }).Message, "Insert");
			StringAssert.Contains("Id Detil is required.", Assert.Throws<EntityNotValidException>(delegate { service.Update(invalid); }).Message, "Update");
			invalid.Keterangan = new string('K', 51);
			invalid.IdDetil = "UT-SVC-INVALID";
			StringAssert.Contains("Keterangan can not be longer than 50 characters.", Assert.Throws<EntityNotValidException>(delegate { service.Save(invalid); }).Message, "Save");

			TList<TbPembelianDetil> list = new TList<TbPembelianDetil>();
			list.Add(NewDetil("UT-SVC-VALID", "ok"));
			list.Add(invalid);
			try
			{
				EntityNotValidException error = Assert.Throws<EntityNotValidException>(delegate { service.Insert(list); });
				StringAssert.Contains("Keterangan can not be longer than 50 characters.", error.Message, "List insert");
				Assert.IsNull(DataRepository.TbPembelianDetilProvider.GetByIdDetil("UT-SVC-VALID"), "Valid entity of a refused list written");
			}
			finally
			{
				DataRepository.TbPembelianDetilProvider.Delete(null, "UT-SVC-VALID");
			}
		}

		/// <summary>
		/// The service's Find hands the filter, the sort columns and the page on to the provider,
		/// and so does its GetPaged with a where and order string; both give the total count. No
		/// sort columns means no sorting.
		/// </summary>
		[Test]
		public void ServiceFindAndGetPaged_PassFilterSortAndPage()
		{
			TbKategoriService service = new TbKategoriService();
			string[] names = { "UT-SF-A", "UT-SF-B", "UT-SF-C" };
			try
			{
				foreach (string name in names)
					Assert.IsTrue(DataRepository.TbKategoriProvider.Insert(NewKategori(name)), "Insert " + name);
				TbKategoriQuery query = new TbKategoriQuery(false, false);
				foreach (string name in names)
					query.Append(TbKategoriColumn.Kategori, name);
				SqlSortBuilder<TbKategoriColumn> sort = new SqlSortBuilder<TbKategoriColumn>();
				sort.AppendSortParameter(TbKategoriColumn.Kategori, "DESC");

				int count;
				TList<TbKategori> rows = service.Find(query, sort, 1, 2, out count);
				Assert.AreEqual(1, rows.Count, "Rows on the second page");
				Assert.AreEqual("UT-SF-A", rows[0].Kategori, "Find order or page");
				Assert.AreEqual(3, count, "Find count");
				Assert.AreEqual(3, service.Find(query, (ISortColumnCollection)null, 0, 10, out count).Count, "Find without sort columns");

				rows = service.GetPaged("Kategori LIKE 'UT-SF-%'", "Kategori DESC", 0, 2, out count);
				Assert.AreEqual("UT-SF-C", rows[0].Kategori, "GetPaged order");
				Assert.AreEqual(2, rows.Count, "GetPaged page length");
				Assert.AreEqual(3, count, "GetPaged count");
			}
			finally
			{
				foreach (string name in names)
					DataRepository.TbKategoriProvider.Delete(null, NewKategori(name));
			}
		}

		/// <summary>
		/// GetErrorsFromList gives one line for each invalid entity, holding its broken rule, and
		/// nothing for a list of valid entities.
		/// </summary>
		[Test]
		public void GetErrorsFromList_ListsOnlyInvalidEntities()
		{
			TList<TbPembelianDetil> list = new TList<TbPembelianDetil>();
			list.Add(NewDetil("UT-DU-1", "ok"));
			list.Add(NewDetil(null, "ok"));
			list.Add(NewDetil("UT-DU-3", new string('K', 51)));

			string[] lines = DomainUtil.GetErrorsFromList(list).Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
			Assert.AreEqual(2, lines.Length, "Lines: " + string.Join("|", lines));
			Assert.AreEqual("Id Detil is required.", lines[0]);
			Assert.AreEqual("Keterangan can not be longer than 50 characters.", lines[1]);

			list.RemoveAt(2);
			list.RemoveAt(1);
			Assert.AreEqual(string.Empty, DomainUtil.GetErrorsFromList(list), "Errors of a valid list");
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

		static TbPembelianDetil NewDetil(string idDetil, string keterangan)
		{
			TbPembelianDetil detil = new TbPembelianDetil();
			detil.IdDetil = idDetil;
			detil.Keterangan = keterangan;
			return detil;
		}
	}
}
