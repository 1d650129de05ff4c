using System;
using System.Collections.Generic;
using System.Data;
using NUnit.Framework;
using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;

namespace AlneVan.UnitTests
{
	/// <summary>
	/// The jobs of the data framework: filter and sort builders and the finds that run them,
	/// Save by entity state, the transaction manager and the deep load events. Rows are written
	/// only inside transactions that roll back.
	/// </summary>
	[TestFixture]
	public class DataRulesTest
	{
		/// <summary>
		/// The literal filter made to join with OR quotes text (doubling a quote) and a column
		/// name with a space, writes numbers and IS NULL, and GetPaged with it finds exactly the
		/// matching rows.
		/// </summary>
		[Test]
		public void FilterBuilder_WritesOrQuotesNull_AndGetPagedFindsRows()
		{
			TbTransaksiLainFilters filter = new TbTransaksiLainFilters(false, false);
			filter.Append(TbTransaksiLainColumn.Nama, "O'Neil");
			filter.Append(TbTransaksiLainColumn.Nominal, "20");
			filter.Append(TbTransaksiLainColumn.NamaUser, null);
			Assert.AreEqual("Nama = 'O''Neil' OR nominal = '20' OR \"Nama User\" IS NULL", filter.ToString());

			using (TransactionManager tm = Begin())
			{
				Insert(tm, "UT-FB-1", "O'Neil", 1m, "kasir");
				Insert(tm, "UT-FB-2", "Budi", 20m, "kasir");
				Insert(tm, "UT-FB-3", "Budi", 1m, null);
				Insert(tm, "UT-FB-4", "Budi", 1m, "kasir");
				Insert(tm, "UT-OTHER", "O'Neil", 20m, null);
				int count;
				TList<TbTransaksiLain> rows = DataRepository.TbTransaksiLainProvider.GetPaged(tm, "idtransaksi LIKE 'UT-FB-%' AND (" + filter + ")", "idtransaksi", 0, 10, out count);
				Assert.AreEqual("UT-FB-1,UT-FB-2,UT-FB-3", Ids(rows));
				Assert.AreEqual(3, count, "Total count");
			}
		}

		/// <summary>
		/// The parameterized filter writes placeholders and keeps each value as a parameter of
		/// its column's type; the sort builder writes the order;
		/// Find with both returns the matching rows in that order, a page of them and their total;
		/// a column named by a number is quoted in both.
		/// </summary>
		[Test]
		public void ParameterBuilderAndSort_FindFiltersOrdersAndPages()
		{
			TbTransaksiLainQuery query = new TbTransaksiLainQuery(false, true);
			query.Append(TbTransaksiLainColumn.Nama, "UT-PB");
			query.Append(TbTransaksiLainColumn.Nominal, "10");
			SqlFilterParameterCollection parameters = query.GetParameters();
			Assert.AreEqual("Nama = @Param0 AND nominal = @Param1", parameters.FilterExpression);
			Assert.AreEqual(2, parameters.Count);
			Assert.AreEqual(DbType.AnsiString, parameters[0].DbType);
			Assert.AreEqual(DbType.Decimal, parameters[1].DbType);
			Assert.AreEqual("10", parameters[1].GetValue());

			SqlSortBuilder<TbTransaksiLainColumn> sort = new SqlSortBuilder<TbTransaksiLainColumn>();
			sort.AppendSortParameter(TbTransaksiLainColumn.Nominal, "DESC");
			sort.AppendSortParameter(TbTransaksiLainColumn.Idtransaksi, "DESC");
			Assert.AreEqual("nominal DESC, idtransaksi DESC", sort.ToString());

			using (TransactionManager tm = Begin())
			{
				Insert(tm, "UT-PB-1", "UT-PB", 10m, null);
				Insert(tm, "UT-PB-2", "UT-PB", 10m, null);
				Insert(tm, "UT-PB-3", "UT-PB", 10m, null);
				Insert(tm, "UT-PB-4", "UT-PB", 20m, null);
				int count;
				TList<TbTransaksiLain> rows = DataRepository.TbTransaksiLainProvider.Find(tm, query, sort.ToString(), 0, 10, out count);
				Assert.AreEqual("UT-PB-3,UT-PB-2,UT-PB-1", Ids(rows));
				Assert.AreEqual(3, count, "Total count");

				rows = DataRepository.TbTransaksiLainProvider.Find(tm, query, sort.ToString(), 1, 2, out count);
				Assert.AreEqual("UT-PB-1", Ids(rows), "Second page");
				Assert.AreEqual(3, count, "Total count with paging");
			}

			// A column named by a number (UserManager's "1") is quoted, or SQL reads it as that number.
			ParameterizedSqlFilterBuilder<UserManagerColumn> byNumber = new ParameterizedSqlFilterBuilder<UserManagerColumn>(false, true);
			byNumber.Append(UserManagerColumn.SafeName1, "x");
			SqlSortBuilder<UserManagerColumn> sortByNumber = new SqlSortBuilder<UserManagerColumn>();
			sortByNumber.AppendSortParameter(UserManagerColumn.SafeName1, "ASC");
			Assert.AreEqual("\"1\" = @Param0 / \"1\" ASC", byNumber.GetParameters().FilterExpression + " / " + sortByNumber);
			using (TransactionManager tm = Begin())
			{
				UserManager user = new UserManager();
				user.AdminType = "UT-PB-U";
				user.SafeName1 = "x";
				DataRepository.UserManagerProvider.Insert(tm, user);
				int count;
				TList<UserManager> users = DataRepository.UserManagerProvider.Find(tm, byNumber, sortByNumber.ToString(), 0, 10, out count);
				Assert.AreEqual(1, users.Count, "Rows with \"1\" = 'x'");
				Assert.AreEqual("UT-PB-U", users[0].AdminType);
			}
		}

