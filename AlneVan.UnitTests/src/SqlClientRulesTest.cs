using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration.Provider;
using System.Data;
using System.Data.Common;
using System.Reflection;
using NUnit.Framework;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Data.SqlClient;
using AlneVan.Entities;

namespace AlneVan.UnitTests
{
	/// <summary>
	/// The SQL client provider's own rules: the where-clause Find, GetPaged's page and count,
	/// writes that report whether they hit a row, and the command lookup. Rows are written only
	/// inside transactions that roll back.
	/// </summary>
	[TestFixture]
	public class SqlClientRulesTest
	{
		static TbTransaksiLainProviderBase Provider
		{
			get { return DataRepository.TbTransaksiLainProvider; }
		}

		/// <summary>
		/// A where clause naming a column the table lacks is refused with the part named; one
		/// holding a ';' runs nothing and gives an empty list with count -1.
		/// </summary>
		[Test]
		public void FindWhere_UnknownColumnThrows_ScriptGivesEmpty()
		{
			int count;
			ArgumentException error = Assert.Throws<ArgumentException>(delegate { Provider.Find(null, "Nama = 'x' AND Bogus = 'y'", 0, 10, out count); });
			StringAssert.Contains("bogus = 'y'", error.Message);

			TList<TbTransaksiLain> rows = Provider.Find(null, "Nama = 'x'; DELETE FROM tbtransaksilain", 0, 10, out count);
			Assert.AreEqual(0, rows.Count, "Rows for a where clause with ';'");
			Assert.AreEqual(-1, count, "Count for a where clause with ';'");
		}

		/// <summary>
		/// Conditions joined by AND must all hold, by " OR " any; start and page length cut the
		/// matches while count stays their total; an empty or null where clause matches all rows.
		/// </summary>
		[Test]
		public void FindWhere_AndNarrows_OrWidens_StartPages()
		{
			using (TransactionManager tm = Begin())
			{
				Insert(tm, "UT-FW-A", "Xfw", "J1fw", 1m, null, null);
				Insert(tm, "UT-FW-B", "Xfw", "J2fw", 2m, null, null);
				Insert(tm, "UT-FW-C", "Yfw", "J1fw", 3m, null, null);
				int count;
				Assert.AreEqual("UT-FW-A", Ids(Provider.Find(tm, "Nama = 'Xfw' AND Jenis = 'J1fw'", 0, 10, out count)), "AND");
				Assert.AreEqual(1, count, "AND count");
				Assert.AreEqual("UT-FW-A,UT-FW-B,UT-FW-C", Ids(Provider.Find(tm, "Nama = 'Xfw' OR Jenis = 'J1fw'", 0, 10, out count)), "OR");
				Assert.AreEqual(3, count, "OR count");
				Assert.AreEqual("UT-FW-B", Ids(Provider.Find(tm, "Nama = 'Xfw'", 1, 1, out count)), "Second match only");
				Assert.AreEqual(2, count, "Count with start and page length");
				StringAssert.Contains("UT-FW-A,UT-FW-B,UT-FW-C", Ids(Provider.Find(tm, "", 0, 100, out count)), "Empty where clause");
				StringAssert.Contains("UT-FW-A,UT-FW-B,UT-FW-C", Ids(Provider.Find(tm, null, 0, 100, out count)), "Null where clause");
			}
		}

		/// <summary>
		/// Where-clause values match whatever their case, date and decimal text match the typed
		/// columns, and a column whose name holds a space is matched on that column.
		/// </summary>
		[Test]
		public void FindWhere_MatchesCaseDateDecimalAndSpacedColumn()
		{
			using (TransactionManager tm = Begin())
			{
				Insert(tm, "UT-FV-A", "Nfv", "Jfv", 1500.50m, new DateTime(2026, 3, 1, 10, 30, 0), "Kasirfv");
				Insert(tm, "UT-FV-B", "Nfv", "Jfv", 7m, new DateTime(2026, 3, 2), "Lainfv");
				int count;
				Assert.AreEqual("UT-FV-A", Ids(Provider.Find(tm, "Idtransaksi = 'ut-fv-a'", 0, 10, out count)), "Lower-case key");
				Assert.AreEqual("UT-FV-A", Ids(Provider.Find(tm, "Jenis = 'JFV' AND Tanggal = '2026-03-01 10:30:00'", 0, 10, out count)), "Date");
				Assert.AreEqual("UT-FV-A", Ids(Provider.Find(tm, "Jenis = 'Jfv' AND Nominal = 1500.50", 0, 10, out count)), "Decimal");
				Assert.AreEqual("UT-FV-B", Ids(Provider.Find(tm, "Nama User = 'lainfv'", 0, 10, out count)), "Column with a space");
			}
		}

