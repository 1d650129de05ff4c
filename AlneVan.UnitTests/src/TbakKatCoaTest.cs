/*
 * Runs NUnit checks of the TbakKatCoa data provider and entity helpers against whatever provider
 * DataRepository is configured with. Each public test forwards to a private step that opens its
 * own transaction through CreateTransaction, builds a new entity through CreateMockInstance, and
 * asserts on one provider call or one XML round trip. The mock and mockCollection fields are
 * shared, and each step overwrites them instead of reading values left by another step. The only
 * link between tests is through temporary files: each deserialize step reads the XML its serialize
 * step wrote, then deletes it.
 */
using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace AlneVan.UnitTests {		
	///<summary>
	///	Tests the StoredProcedure as ORM for TbakKatCoa
	///<summary>
	[TestFixture]
	public class TbakKatCoaTest
	{
		#region Generated Test Scenarios

		TbakKatCoa mock = null;
		TList<TbakKatCoa> mockCollection = null;

		static EntityProviderBaseCore<TbakKatCoa, TbakKatCoaKey>.DeepLoadingEventHandler deepLoadingHandler;

		static TransactionManager CreateTransaction()
		{
			// Stays null when the provider does not support transactions; a using block accepts a
			// null, and the provider calls then receive a null manager.
			TransactionManager tm = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// Reads at ReadUncommitted. Nothing in this file commits, so what happens to
				// inserted rows depends on how TransactionManager is disposed.
				tm.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			return tm;
		}

		///<summary>
		/// Initiates the test fixture.
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbakKatCoa Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		
		///<summary>
		/// Cleans up the test fixture.
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
			
				Assert.IsTrue(DataRepository.TbakKatCoaProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbakKatCoaProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				// Passes null, an empty string, and 0 and 10 as the paging arguments; count
				// receives the total the provider reports.
				mockCollection = DataRepository.TbakKatCoaProvider.Find(tm, null, string.Empty, 0, 10, out count);
				// Passes only if count comes back as zero or more and a collection is returned, so
				// an empty table still passes.
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbakKatCoaProvider.Find():");
				Console.WriteLine(mockCollection);
			
				count = -1;
				mockCollection = DataRepository.TbakKatCoaProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count);
			}
		}
		
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbakKatCoaProvider.GetPaged(tm, 0, 10, out count);
				// Cancels each deep-load step once the session holds more than three entries: a
				// count of 4 sets Cancel, a count of 3 does not.
				DataRepository.TbakKatCoaProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e) { if (e.DeepSession.Count > 3) e.Cancel = true; };
	
				// With an empty table the deep load is skipped and the step passes without loading
				// anything.
				if (mockCollection.Count > 0) {
					DataRepository.TbakKatCoaProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbakKatCoa instance correctly deep loaded at 1 level.");
					// The mock is added only to the in-memory list; it was never inserted.
					mockCollection.Add(mock);
				}
			}
		}
		
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// The update needs a row that already exists, so the mock is inserted first with
				// its created category name.
				Assert.IsTrue(DataRepository.TbakKatCoaProvider.Insert(tm, mock), "Insert failed");
				// Sets NamaKategori to a second literal, so the update writes a value different
				// from the inserted one.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbakKatCoaProvider.Update(tm, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbakKatCoaProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// This insert is not asserted; the test's only assertion is on Delete.
				DataRepository.TbakKatCoaProvider.Insert(tm, mock);
	
				Assert.IsTrue(DataRepository.TbakKatCoaProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbakKatCoaProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
	
				// Fixed file name in the user's temp folder, shared with Step_07, which reads and
				// then deletes it. Running Step_07 without this step first fails its File.Exists
				// check.
				string tempEntityFilePath = Path.Combine(Path.GetTempPath(), "temp_TbakKatCoa.xml");
				EntityHelper.SerializeXml(mock, tempEntityFilePath);
			
				Assert.IsTrue(File.Exists(tempEntityFilePath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
				}
		}

		private void Step_07_DeserializeEntity_Generated()
		{
			string tempEntityFilePath = Path.Combine(Path.GetTempPath(), "temp_TbakKatCoa.xml");
			Assert.IsTrue(File.Exists(tempEntityFilePath), "Serialized mock file not found to deserialize");
			using(StreamReader inFile = File.OpenText(tempEntityFilePath))
			{
				// The result is not inspected, so the step passes as long as the XML parses
				// without an exception.
				TbakKatCoa desMock = EntityHelper.DeserializeEntityXml<TbakKatCoa>(inFile.ReadToEnd());
				inFile.Close();
			}
			// Because the file is deleted here, a second run of this step without Step_06 before
			// it fails.
			File.Delete(tempEntityFilePath);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				string tempCollectionFilePath = Path.Combine(Path.GetTempPath(), "temp_TbakKatCoaCollection.xml");
				mock = CreateMockInstance(tm);
				TList<TbakKatCoa> mockColl = new TList<TbakKatCoa>();
				mockColl.Add(mock);
	
				// Writes a one-element collection to the path that Step_09 expects.
				EntityHelper.SerializeXml<TbakKatCoa>(mockColl, tempCollectionFilePath);
			
				Assert.IsTrue(File.Exists(tempCollectionFilePath), "Serialized mock collection not found");
				Console.WriteLine("TList<TbakKatCoa> correctly serialized to a temporary file.");
			}
		}

		private void Step_09_DeserializeCollection_Generated()
		{
			string tempCollectionFilePath = Path.Combine(Path.GetTempPath(), "temp_TbakKatCoaCollection.xml");
			Assert.IsTrue(File.Exists(tempCollectionFilePath), "Serialized mock file not found to deserialize");
			
			// Reads with a plain XmlSerializer built for TList<TbakKatCoa>, so the collection file
			// must be readable by XmlSerializer for that exact type.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbakKatCoa>));
			using (FileStream fs = new FileStream(tempCollectionFilePath, FileMode.Open))
			{
				// As in Step_07, the result is not checked; only an exception would fail the step.
				TList<TbakKatCoa> desMock = (TList<TbakKatCoa>)serializer.Deserialize(fs);
				fs.Close();
			}
			File.Delete(tempCollectionFilePath);
			Console.WriteLine("TList<TbakKatCoa> correctly deserialized from a temporary file.");
		}
		
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbakKatCoa entity = CreateMockInstance(tm);
				
				
				// Only the insert is asserted here.
				bool success = DataRepository.TbakKatCoaProvider.Insert(tm, entity);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
	
	
			}
		}
		
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbakKatCoa entity = CreateMockInstance(tm);
			
				bool success = DataRepository.TbakKatCoaProvider.Insert(tm, entity);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				// Reads the row back by the category name just inserted, inside the same
				// transaction.
				TbakKatCoa entity2 = DataRepository.TbakKatCoaProvider.GetByNamaKategori(tm, entity.NamaKategori);
				
			}
		}
		
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
			
				TbakKatCoa entity = mock.Copy();
				entity = (TbakKatCoa)mock.Clone();
				
				// Passes when the Clone result matches mock under ValueEquals.
				Assert.IsTrue(TbakKatCoaBase.ValueEquals(entity, mock), "Clone is not working");
			}
		}
		
		///<summary>
		/// Create a mock of <see cref="TbakKatCoa"/>
		///</summary>
		public static TbakKatCoa CreateMockInstance_Generated(TransactionManager tm)
		{
			// The transaction argument is not used. The entity gets only NamaKategori, a fixed
			// literal, so every entity built here carries the same name.
			TbakKatCoa entity = new TbakKatCoa();
			entity.NamaKategori = @"HWOSBORNZDZFDZUAZXIQATBLe2";
			TList<TbakKatCoa> c = new TList<TbakKatCoa>();
			c.Add(entity);
			// The entity is added to a throwaway list and removed again, then returned on its own.
			c.Remove(entity);

			return entity;
		}

		///<summary>
		/// Update a given instance of <see cref='TbakKatCoa'/>
		///</summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbakKatCoa mock)
		{
			mock.NamaKategori = @"HWOSBORNZDZFDZUAZXIQATBLc62";
		}

		#endregion
	
		#region Fixture Setup and Teardown
		
		///<summary>
		/// Initiates the test fixture.
		///</summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// Runs once before any test in the fixture and prints a banner with the provider's
			// name.
			Init_Generated();
		}

		///<summary>
		/// Cleans up the test fixture.
		///</summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			// Runs once after all tests in the fixture.
			CleanUp_Generated();
		}
		
		#endregion Fixture Setup and Teardown
				
		#region TbakKatCoa Tests
		
		/// <summary>
		/// Each test below forwards to its matching private step; NUnit sees only these public
		/// methods.
		/// </summary>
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
		
		/// <summary>
		/// FindByQuery tests
		/// </summary>
		[Test]
		public void Step_30_TestFindByQuery()
		{
		}

		#endregion TbakKatCoa Tests

		#region Mock Object Helpers
		
		///<summary>
		/// Create a mock of <see cref="TbakKatCoa"/>
		///</summary>
		public static TbakKatCoa CreateMockInstance(TransactionManager tm)
		{
			// Every mock passes through here: the fixed values are set first, then
			// SetSpecialTestData runs, so anything set there overrides the literal name.
			TbakKatCoa entity = CreateMockInstance_Generated(tm);
			
			SetSpecialTestData(entity);
			return entity;
		}

		///<summary>
		/// Update a given instance of <see cref='TbakKatCoa '/>
		///</summary>
		public static void UpdateMockInstance(TransactionManager tm, TbakKatCoa mock)
		{
			UpdateMockInstance_Generated(tm, mock);
			
			// Also runs after the update values, so special data set there survives an update.
			SetSpecialTestData(mock);
		}

		/// <summary>
		/// Shared by CreateMockInstance and UpdateMockInstance; its body is empty, so entities keep
		/// the literal values.
		/// </summary>
		private static void SetSpecialTestData(TbakKatCoa mock)
		{
		}

		#endregion	
	} // end class
} // end namespace