		/// <summary>
		/// A query made without arguments ignores case, as its constructor's comment says: text
		/// is compared in upper case on both sides, other values as they are; Find runs it.
		/// </summary>
		[Test]
		public void Query_DefaultConstructor_IgnoresCaseOfText()
		{
			TbTransaksiLainQuery query = new TbTransaksiLainQuery();
			query.Append(TbTransaksiLainColumn.Nama, "budi");
			query.Append(TbTransaksiLainColumn.Nominal, "5");
			Assert.AreEqual("UPPER(Nama) = UPPER(@Param0) AND nominal = @Param1", query.GetParameters().FilterExpression);

			using (TransactionManager tm = Begin())
			{
				Insert(tm, "UT-IC-1", "BUDI", 5m, null);
				Insert(tm, "UT-IC-2", "BUDI", 6m, null);
				int count;
				Assert.AreEqual("UT-IC-1", Ids(DataRepository.TbTransaksiLainProvider.Find(tm, query, null, 0, 10, out count)));
			}
		}

		/// <summary>
		/// Save inserts an Added entity, updates a Changed one, deletes a Deleted one and runs no
		/// command for an Unchanged one; the list Save counts the saves.
		/// </summary>
		[Test]
		public void Save_DispatchesByEntityState()
		{
			List<string> commands = new List<string>();
			CommandEventHandler record = delegate(object sender, CommandEventArgs e)
			{
				if (e.CommandName != "GetByIdtransaksi")
					commands.Add(e.CommandName);
			};
			TbTransaksiLainProviderBase provider = DataRepository.TbTransaksiLainProvider;
			provider.DataRequesting += record;
			try
			{
				using (TransactionManager tm = Begin())
				{
					TbTransaksiLain row = NewRow("UT-SAVE-1", "baru", 1m, null);
					Assert.IsTrue(provider.Save(tm, row), "Save of an Added entity");
					Assert.AreEqual(EntityState.Unchanged, row.EntityState, "State after insert");
					Assert.IsTrue(provider.Save(tm, row), "Save of an Unchanged entity");

					row.Nama = "ubah";
					Assert.IsTrue(provider.Save(tm, row), "Save of a Changed entity");
					Assert.AreEqual("ubah", provider.GetByIdtransaksi(tm, "UT-SAVE-1").Nama, "Update not written");

					row.MarkToDelete();
					TList<TbTransaksiLain> list = new TList<TbTransaksiLain>();
					list.Add(row);
					list.Add(NewRow("UT-SAVE-2", "lain", 1m, null));
					Assert.AreEqual(2, provider.Save(tm, list), "Saves counted");
					Assert.IsNull(provider.GetByIdtransaksi(tm, "UT-SAVE-1"), "Deleted entity still there");
					Assert.IsNotNull(provider.GetByIdtransaksi(tm, "UT-SAVE-2"), "Added list entity not inserted");
				}
			}
			finally
			{
				provider.DataRequesting -= record;
			}
			Assert.AreEqual("Insert,Update,Delete,Insert", string.Join(",", commands.ToArray()), "Commands run by Save");
		}

