#region Using Directives

using System;
using System.Data;
using System.Data.SqlTypes;
using System.Configuration.Provider;
using System.Data.Common;
using System.IO;
using System.Xml.Serialization;

using NUnit.Framework;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;

#endregion

namespace AlneVan.UnitTests
{
	[TestFixture]
	public class TbBarangProduksiTest
	{
		#region Private Instance Variables

		/// <summary>
		/// These fields are shared by all steps. Each step reassigns them, and Step_03 uses
		/// mockCollection from its own query.
		/// </summary>
		TbBarangProduksi mock = null;
		TList<TbBarangProduksi> mockCollection = null;

		#endregion

		#region Init Test Suite Method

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

		#endregion

		#region Test Methods
		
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
		/// This test has no body, so it always passes.
		/// </summary>
		[Test]
		public void Step_30_TestFindByQuery()
		{
		}

		#endregion

		#region Mock Methods

		/// <summary>
		/// 	Provides an instance of the <see cref="TbBarangProduksi"/> object that is
		///		populated with data used in the testing methods contained here.
		/// </summary>
		/// <returns>
		/// 	Instance of <see cref="TbBarangProduksi"/>.
		/// </returns>
		public static TbBarangProduksi CreateMockInstance(TransactionManager tm)
		{			
			// Generated values are set first, then the suite-specific overrides, so the overrides
			// always win.
			TbBarangProduksi mock = CreateMockInstance_Generated(tm);		
			SetSpecialTestData(mock);

			return mock;
		}

		/// <summary>
		/// 	Updates the provided <see cref="TbBarangProduksi"/> object with new data.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbBarangProduksi mock)
		{
			// The special test data is applied again after the update, so the overrides also hold
			// for the updated state.
			UpdateMockInstance_Generated(tm, mock);
			SetSpecialTestData(mock);
		}
		
		/// <summary>
		/// This is called after both the create and the update generators. Whatever is set here
		/// applies to every mock used by these tests.
		/// </summary>
		private static void SetSpecialTestData(TbBarangProduksi mock)
		{
			// Here you can override any property in the instance to satisfy
			// and special criteria of test data needed for this test suite.
		}
		
		#endregion
		
		#region Transaction Methods

		/// <summary>
		/// Creates the active transaction. If transactions are not supported nothing happens
		/// and <see langword="null" /> is returned.
		/// </summary>
		/// <returns>An instance of <see cref="TransactionManager" />.</returns>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
            
			// Only create transactions for the Provider if they are supported!
			if ( DataRepository.Provider.IsTransactionSupported )
			{			
				tm = DataRepository.Provider.CreateTransaction();
				// Read-uncommitted lets a step see its own uncommitted rows in the same
				// transaction. tm stays null when the provider has no transaction support, and the
				// callers' using blocks accept a null resource.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			
			return tm;
		}
		
		#endregion
		
		#region Generated Instance Methods

		#region Init
		
		/// <summary>
		///		Called by Init() to initialize the Test Suite.
		/// </summary>
		public static void Init_Generated()
		{
			// Write a heading for our run...
			Console.WriteLine(new String('-', 75));
			// The provider name identifies which data provider these results came from.
			Console.WriteLine(@"-- Testing the TbBarangProduksi Entity with the {0} --",
				DataRepository.Provider.Name);
			Console.WriteLine(new String('-', 75));
		}
		
		#endregion
		
		#region CleanUp
		
		/// <summary>
		///		Called by CleanUp() to finalize the Test Suite
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine(@"All Tests Completed");
			Console.WriteLine();
		}		
		
		#endregion
		
		#region TestCase Methods

		#region Step_01_Insert		

