/*
 * NUnit tests that run the TbHutang entity through DataRepository.TbHutangProvider: insert, find
 * and page, deep load, update, delete, index lookup, XML serialization and cloning. Each public
 * [Test] method delegates to a private Step_*_Generated method, and each database step opens its
 * own transaction from CreateTransaction and builds a fresh entity from CreateMockInstance. The
 * mock and mockCollection fields are overwritten step by step rather than handed from one step to
 * the next. The file-based steps are paired: Step_07 reads and deletes the file Step_06 writes,
 * and Step_09 does the same for Step_08's file.
 */
using System;
using System.Data;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

using NUnit.Framework;

namespace AlneVan.UnitTests {
	[TestFixture]
	public class TbHutangTest
	{
		/// <summary>
		/// Last entity built by a step; each step that uses it reassigns it first, so no step
		/// relies on a value left by another.
		/// </summary>
		private TbHutang mock;
		/// <summary>
		/// Holds the most recent Find or GetPaged result from Step_02 or Step_03.
		/// </summary>
		private TList<TbHutang> mockCollection;
		private static EntityProviderBaseCore<TbHutang, TbHutangKey>.DeepLoadingEventHandler deepLoadingHandler;
		
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbHutang Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		/// <summary>
		/// Returns null when the provider reports no transaction support, and the callers still
		/// wrap the result in using, which C# allows for a null reference without calling Dispose.
		/// Otherwise the transaction is already begun at ReadUncommitted.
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

		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
			mock = CreateMockInstance(tm);
			Assert.IsTrue(DataRepository.TbHutangProvider.Insert(tm, mock), "Insert failed");
			Console.WriteLine("DataRepository.TbHutangProvider.Insert(mock):");
			Console.WriteLine(mock);
			}
		}
		
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
			int count = -1;
			// count starts at -1 so the assertion below only passes if Find reports a count of
			// zero or more; 0 and 10 are the paging arguments.
			mockCollection = DataRepository.TbHutangProvider.Find(tm, null, string.Empty, 0, 10, out count);
			Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
			Console.WriteLine("DataRepository.TbHutangProvider.Find():");
			Console.WriteLine(mockCollection);

			count = -1;
			// Same check for GetPaged, reusing count after resetting it to -1.
			mockCollection = DataRepository.TbHutangProvider.GetPaged(tm, 0, 10, out count);
			Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
			Console.WriteLine("#get paged count: " + count);
			}
		}
		
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
			int total = -1;
			mock = CreateMockInstance(tm);
			// Only the first row of this page is deep loaded, and only when the page is non-empty.
			mockCollection = DataRepository.TbHutangProvider.GetPaged(tm, 0, 10, out total);
			
			// Cancels the deep load once the session holds more than 3 entries, which bounds how
			// far related records are followed.
			DataRepository.TbHutangProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e){
				if (e.DeepSession.Count > 3)
					e.Cancel = true;
			};
			
			if (mockCollection.Count > 0)
			{
				DataRepository.TbHutangProvider.DeepLoad(tm, mockCollection[0]);
				Console.WriteLine("TbHutang instance correctly deep loaded at 1 level.");
				// Adds the unsaved mock to the in-memory list only; nothing is written to the
				// provider here.
				mockCollection.Add(mock);
			}
			}
		}
		
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
			mock = CreateMockInstance(tm);
			Assert.IsTrue(DataRepository.TbHutangProvider.Insert(tm, mock), "Insert failed");
			// The updated values are applied after the insert, so the row stored is the created
			// one. The following Update then writes the changed values over it.
			UpdateMockInstance(tm, mock);
			Assert.IsTrue(DataRepository.TbHutangProvider.Update(tm, mock), "Update failed.");
			Console.WriteLine("DataRepository.TbHutangProvider.Update(mock):");
			Console.WriteLine(mock);
			}
		}
		
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
			mock = CreateMockInstance(tm);
			// The insert result is not asserted here; only the Delete outcome is.
			DataRepository.TbHutangProvider.Insert(tm, mock);
			Assert.IsTrue(DataRepository.TbHutangProvider.Delete(tm, mock), "Delete failed.");
			Console.WriteLine("DataRepository.TbHutangProvider.Delete(mock):");
			Console.WriteLine(mock);
			}
		}

		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
			mock = TbHutangTest.CreateMockInstance(tm);
			// Fixed temp-folder file name, so Step_07 can find this file without any shared state.
			string tempXmlFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbHutang.xml");
			EntityHelper.SerializeXml(mock, tempXmlFile);
			Assert.IsTrue(System.IO.File.Exists(tempXmlFile), "Serialized mock not found");
			Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		private void Step_07_DeserializeEntity_Generated()
		{
			string tempXmlFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbHutang.xml");
			// Fails unless Step_06 has already run and left the file in place.
			Assert.IsTrue(System.IO.File.Exists(tempXmlFile), "Serialized mock file not found to deserialize");
			using (System.IO.StreamReader reader = System.IO.File.OpenText(tempXmlFile))
			{
				object obj = EntityHelper.DeserializeEntityXml<TbHutang>(reader.ReadToEnd());
				reader.Close();
			}
			// Removing the file means a second run of this step fails unless Step_06 runs again
			// first.
			System.IO.File.Delete(tempXmlFile);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
			string tempXmlFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbHutangCollection.xml");
			mock = TbHutangTest.CreateMockInstance(tm);
			TList<TbHutang> tmpMock = new TList<TbHutang>();
			tmpMock.Add(mock);
			// Serializes a one-element TList containing the mock rather than the entity on its
			// own.
			EntityHelper.SerializeXml<TbHutang>(tmpMock, tempXmlFile);
			Assert.IsTrue(System.IO.File.Exists(tempXmlFile), "Serialized mock collection not found");
			Console.WriteLine("TList<TbHutang> correctly serialized to a temporary file.");
			}
		}
		
		private void Step_09_DeserializeCollection_Generated()
		{
			string tempXmlFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbHutangCollection.xml");
			Assert.IsTrue(System.IO.File.Exists(tempXmlFile), "Serialized mock file not found to deserialize");
			// Reads the file with a plain XmlSerializer for TList<TbHutang> instead of
			// EntityHelper, so the list must round-trip through standard XML serialization.
			System.Xml.Serialization.XmlSerializer xsOut = new System.Xml.Serialization.XmlSerializer(typeof(TList<TbHutang>));
			using (System.IO.FileStream fsIn = new System.IO.FileStream(tempXmlFile, System.IO.FileMode.Open))
			{
				TList<TbHutang> o = (TList<TbHutang>)xsOut.Deserialize(fsIn);
				fsIn.Close();
			}
			// Deleted after reading, so this step depends on Step_08 having run just before it.
			System.IO.File.Delete(tempXmlFile);
			Console.WriteLine("TList<TbHutang> correctly deserialized from a temporary file.");
		}

		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
			TbHutang entity = CreateMockInstance(tm);
			bool success = DataRepository.TbHutangProvider.Insert(tm, entity);
			Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			}
		}
		
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
			TbHutang entity = CreateMockInstance(tm);
			bool success = DataRepository.TbHutangProvider.Insert(tm, entity);
			Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
			// Fetches the row back by the Idtrx value that was just inserted, within the same
			// transaction.
			TbHutang byIdtrx = DataRepository.TbHutangProvider.GetByIdtrx(tm, entity.Idtrx);
			}
		}

		/// <summary>
		/// Fills every property with fixed literal values, so each call produces an entity with the
		/// same Idtrx. The TList add and remove leaves the list empty, and the returned instance
		/// belongs to no collection.
		/// </summary>
		public static TbHutang CreateMockInstance_Generated(TransactionManager tm)
		{
			TbHutang instance = new TbHutang();			
			instance.Idtrx = "HWOSBORNZDZFDZUAZXIQATBL4b";
			instance.IdSupplier = "HWOSBORNZDZFDZUAZXIQATBL";
			instance.Tgl = new DateTime(2022, 4, 22, 17, 4, 31, 146);
			instance.TglJatuhTempo = new DateTime(2022, 4, 22, 17, 4, 31, 146);
			instance.D = 126;
			instance.K = 126;
			instance.Input = "HWOSBORNZDZFDZUAZXIQATBL";
			instance.Keterangan = "NFMBFYMRI[RHX[UM[XBJIHZJWHONVZZDEDYETXPJSECIH[OKHQVQTUBGHCEYKZWKBODUBRTDIRQDFRCWUEHFDJKLCSXRTR[UISHUXTJQXTICDXBQBIEGSRGSESSJ";
			TList<TbHutang> source = new TList<TbHutang>();
			source.Add(instance);
			source.Remove(instance);
			return instance;
		}
		
		/// <summary>
		/// Gives each field a value that differs from CreateMockInstance_Generated's, except D and
		/// K, which stay at 126.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbHutang mock)
		{
			mock.Idtrx = "HWOSBORNZDZFDZUAZXIQATBL912";
			mock.IdSupplier = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Tgl = new DateTime(2022, 4, 22, 17, 4, 31, 147);
			mock.TglJatuhTempo = new DateTime(2022, 4, 22, 17, 4, 31, 148);
			mock.D = 126;
			mock.K = 126;
			mock.Input = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Keterangan = "NFMBFYMRI[RHX[UM[XBJIHZJWHONVZZDEDYETXPJSECIH[OKHQVQTUBGHCEYKZWKBODUBRTDIRQDFRCWUEHFDJKLCSXRTR[UISHUXTJQXTICDXBQBIEGSRGSESSJ2";
		}

		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
			mock = CreateMockInstance(tm);
	
			// The Copy result is replaced on the next line, so the assertion checks only the Clone
			// result.
			TbHutang cloned = mock.Copy();
			cloned = mock.Clone() as TbHutang;
			
			// ValueEquals compares field values, so this passes only when Clone reproduces every
			// value the mock was built with.
			Assert.IsTrue(TbHutang.ValueEquals(cloned, mock), "Clone is not working");
			}
		}
		
		/// <summary>
		/// Runs once before any test in the fixture and prints a banner naming the active provider.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		
		/// <summary>
		/// Runs once after all tests in the fixture have finished.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		

		/// <summary>
		/// The Step_NN prefixes make the test names sort in step order, which keeps each serialize
		/// step ahead of its matching deserialize step.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			this.Step_01_Insert_Generated();
		}
		
		[Test]
		public void Step_02_SelectAll()
		{
			this.Step_02_SelectAll_Generated();
		}
		
		[Test]
		public void Step_03_DeepLoad()
		{
			this.Step_03_DeepLoad_Generated();
		}
		
		[Test]
		public void Step_04_Update()
		{
			this.Step_04_Update_Generated();
		}
		
		[Test]
		public void Step_05_Delete()
		{
			this.Step_05_Delete_Generated();
		}

		[Test]
		public void Step_06_SerializeEntity()
		{
			this.Step_06_SerializeEntity_Generated();
		}
		
		[Test]
		public void Step_07_DeserializeEntity()
		{
			this.Step_07_DeserializeEntity_Generated();
		}
		
		[Test]
		public void Step_08_SerializeCollection()
		{
			this.Step_08_SerializeCollection_Generated();
		}
		
		[Test]
		public void Step_09_DeserializeCollection()
		{
			this.Step_09_DeserializeCollection_Generated();
		}

		[Test]
		public void Step_10_FK()
		{
			this.Step_10_FK_Generated();
		}
		
		[Test]
		public void Step_11_IX()
		{
			this.Step_11_IX_Generated();
		}

		[Test]
		public void Step_20_TestEntityHelper()
		{
			this.Step_20_TestEntityHelper_Generated();
		}

		/// <summary>
		/// Every step builds its entity through this method and never calls
		/// CreateMockInstance_Generated directly, so this is the single point to change what a test
		/// entity looks like.
		/// </summary>
		public static TbHutang CreateMockInstance(TransactionManager tm)
		{
		
			TbHutang instance = CreateMockInstance_Generated(tm);

			return instance;
		}
		
		/// <summary>
		/// Only Step_04 calls this, between its Insert and its Update.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbHutang mock)
		{
			UpdateMockInstance_Generated(tm, mock);		
		}
	}
}
