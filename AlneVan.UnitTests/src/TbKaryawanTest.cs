/*
 * Runs an NUnit integration suite against the TbKaryawan provider reached through DataRepository.
 * The suite covers insert, paged select, deep load, update, delete, XML serialization of one
 * entity and of a TList, a lookup by Nip, and copy/clone equality. Each public test forwards to a
 * private _Generated helper. Most helpers open their own transaction through CreateTransaction,
 * build a fresh entity with CreateMockInstance and dispose the transaction in a using block. The
 * fields mock and mockCollection are reassigned by each step that uses them rather than read from
 * an earlier step, but temp files link Step_06 to Step_07 and Step_08 to Step_09, and each reader
 * deletes its file, so those pairs must run in order.
 */
#region Using Directives

using System;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using NUnit.Framework;
using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;

#endregion

namespace AlneVan.UnitTests
{
	/// <summary>
	/// Fixture-level setup and teardown only print banners; each step handles its own data and
	/// transaction.
	/// </summary>
	[TestFixture]
	public class TbKaryawanTest
	{
		#region Private Properties
		
		/// <summary>
		/// Latest entity built by a step; every step that reads it assigns it first in the same
		/// step.
		/// </summary>
		private TbKaryawan mock;
		private static EntityProviderBaseCore<TbKaryawan, TbKaryawanKey>.DeepLoadingEventHandler deepLoadingHandler;
		/// <summary>
		/// Filled by Step_02 and Step_03 from paged queries given the arguments 0 and 10.
		/// </summary>
		private TList<TbKaryawan> mockCollection;
		#endregion

		[TestFixtureSetUp]
		public void Init()
		{
			TbKaryawanTest.Init_Generated();
		}

		[TestFixtureTearDown]
		public void Dispose()
		{
			TbKaryawanTest.CleanUp_Generated();
		}

		#region Unit/ Integration Test Methods
		
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		#endregion Unit/ Integration Test Methods
		
		#region Public Methods
		
		/// <summary>
		/// Public so other fixtures can build a TbKaryawan the same way; it returns the result of
		/// CreateMockInstance_Generated unchanged.
		/// </summary>
		public static TbKaryawan CreateMockInstance(TransactionManager tm)
		{
			TbKaryawan entity = CreateMockInstance_Generated(tm);

			return entity;
		}

		public static void UpdateMockInstance(TransactionManager tm, TbKaryawan mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}

		#endregion Public Methods

		#region Generated Methods

		/// <summary>
		/// Returns null when the provider reports no transaction support, and the using blocks then
		/// skip disposal while the provider calls receive a null tm. When transactions are
		/// supported, the transaction begins at ReadUncommitted.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}

		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbKaryawan Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		/// <summary>
		/// Requires Insert to return true; Console.WriteLine prints the entity through its
		/// ToString.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbKaryawanProvider.Insert(tm, mock), "Insert failed");