		/// <summary>
		/// A transaction disposed without Commit rolls its rows back; opening a second one, or
		/// committing or rolling back none, is refused.
		/// </summary>
		[Test]
		public void TransactionManager_DisposeRollsBack_AndRefusesWrongCalls()
		{
			using (TransactionManager tm = Begin())
			{
				Insert(tm, "UT-TM-1", "x", 1m, null);
				Assert.IsNotNull(DataRepository.TbTransaksiLainProvider.GetByIdtransaksi(tm, "UT-TM-1"), "Row not seen in its transaction");
				Assert.Throws<InvalidOperationException>(delegate { tm.BeginTransaction(IsolationLevel.ReadCommitted); }, "Second BeginTransaction");
			}
			Assert.IsNull(DataRepository.TbTransaksiLainProvider.GetByIdtransaksi("UT-TM-1"), "Row kept after dispose without commit");

			TransactionManager closed = DataRepository.Provider.CreateTransaction();
			Assert.Throws<InvalidOperationException>(delegate { closed.Commit(); }, "Commit without a transaction");
			Assert.Throws<InvalidOperationException>(delegate { closed.Rollback(); }, "Rollback without a transaction");
		}

		/// <summary>
		/// A DeepLoading handler that cancels stops the deep load of a list before the next
		/// entity, and an entity the session already holds is not loaded twice.
		/// </summary>
		[Test]
		public void DeepLoad_CancelStopsList_AndSessionSkipsRepeats()
		{
			TbTransaksiLainProviderBase provider = DataRepository.TbTransaksiLainProvider;
			int loading = 0;
			bool cancelSecond = true;
			TbTransaksiLainProviderBase.DeepLoadingEventHandler onLoading = delegate(object sender, DeepSessionEventArgs e)
			{
				loading++;
				if (cancelSecond && loading == 2)
					e.Cancel = true;
			};
			provider.DeepLoading += onLoading;
			try
			{
				TList<TbTransaksiLain> list = new TList<TbTransaksiLain>();
				list.Add(NewRow("UT-DL-1", null, null, null));
				list.Add(NewRow("UT-DL-2", null, null, null));
				list.Add(NewRow("UT-DL-3", null, null, null));
				provider.DeepLoad(null, list, false, DeepLoadType.ExcludeChildren);
				Assert.AreEqual(2, loading, "Deep load went on after a cancel");

				loading = 0;
				cancelSecond = false;
				list.Add(list[0]);
				provider.DeepLoad(null, list, false, DeepLoadType.ExcludeChildren);
				Assert.AreEqual(3, loading, "Entity loaded twice in one session");
			}
			finally
			{
				provider.DeepLoading -= onLoading;
			}
		}

		static TransactionManager Begin()
		{
			TransactionManager tm = DataRepository.Provider.CreateTransaction();
			tm.BeginTransaction(IsolationLevel.ReadCommitted);
			return tm;
		}

		static TbTransaksiLain NewRow(string id, string nama, decimal? nominal, string namaUser)
		{
			TbTransaksiLain row = new TbTransaksiLain();
			row.Idtransaksi = id;
			row.Nama = nama;
			row.Nominal = nominal;
			row.NamaUser = namaUser;
			return row;
		}

		static void Insert(TransactionManager tm, string id, string nama, decimal? nominal, string namaUser)
		{
			Assert.IsTrue(DataRepository.TbTransaksiLainProvider.Insert(tm, NewRow(id, nama, nominal, namaUser)), "Insert " + id);
		}

		static string Ids(TList<TbTransaksiLain> rows)
		{
			List<string> ids = new List<string>();
			foreach (TbTransaksiLain row in rows)
				ids.Add(row.Idtransaksi);
			return string.Join(",", ids.ToArray());
		}
	}
}