		/// <summary>
		/// GetPaged filters by the where clause, orders by the order string, returns the page
		/// whose number it is given and the total of matching rows.
		/// </summary>
		[Test]
		public void GetPaged_WhereOrderAndPageOne_GivesSecondPageAndTotal()
		{
			using (TransactionManager tm = Begin())
			{
				Insert(tm, "UT-GP-1", null, "Jgp", null, null, null);
				Insert(tm, "UT-GP-2", null, "Jgp", null, null, null);
				Insert(tm, "UT-GP-3", null, "Jgp", null, null, null);
				Insert(tm, "UT-GP-4", null, "Jother", null, null, null);
				int count;
				TList<TbTransaksiLain> page = Provider.GetPaged(tm, "jenis = 'Jgp'", "idtransaksi DESC", 1, 2, out count);
				Assert.AreEqual("UT-GP-1", Ids(page), "Second page");
				Assert.AreEqual(3, count, "Total count");
			}
		}

		/// <summary>
		/// An update after the key changed moves the row to the new key; an update or delete that
		/// finds no row returns false.
		/// </summary>
		[Test]
		public void UpdateAndDelete_ReportWhetherARowWasHit()
		{
			using (TransactionManager tm = Begin())
			{
				Insert(tm, "UT-UK-OLD", "n", null, null, null, null);
				TbTransaksiLain row = Provider.GetByIdtransaksi(tm, "UT-UK-OLD");
				row.Idtransaksi = "UT-UK-NEW";
				Assert.IsTrue(Provider.Update(tm, row), "Update with a changed key");
				Assert.IsNull(Provider.GetByIdtransaksi(tm, "UT-UK-OLD"), "Old key still there");
				Assert.AreEqual("n", Provider.GetByIdtransaksi(tm, "UT-UK-NEW").Nama, "Row not under the new key");
				Assert.AreEqual("UT-UK-NEW", row.OriginalIdtransaksi, "Original key not moved on");

				TbTransaksiLain missing = new TbTransaksiLain();
				missing.Idtransaksi = "UT-UK-MISSING";
				missing.OriginalIdtransaksi = "UT-UK-MISSING";
				Assert.IsFalse(Provider.Update(tm, missing), "Update of a missing row");
				Assert.IsFalse(Provider.Delete(tm, "UT-UK-MISSING"), "Delete of a missing key");
				Assert.IsTrue(Provider.Delete(tm, "UT-UK-NEW"), "Delete of a present key");
			}
		}