		/// <summary>
		///		Insert a new instance in the data source.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			// Initialize the mock.
            using (TransactionManager tm = CreateTransaction()) 
            {
				mock = CreateMockInstance(tm);

				// Insert a TbBarangProduksi record
				Assert.IsTrue(DataRepository.TbBarangProduksiProvider.Insert(tm,mock), "Insert failed");

				Console.WriteLine(@"DataRepository.TbBarangProduksiProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		#endregion Step_01_Insert
		
		#region Step_02_SelectAll

		/// <summary>
		/// 	Retrieves records from the Datasource.			
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			// Open Transaction
			using (TransactionManager tm = CreateTransaction())
			{				
				int count = -1;							
				// Arguments are no filter, no ordering, start index 0 and page size 10. count
				// receives the total number of rows.
				mockCollection = DataRepository.TbBarangProduksiProvider.Find(tm, null, String.Empty, 0, 10, out count);
				
				// count starts at -1, so a Find that never sets it fails this check.
				Assert.IsTrue((count >= 0) && (mockCollection != null), "Query Failed to issue Find Command.");
	
				Console.WriteLine(@"DataRepository.TbBarangProduksiProvider.Find():");
				Console.WriteLine(mockCollection);
				
				// Now test with paging.
				count = -1;				
				// This uses the same page window as Find, starting at 0 with 10 rows.
				mockCollection = DataRepository.TbBarangProduksiProvider.GetPaged(tm, 0, 10, out count);
				
				Assert.IsTrue((count >= 0) && (mockCollection != null), "Query Failed to issue GetPaged Command.");
				
				Console.WriteLine("#get paged count: " + count);
	        }
		}
		
		#endregion Step_02_SelectAll		

		#region Step_03_DeepLoad

		/// <summary>
		/// 	Performs a deep load.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			// Open Transaction
			using (TransactionManager tm = CreateTransaction())
			{				
				// Setup test
				int count = -1;
				mock = CreateMockInstance(tm);
				// The collection comes from the database, and the new mock is not inserted before
				// the deep load.
				mockCollection = DataRepository.TbBarangProduksiProvider.GetPaged(tm, 0, 10, out count);
				
				// Listen for DeepLoad Events...
				DataRepository.TbBarangProduksiProvider.DeepLoading += 
					new EntityProviderBaseCore<TbBarangProduksi, TbBarangProduksiKey>.DeepLoadingEventHandler(
						delegate(object sender, DeepSessionEventArgs e) 
						{
							// Stops the deep load once more than 3 entities are in the deep
							// session. This keeps the load to a shallow level.
							if (e.DeepSession.Count > 3) e.Cancel = true;
						}
				);
				
				// Execute DeepLoad Method
				if (mockCollection.Count > 0)
				{
					DataRepository.TbBarangProduksiProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine(@"TbBarangProduksi instance correctly deep loaded at 1 level.");
					
					// The unsaved mock is added only when the paged query returned rows, so
					// mockCollection is changed only in that case.
					mockCollection.Add(mock);
				}
			}				
		}		
		
		#endregion Step_03_DeepLoad

		#region Step_04_Update