				Console.WriteLine("DataRepository.TbKaryawanProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// count starts at -1, and each query must leave it at zero or more with a non-null list.
		/// An empty table therefore still passes, as does a full one.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				mockCollection = DataRepository.TbKaryawanProvider.Find(tm, null, "", 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");

				Console.WriteLine("DataRepository.TbKaryawanProvider.Find():");
				Console.WriteLine(mockCollection);

				count = -1;
				mockCollection = DataRepository.TbKaryawanProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count.ToString());
			}
		}

		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbKaryawanProvider.GetPaged(tm, 0, 10, out count);

				// The handler cancels deep loading once the session holds more than 3 entries: at
				// a count of 4 e.Cancel is set, while at 3 loading continues. It is attached
				// before DeepLoad so it applies to that call.
				DataRepository.TbKaryawanProvider.DeepLoading += new EntityProviderBaseCore<TbKaryawan, TbKaryawanKey>.DeepLoadingEventHandler(
					delegate(object sender, DeepSessionEventArgs e)
					{
						if (e.DeepSession.Count > 3)
							e.Cancel = true;
					}
				);

				// With an empty table nothing is deep loaded and the step ends without an
				// assertion. The new mock is only added to the local list and is not inserted.
				if (mockCollection.Count > 0)
				{
					DataRepository.TbKaryawanProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbKaryawan instance correctly deep loaded at 1 level.");

					mockCollection.Add(mock);
				}
			}
		}

		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// The mock is inserted before Update so that a matching row exists to be updated.
				// The values from UpdateMockInstance are set after the insert and written by Update.
				Assert.IsTrue(DataRepository.TbKaryawanProvider.Insert(tm, mock), "Insert failed");
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbKaryawanProvider.Update(tm, mock), "Update failed.");

				Console.WriteLine("DataRepository.TbKaryawanProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Inserts first so that Delete has a row to remove; the Delete result is what the step
		/// asserts.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				DataRepository.TbKaryawanProvider.Insert(tm, mock);

				Assert.IsTrue(DataRepository.TbKaryawanProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbKaryawanProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// Step_07 rebuilds this same temp path, then reads the file and deletes it.
				string fileName = Path.Combine(Path.GetTempPath(), "temp_TbKaryawan.xml");

				EntityHelper.SerializeXml(mock, fileName);
				Assert.IsTrue(File.Exists(fileName), "Serialized mock not found");

				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		private void Step_07_DeserializeEntity_Generated()
		{
			// Fails with a clear message if Step_06 has not left its file. The step then passes as
			// long as reading and deserializing throw nothing.
			string fileName = Path.Combine(Path.GetTempPath(), "temp_TbKaryawan.xml");
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");

			using (StreamReader reader = File.OpenText(fileName))
			{
				object entity = EntityHelper.DeserializeEntityXml<TbKaryawan>(reader.ReadToEnd());
				reader.Close();
			}

			// Once the file is deleted here, running this step again needs Step_06 to run first.
			File.Delete(fileName);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				string fileName = Path.Combine(Path.GetTempPath(), "temp_TbKaryawanCollection.xml");

				mock = CreateMockInstance(tm);
				TList<TbKaryawan> collection = new TList<TbKaryawan>();
				collection.Add(mock);

				// Writes a one-element TList that Step_09 reads back with an XmlSerializer for
				// TList<TbKaryawan>.
				EntityHelper.SerializeXml<TbKaryawan>(collection, fileName);

				Assert.IsTrue(File.Exists(fileName), "Serialized mock collection not found");
				Console.WriteLine("TList<TbKaryawan> correctly serialized to a temporary file.");
			}
		}

		private void Step_09_DeserializeCollection_Generated()
		{
			string fileName = Path.Combine(Path.GetTempPath(), "temp_TbKaryawanCollection.xml");
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");

			// The serializer type must match the collection type written in Step_08, or
			// Deserialize throws.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbKaryawan>));
			using (FileStream stream = new FileStream(fileName, FileMode.Open))
			{
				TList<TbKaryawan> deserialized = (TList<TbKaryawan>)serializer.Deserialize(stream);
				stream.Close();
			}

			File.Delete(fileName);
			Console.WriteLine("TList<TbKaryawan> correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// Asserts that a freshly built entity inserts, which requires the database to accept the
		/// mock values, including any key constraints on them.
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbKaryawan entity = CreateMockInstance(tm);
				bool result = DataRepository.TbKaryawanProvider.Insert(tm, entity);

				Assert.IsTrue(result, "Could Not Test FK, Insert Failed");
			}
		}

		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbKaryawan entity = CreateMockInstance(tm);
				bool result = DataRepository.TbKaryawanProvider.Insert(tm, entity);

				Assert.IsTrue(result, "Could Not Test IX, Insert Failed");

				// Uses the same tm as the insert, so when a transaction exists the lookup runs
				// inside the transaction that added the row.
				TbKaryawan byNip = DataRepository.TbKaryawanProvider.GetByNip(tm, entity.Nip);
			}
		}

		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// ValueEquals compares the Clone result, which replaces the Copy result, against
				// the original mock.
				TbKaryawan entity = mock.Copy();
				entity = (TbKaryawan)mock.Clone();
				Assert.IsTrue(TbKaryawanBase.ValueEquals(entity, mock), "Clone is not working");
			}
		}

		/// <summary>
		/// Sets eight properties to fixed values, so any two calls build value-equal entities. The
		/// Nip set here is the key that Step_11 looks up after inserting.
		/// </summary>
		public static TbKaryawan CreateMockInstance_Generated(TransactionManager tm)
		{
			TbKaryawan mock = new TbKaryawan();

			mock.Nip = "HWOSBORNZDZFDZUAZXIQATBLe2";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Alamat = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.TempatLahir = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.TanggalLahir = new DateTime(2022, 4, 22, 17, 4, 28, 975);
			mock.Telp = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.TanggalMasuk = new DateTime(2022, 4, 22, 17, 4, 28, 975);
			mock.Status = "HWOSBORNZDZFDZUAZXIQATBL";

			// The list is local and discarded; the mock is removed from it before being returned.
			TList<TbKaryawan> list = new TList<TbKaryawan>();
			list.Add(mock);
			list.Remove(mock);

			return mock;
		}

		/// <summary>
		/// Each value differs from what CreateMockInstance_Generated set: the strings gain a
		/// suffix, and the two DateTime values move 1 millisecond later. Update therefore writes
		/// changed values for all eight properties, Nip included.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbKaryawan mock)
		{
			mock.Nip = "HWOSBORNZDZFDZUAZXIQATBL0a2";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Alamat = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.TempatLahir = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.TanggalLahir = new DateTime(2022, 4, 22, 17, 4, 28, 976);
			mock.Telp = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.TanggalMasuk = new DateTime(2022, 4, 22, 17, 4, 28, 976);
			mock.Status = "HWOSBORNZDZFDZUAZXIQATBL2";
		}

		#endregion Generated Methods
	}
}
