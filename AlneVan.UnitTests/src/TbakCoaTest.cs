using System;
using System.IO;
using System.Data;
using System.Collections.Generic;
using NUnit.Framework;

using System.Xml.Serialization;

using AlneVan.Data;
using AlneVan.Entities;
using AlneVan.Data.Bases;

namespace AlneVan.UnitTests
{
	#region TbakCoaTest
	
	/// <summary>
	/// This class is test suit for TbakCoa.
	/// </summary>
	[TestFixture]
	public class TbakCoaTest
	{
		/// <summary>
		/// Shared by all steps. Each step assigns a fresh instance, so no step may rely on the
		/// value another step left here.
		/// </summary>
		private TbakCoa mock;
		private TList<TbakCoa> mockCollection;

		/// <summary>
		/// Runs once before all tests in this fixture, not before each test.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		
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
		
		// End of Integration Tests

		[Test]
		public void Step_30_TestFindByQuery()
		{
		}
		
		#region Create Test Data
		
		/// <summary>
		/// Builds an instance without saving it. Each caller inserts it with the same transaction
		/// if it needs a stored row.
		/// </summary>
		public static AlneVan.Entities.TbakCoa CreateMockInstance(TransactionManager tm)
		{
			TbakCoa mock = CreateMockInstance_Generated(tm);
		
			// Runs after the generated values are set, so any value set there overrides them.
			SetSpecialTestData(mock);
			return mock;
		}

		public static void UpdateMockInstance(TransactionManager tm, TbakCoa mock)
		{
			UpdateMockInstance_Generated(tm, mock);
			// Also applied after an update, so special values survive UpdateMockInstance.
			SetSpecialTestData(mock);
		}

		// Set any required values
		// This data is used to support integration testing
		// and must not conflict with existing data.
		private static void SetSpecialTestData(TbakCoa mock)
		{

		}
		#endregion

		#region Helper Methods
		
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			
			if ( DataRepository.Provider.IsTransactionSupported )
			{
				// We will use a temp transaction in our tests to avoid foreign key violations
				// and possible trashing of existing test data.
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets reads inside the transaction see rows this same transaction
				// inserted before it is rolled back.
				tm.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			// Returns null when the provider does not support transactions. Every caller passes
			// that null straight to the provider methods, and a using block over a null reference
			// skips Dispose, so nothing is rolled back in that case.
			return tm;
		}
		
		#endregion

		#region Generated Test Code
			
		/// <summary>
		/// Run once before any tests are executed.
		/// Put any global initialization chores here.
		/// </summary> 
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbakCoa Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		/// <summary>
		/// Run once after all tests are executed.
		/// Put any global cleanup chores here.
		/// </summary> 
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		/// <summary>
		/// Tests Insert operations.
		/// </summary> 
		private void Step_01_Insert_Generated()
		{
			// Create a transaction to avoid foreign key violations
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbakCoaProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbakCoaProvider.Insert(mock):");
				Console.WriteLine(mock);
				// done with our temp transaction, rollback all inserts
			}
		}