		/// <summary>
		/// 	Updates an existing instance in the data source.
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction()) 
			{
				mock = CreateMockInstance(tm);

				// insert the new record.
				Assert.IsTrue(DataRepository.TbBarangProduksiProvider.Insert(tm,mock), "Insert failed");
				
				// Update mock.
				UpdateMockInstance(tm, mock);
				// Update the test record
				Assert.IsTrue(DataRepository.TbBarangProduksiProvider.Update(tm,mock), "Update failed.");							
				
				Console.WriteLine("DataRepository.TbBarangProduksiProvider.Update(mock):");				
				Console.WriteLine(mock);
			}
		}

		#endregion Step_04_Update

		#region Step_05_Delete

		/// <summary>
		/// 	Deletes an existing instance in the data source.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction()) 
            {
				// Initialize the mock.
				mock = CreateMockInstance(tm);
				// The insert result is not asserted here, so a failed insert shows up as a failed
				// delete.
				DataRepository.TbBarangProduksiProvider.Insert(tm,mock);
				
				// Delete mock
				Assert.IsTrue(DataRepository.TbBarangProduksiProvider.Delete(tm,mock), "Delete failed.");
								
				Console.WriteLine(@"DataRepository.TbBarangProduksiProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}		

		#endregion Step_05_Delete

		#region Step_06_SerializeEntity

		/// <summary>
		/// 	Serializes the entity to xml on the file system using the static serialization
		///		method (helper method) on the EntityHelper class.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction()) 
			{
				mock = CreateMockInstance(tm);
				// Step_07 reads this same path, so the file name must stay in step with that test.
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbBarangProduksi.xml");
	
				EntityHelper.SerializeXml(mock, filePath);
	
				Assert.IsTrue(File.Exists(filePath), @"Serialized mock not found");
				Console.WriteLine(@"mock correctly serialized to a temporary file.");
			}
		}

		#endregion Step_06_SerializeEntity

		#region Step_07_DeserializeEntity

		/// <summary>
		/// 	Deserializes from the xml on the file system using the static 
		///		deserialization method (helper method) on the EntityHelper class.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{		
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbBarangProduksi.xml");
			// Reads the file written by Step_06. NUnit runs these tests in name order, which is
			// why they carry numbered Step_ prefixes. Running this test alone fails when that file
			// is absent.
			Assert.IsTrue(File.Exists(filePath), @"Serialized mock file not found to deserialize");

			using (StreamReader reader = File.OpenText(filePath))
			{
				object deserializedMock = 
					EntityHelper.DeserializeEntityXml
						<TbBarangProduksi>(reader.ReadToEnd());
				
				reader.Close();
			}
			// Removing the file means this test passes again only after Step_06 has run again.
			File.Delete(filePath);

			Console.WriteLine(@"mock correctly deserialized from a temporary file.");
		}

		#endregion Step_07_DeserializeEntity

		#region Step_08_SerializeCollection

		/// <summary>
		/// 	Serializes TList&lt;TbBarangProduksi&gt; to xml on the file system using the 
		///		static serialization method (helper method) on the EntityHelper class.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction()) 
            {
				// Step_09 reads this same path, so the file name must stay in step with that test.
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbBarangProduksiCollection.xml");
	
				mock = CreateMockInstance(tm);
				TList<TbBarangProduksi> mockCol = new TList<TbBarangProduksi>();
				mockCol.Add(mock);
				
				EntityHelper.SerializeXml(mockCol, filePath);
	
				Assert.IsTrue(File.Exists(filePath), @"Serialized mock collection not found");		
				Console.WriteLine(@"TList<TbBarangProduksi> correctly serialized to a temporary file.");
			}
		}

		#endregion Step_08_SerializeCollection

		#region Step_09_DeserializeCollection

		/// <summary>
		/// 	Deserializes the collection from the xml on the file system using an
		///		<see cref="XmlSerializer"/>.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{		
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbBarangProduksiCollection.xml");
			// Reads the file written by Step_08, so it depends on that step running first.
			Assert.IsTrue(File.Exists(filePath), @"Serialized mock file not found to deserialize");

			// The serializer is built for the list type that Step_08 writes. The XML root has to
			// match that type.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbBarangProduksi>));

			using (FileStream fs = new FileStream(filePath, FileMode.Open))
			{
				TList<TbBarangProduksi> deserializedMock = 
					(TList<TbBarangProduksi>) serializer.Deserialize(fs);
				fs.Close();
			}
		
			// Removing the file means this test passes again only after Step_08 has run again.
			File.Delete(filePath);
			Console.WriteLine(@"TList<TbBarangProduksi> correctly deserialized from a temporary file.");				
		}

		#endregion Step_09_DeserializeCollection

		#region Step_10_FK

		/// <summary>
		///		Test Fetching by FK
		/// </summary>
		private void Step_10_FK_Generated()
		{
            using (TransactionManager tm = CreateTransaction()) 
            {
				TbBarangProduksi tmpEntityForFK = CreateMockInstance(tm);
				// Checks that the mock satisfies its foreign keys. Inserting the mock fails if
				// KodeMasterBarang refers to a missing master row.
				bool tmpBoolForFK = DataRepository.TbBarangProduksiProvider.Insert(tm, tmpEntityForFK);
				
				Assert.IsTrue(tmpBoolForFK, "Could Not Test FK, Insert Failed");
			}
		}

		#endregion Step_10_FK

		#region Step_11_IX		

		/// <summary>
		/// 	Finds a single entity in the DataSource based on the primary key.
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction()) 
            {
				// Test all of the By IX methods
				// Get mock instance
				TbBarangProduksi tmpEntity = CreateMockInstance(tm);
				// The insert must succeed before the lookup by IdProduksi can find the row inside
				// the same transaction.
				bool test = DataRepository.TbBarangProduksiProvider.Insert(tm, tmpEntity);
				
				Assert.IsTrue(test, "Could Not Test IX, Insert Failed");
				
				TbBarangProduksi tmpGetByEntity = DataRepository.TbBarangProduksiProvider.GetByIdProduksi(tm, tmpEntity.IdProduksi);
			}
		}
		
		#endregion Step_11_IX
		
		#region Step_20_TestEntityHelper

		/// <summary>
		/// 	Tests the helper methods of the generated class.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			// This test will make sure that EntityBase.Copy() Methods work.
			using (TransactionManager tm = CreateTransaction()) 
            {
				mock = CreateMockInstance(tm);
				
				TbBarangProduksi entityCopy = mock.Copy();
				// This overwrites the result of Copy(), so the assertion below checks only
				// Clone().
				entityCopy = (TbBarangProduksi)mock.Clone();
				
				// ValueEquals compares property values, not references, so a separate clone with
				// the same data passes.
				Assert.IsTrue(TbBarangProduksi.ValueEquals(entityCopy, mock), "Clone is not working");
			}
		}
		
		#endregion Step_20_TestEntityHelper
		#endregion TestCase Methods
		#region Mock Methods

		/// <summary>
		/// 	Provides an instance of the <see cref="TbBarangProduksi"/> object that is
		///		populated with data used in the testing methods contained here.
		/// </summary>
		/// <returns>
		/// 	Instance of <see cref="TbBarangProduksi"/>.
		/// </returns>
		public static TbBarangProduksi CreateMockInstance_Generated(TransactionManager tm)
		{			
			TbBarangProduksi mock = new TbBarangProduksi();
			// Create and update use different IdProduksi values, so an updated mock has a
			// different primary key from a freshly created one.
			mock.IdProduksi = "HWOSBORNZDZFDZUAZXIQATBL98";
			mock.KodeMasterBarang = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Tanggal = new DateTime(2022, 4, 22, 17, 4, 28, 442);
			mock.JumlahProduksi = 161.0M;
			mock.TotalGaji = 161.0M;
			mock.TotalBahan = 161.0M;
			mock.BiayaProduksi = 161.0M;
			mock.HargaSatuan = 161.0M;
			
			TList<TbBarangProduksi> mockCollection = new TList<TbBarangProduksi>();
			mockCollection.Add(mock);
			// The add and remove leave the returned mock outside any collection, and this local
			// list is discarded.
			mockCollection.Remove(mock);

			return mock;
		}

		/// <summary>
		/// 	Updates the provided <see cref="TbBarangProduksi"/> object with new data.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbBarangProduksi mock)
		{
			mock.IdProduksi = "HWOSBORNZDZFDZUAZXIQATBL1b2";
			mock.KodeMasterBarang = "HWOSBORNZDZFDZUAZXIQATBL2";
			// This timestamp differs from the create value, so an update changes at least the key,
			// the code and the date.
			mock.Tanggal = new DateTime(2022, 4, 22, 17, 4, 28, 444);
			// The decimal fields keep the same values as on create, so only the key, code and date
			// change between the two states.
			mock.JumlahProduksi = 161.0M;
			mock.TotalGaji = 161.0M;
			mock.TotalBahan = 161.0M;
			mock.BiayaProduksi = 161.0M;
			mock.HargaSatuan = 161.0M;
		}
		
		#endregion
		#endregion
	}
}