		/// <summary>
		/// An unknown command name is refused with the name in the message; the dynamic find's
		/// command gets "1=1" for an empty filter, the first column for an empty order, the
		/// caller's filter and order otherwise, and its page parameters.
		/// </summary>
		[Test]
		public void GetCommandWrapper_UnknownNameThrows_DynamicFindFillsTemplate()
		{
			Database database = new SqlDatabase(DataRepository.ConnectionStrings["AlneVanConnectionString"].ConnectionString);
			ArgumentException error = Assert.Throws<ArgumentException>(delegate { StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBNoSuchTable_Insert", false); });
			StringAssert.Contains("dbo.TBNoSuchTable_Insert", error.Message);

			DbCommand command = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBTransaksiLain_Find_Dynamic", typeof(TbTransaksiLainColumn), new SqlFilterParameterCollection(), null, 2, 5);
			StringAssert.Contains("WHERE 1=1 ORDER BY idtransaksi", command.CommandText);
			StringAssert.DoesNotContain("{", command.CommandText);
			Assert.AreEqual(2, command.Parameters["@PageIndex"].Value);
			Assert.AreEqual(5, command.Parameters["@PageSize"].Value);

			SqlFilterParameterCollection filter = new SqlFilterParameterCollection();
			filter.FilterExpression = "nominal = @Param0";
			command = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TBTransaksiLain_Find_Dynamic", typeof(TbTransaksiLainColumn), filter, "nominal DESC", 0, 5);
			StringAssert.Contains("WHERE nominal = @Param0 ORDER BY nominal DESC", command.CommandText);
		}

		/// <summary>
		/// Initialize takes an explicit connection string before a named one, refuses an entry
		/// with neither or with a name the configuration lacks, naming it, and reads the flags.
		/// </summary>
		[Test]
		public void ProviderInitialize_ReadsSettings_AndRefusesMissingConnection()
		{
			string connectionString = DataRepository.ConnectionStrings["AlneVanConnectionString"].ConnectionString;
			NameValueCollection settings = new NameValueCollection();
			settings["connectionString"] = connectionString;
			settings["connectionStringName"] = "NoSuchConnection";
			settings["useStoredProcedure"] = "true";
			SqlNetTiersProvider provider = new SqlNetTiersProvider();
			provider.Initialize("UtExplicit", settings);
			using (TransactionManager tm = provider.CreateTransaction())
			{
				tm.BeginTransaction(IsolationLevel.ReadCommitted);
				Assert.IsTrue(tm.IsOpen, "Explicit connection string");
			}
			Assert.IsFalse(provider.EnableEntityTracking, "enableEntityTracking default");

			settings.Remove("connectionString");
			ProviderException error = Assert.Throws<ProviderException>(delegate { new SqlNetTiersProvider().Initialize("UtMissing", settings); });
			StringAssert.Contains("NoSuchConnection", error.Message);

			settings.Remove("connectionStringName");
			Assert.Throws<ProviderException>(delegate { new SqlNetTiersProvider().Initialize("UtNone", settings); });
		}

		/// <summary>
		/// Every table's provider writes each column and reads it back into the same property: an
		/// entity with its own value in every column is inserted, got by its key, updated with
		/// new values, got again and deleted, in a transaction that rolls back.
		/// </summary>
		[Test]
		public void EveryProvider_InsertUpdateGet_KeepEveryColumn()
		{
			List<string> faults = new List<string>();
			MethodInfo roundTrip = typeof(SqlClientRulesTest).GetMethod("RoundTrip", BindingFlags.NonPublic | BindingFlags.Static);
			foreach (PropertyInfo property in typeof(NetTiersProvider).GetProperties())
			{
				Type core = property.PropertyType;
				while (core != null && !(core.IsGenericType && core.GetGenericTypeDefinition() == typeof(EntityProviderBaseCore<,>)))
					core = core.BaseType;
				if (core != null)
					roundTrip.MakeGenericMethod(core.GetGenericArguments()).Invoke(null, new object[] { property.GetValue(DataRepository.Provider, null), faults });
			}
			Assert.IsEmpty(faults, string.Join(Environment.NewLine, faults.ToArray()));
		}

		static void RoundTrip<Entity, EntityKey>(EntityProviderBaseCore<Entity, EntityKey> provider, List<string> faults)
			where Entity : IEntityId<EntityKey>, new()
			where EntityKey : IEntityKey, new()
		{
			Entity entity = new Entity();
			Type columns = typeof(Entity).Assembly.GetType(typeof(Entity).FullName + "Column", true);
			List<PropertyInfo> written = new List<PropertyInfo>(), updated = new List<PropertyInfo>();
			foreach (FieldInfo field in columns.GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				ColumnEnumAttribute column = (ColumnEnumAttribute)Attribute.GetCustomAttribute(field, typeof(ColumnEnumAttribute));
				PropertyInfo property = typeof(Entity).GetProperty(field.Name);
				if (column == null || column.IsIdentity || property == null)
					continue;
				property.SetValue(entity, Sample(property.PropertyType, written.Count + 1), null);
				written.Add(property);
				if (!column.IsPrimaryKey)
					updated.Add(property);
			}
			using (TransactionManager tm = Begin())
			{
				try
				{
					provider.Insert(tm, entity);
					Compare("insert", entity, provider.Get(tm, entity.EntityId, 0, int.MaxValue), written, faults);
					foreach (PropertyInfo property in updated)
						property.SetValue(entity, Sample(property.PropertyType, updated.IndexOf(property) + 50), null);
					provider.Update(tm, entity);
					Compare("update", entity, provider.Get(tm, entity.EntityId, 0, int.MaxValue), written, faults);
					if (!provider.Delete(tm, entity) || provider.Get(tm, entity.EntityId, 0, int.MaxValue) != null)
						faults.Add(typeof(Entity).Name + ": row not deleted");
				}
				catch (Exception e)
				{
					faults.Add(typeof(Entity).Name + ": " + (e.InnerException ?? e).Message);
				}
			}
		}

		static void Compare<Entity>(string step, Entity written, Entity read, List<PropertyInfo> properties, List<string> faults)
		{
			if (read == null)
			{
				faults.Add(typeof(Entity).Name + ": row not found by its key after " + step);
				return;
			}
			foreach (PropertyInfo property in properties)
			{
				object expected = property.GetValue(written, null), actual = property.GetValue(read, null);
				if (!(expected is byte[] ? Convert.ToBase64String((byte[])expected) == Convert.ToBase64String((byte[])actual) : object.Equals(expected, actual)))
					faults.Add(typeof(Entity).Name + "." + property.Name + " after " + step + ": wrote " + expected + ", read " + actual);
			}
		}

		static object Sample(Type type, int n)
		{
			type = Nullable.GetUnderlyingType(type) ?? type;
			if (type == typeof(string)) return "v" + n;
			if (type == typeof(decimal)) return n + 0.25m;
			if (type == typeof(DateTime)) return new DateTime(2026, 1, 1, 8, 0, 0).AddDays(n);
			if (type == typeof(int)) return n;
			if (type == typeof(byte[])) return new byte[] { (byte)n, 7 };
			if (type == typeof(bool)) return n % 2 == 0;
			throw new NotSupportedException(type.Name);
		}

		static TransactionManager Begin()
		{
			TransactionManager tm = DataRepository.Provider.CreateTransaction();
			tm.BeginTransaction(IsolationLevel.ReadCommitted);
			return tm;
		}

		static void Insert(TransactionManager tm, string id, string nama, string jenis, decimal? nominal, DateTime? tanggal, string namaUser)
		{
			TbTransaksiLain row = new TbTransaksiLain();
			row.Idtransaksi = id;
			row.Nama = nama;
			row.Jenis = jenis;
			row.Nominal = nominal;
			row.Tanggal = tanggal;
			row.NamaUser = namaUser;
			Assert.IsTrue(Provider.Insert(tm, row), "Insert " + id);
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