		/// <summary>
		/// Tests SelectAll operations.
		/// </summary> 
		private void Step_02_SelectAll_Generated()
		{
			// Create a transaction to avoid foreign key violations
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				// Find is called with no filter, starting at row 0 with a page size of 10. The
				// check only requires a non-null list and a non-negative total, so an empty table
				// passes.
				mockCollection = DataRepository.TbakCoaProvider.Find(tm,null, String.Empty, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbakCoaProvider.Find():");
				Console.WriteLine(mockCollection);

				// Get a paged collection
				count = -1;
				mockCollection = DataRepository.TbakCoaProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count.ToString());

				// done with our temp transaction, rollback all inserts
			}
		}

		/// <summary>
		/// Tests deep load operations.
		/// </summary> 
		private void Step_03_DeepLoad_Generated()
		{
			// Create a transaction to avoid foreign key violations
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;

				// first insert data.
				mock = CreateMockInstance(tm);

				// Get a paged collection
				mockCollection = DataRepository.TbakCoaProvider.GetPaged(tm, 0, 10, out count);
				
				// We'll handle stopping the deep load manually in our unit tests
				DataRepository.TbakCoaProvider.DeepLoading += delegate (Object sender, DeepSessionEventArgs e)
				{
					// stop deep loads if our session contains more than three bodies
					if (e.DeepSession.Count > 3) e.Cancel = true;
				};
				
				// Test deep load
				if (mockCollection.Count > 0)
				{
					// Only the first row is deep loaded. An empty table skips the load entirely
					// instead of failing.
					DataRepository.TbakCoaProvider.DeepLoad(tm, mockCollection[0] );
					Console.WriteLine("TbakCoa instance correctly deep loaded at 1 level.");
					
					// add the instance we added earlier
					mockCollection.Add( mock );
				}
				
				// done with our temp transaction, rollback all inserts
			}
		}

		/// <summary>
		/// Tests Update operations.
		/// </summary> 
		private void Step_04_Update_Generated()
		{
			// Create a transaction to avoid foreign key violations
			using (TransactionManager tm = CreateTransaction())
			{
				// The update values are applied after the insert. Update therefore writes new
				// values, and the check is that Update succeeds on a row that already exists
				// in this transaction.
				mock = CreateMockInstance(tm);

				// Test insert/update
				Assert.IsTrue( DataRepository.TbakCoaProvider.Insert(tm, mock), "Insert failed");
				// Update values for update.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue( DataRepository.TbakCoaProvider.Update(tm, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbakCoaProvider.Update(mock):");
				Console.WriteLine(mock);
		
				// done with our temp transaction, rollback all inserts
			}
		}

		/// <summary>
		/// Tests Delete operations.
		/// </summary> 
		private void Step_05_Delete_Generated()
		{
			// Create a transaction to avoid foreign key violations
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// first insert data.
				DataRepository.TbakCoaProvider.Insert(tm, mock);
				
				// Test delete method.
				Assert.IsTrue( DataRepository.TbakCoaProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbakCoaProvider.Delete(mock):");
				Console.WriteLine(mock);
				
				// done with our temp transaction, rollback all inserts
			}
		}

		/// <summary>
		/// Tests Serialize operation.
		/// </summary> 
		private void Step_06_SerializeEntity_Generated()
		{
			// Create a transaction to avoid foreign key violations
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// Fixed file name in the temp folder. Step_07 builds the same path to find this
				// file, so both paths must change together.
				string outputPath = Path.Combine(Path.GetTempPath(), "temp_TbakCoa.xml");
				
				// generate the xml
				EntityHelper.SerializeXml(mock, outputPath);
				
				// did all root, child, and grandchild objects serialize?
				Assert.IsTrue(File.Exists(outputPath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// Test deserialize of a file.
		/// </summary> 
		private void Step_07_DeserializeEntity_Generated()
		{
			string inputPath = Path.Combine(Path.GetTempPath(), "temp_TbakCoa.xml");
			// This step reads the file that Step_06 wrote and then deletes it, so it only passes
			// when Step_06 has run first in the same run. The step-number prefixes keep the names
			// in the required order.
			Assert.IsTrue(File.Exists(inputPath), "Serialized mock file not found to deserialize");

			// now test the xml file
			using (StreamReader sr = File.OpenText(inputPath))
			{
				// The result is not inspected. The step only fails if reading the file or parsing
				// the XML throws.
				object obj = EntityHelper.DeserializeEntityXml<TbakCoa>(sr.ReadToEnd());
				sr.Close();
			}
			
			// delete our temp file
			File.Delete(inputPath);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		/// Test Serialize of a Collection.
		/// </summary> 
		private void Step_08_SerializeCollection_Generated()
		{
			// Create a transaction to avoid foreign key violations
			using (TransactionManager tm = CreateTransaction())
			{
				// Must match the path that Step_09 reads.
				string outputPath = Path.Combine(Path.GetTempPath(), "temp_TbakCoaCollection.xml");
				mock = CreateMockInstance(tm);
				TList<TbakCoa> list = new TList<TbakCoa>();
				list.Add(mock);

				// generate the xml
				EntityHelper.SerializeXml(list, outputPath);
				
				// did all root, child, and grandchild objects serialize?
				Assert.IsTrue(File.Exists(outputPath), "Serialized mock collection not found");
				Console.WriteLine("TList<TbakCoa> correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Test deserialize of a file.
		/// </summary> 
		private void Step_09_DeserializeCollection_Generated()
		{
			string inputPath = Path.Combine(Path.GetTempPath(), "temp_TbakCoaCollection.xml");
			// Depends on the file that Step_08 wrote, in the same way that Step_07 depends on
			// Step_06.
			Assert.IsTrue(File.Exists(inputPath), "Serialized mock file not found to deserialize");
			XmlSerializer s = new XmlSerializer(typeof(TList<TbakCoa>));

			// deserialize
			using (FileStream fs = new FileStream(inputPath, FileMode.Open))
			{
				// Same as Step_07: success means the XML parsed back into a list without throwing.
				TList<TbakCoa> list = (TList<TbakCoa>)s.Deserialize(fs);
				fs.Close();
			}

			// delete our temp file
			File.Delete(inputPath);
			Console.WriteLine("TList<TbakCoa> correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		/// Tests foreign key loads.
		/// </summary> 
		private void Step_10_FK_Generated()
		{
			// Create a transaction to avoid foreign key violations
			using (TransactionManager tm = CreateTransaction())
			{
				// First we need to insert our test data without the FK violation
				TbakCoa tmpMock = CreateMockInstance(tm);
				// The insert must succeed inside the transaction before any related loads could be
				// checked.
				bool success = DataRepository.TbakCoaProvider.Insert(tm, tmpMock);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			
			}
		}
		
		/// <summary>
		/// Tests GetByIndex operations.
		/// </summary> 
		private void Step_11_IX_Generated()
		{
			// Create a transaction to avoid foreign key violations
			using (TransactionManager tm = CreateTransaction())
			{
				// first insert a record
				TbakCoa tmpMock = CreateMockInstance(tm);
				bool success = DataRepository.TbakCoaProvider.Insert(tm, tmpMock);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");

				// Test GetByNoAkun method.
				TbakCoa item = DataRepository.TbakCoaProvider.GetByNoAkun(tm, tmpMock.NoAkun);
			
			}
		}

		/// <summary>
		/// Test Utility methods from EntityHelper.
		/// </summary> 
		private void Step_20_TestEntityHelper_Generated()
		{
			// Create a transaction to avoid foreign key violations
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The result of Copy is discarded. Only the Clone result is compared.
				TbakCoa clone = mock.Copy();
				clone = (TbakCoa)mock.Clone();
				// ValueEquals compares field values, so a clone counts as equal even though it is
				// a different object.
				Assert.IsTrue(AlneVan.Entities.TbakCoaBase.ValueEquals(clone, mock), "Clone is not working");
			}
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="TbakCoa"/> class and populates it with test values.
		/// </summary>
		public static TbakCoa CreateMockInstance_Generated(TransactionManager tm)
		{
			TbakCoa mock = new TbakCoa();
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL9f" ?? string.Empty;
			mock.Nama = "OUWMCRJRPTDWHBFTWDCDPUHBBPHUJOSRZERGKGYNGTFOJUFLMXBNFELVNVKOLQIABMXDKZIPFPXWOUSIJWIMNFMVTWTQWKCQLFNWXDBNOMIQIPGTCDEPIWNWBCKOGS" ?? string.Empty;
			mock.SaldoNormal = "" ?? string.Empty;
			mock.Keterangan = "" ?? string.Empty;
			mock.Kategori = "HWOSBORNZDZFDZUAZXIQATBL" ?? string.Empty;
			mock.SubKategori = "HWOSBORNZDZFDZUAZXIQATBL" ?? string.Empty;
			mock.No = "HWOSBORNZDZFDZUAZXIQATBL" ?? string.Empty;
			mock.Kode = "HWOSBORNZDZFDZUAZXIQATBL" ?? string.Empty;

			// Adding the instance to a list and removing it again leaves the returned instance
			// outside any collection.
			TList<TbakCoa> source = new TList<TbakCoa>();
			source.Add(mock);
			source.Remove(mock);
			return mock;
		}
		
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbakCoa mock)
		{
					// Each value differs from the one set at creation, so an update changes every
					// column, including NoAkun.
					mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL632" ?? string.Empty;
			mock.Nama = "OUWMCRJRPTDWHBFTWDCDPUHBBPHUJOSRZERGKGYNGTFOJUFLMXBNFELVNVKOLQIABMXDKZIPFPXWOUSIJWIMNFMVTWTQWKCQLFNWXDBNOMIQIPGTCDEPIWNWBCKOGS2" ?? string.Empty;
			mock.SaldoNormal = "2" ?? string.Empty;
			mock.Keterangan = "2" ?? string.Empty;
			mock.Kategori = "HWOSBORNZDZFDZUAZXIQATBL2" ?? string.Empty;
			mock.SubKategori = "HWOSBORNZDZFDZUAZXIQATBL2" ?? string.Empty;
			mock.No = "HWOSBORNZDZFDZUAZXIQATBL2" ?? string.Empty;
			mock.Kode = "HWOSBORNZDZFDZUAZXIQATBL2" ?? string.Empty;
		}
		#endregion
	}

	#endregion
}
