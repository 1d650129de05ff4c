namespace AlneVan.UnitTests
{
	#region Using Directives
	using System;
	using NUnit.Framework;
	using System.Data;
	using System.Configuration.Provider;
	using AlneVan;
	using AlneVan.Data;
	using AlneVan.Data.Bases;	
	using AlneVan.Entities;
	
	#endregion
	
	/// <summary>
	/// Test the DataRepository.TbSettingGajiProvider class.
	/// </summary>
	[TestFixture]
	public class TbSettingGajiTest
	{
		#region Declarations
		TbSettingGaji mock;
		TList<TbSettingGaji> mockCollection;
		private static EntityProviderBaseCore<TbSettingGaji, TbSettingGajiKey>.DeepLoadingEventHandler deepLoadingHandler;
		#endregion Declarations
		
		#region NUnit Specific Setup
		
		/// <summary>
		/// Writes the test header before running the tests.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		
		
		/// <summary>
		/// Release resources after tests have run.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		
		#endregion NUnit Specific Setup
		
		#region Test Methods
		

		/// <summary>
		/// Inserts a new record into the database.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{ 
			Step_01_Insert_Generated();
		}

		/// <summary>
		/// Selects all rows in the database.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{ 
			Step_02_SelectAll_Generated();		
		}

		/// <summary>
		/// Tests the deep load method.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// Updates an existing record into the database.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		/// <summary>
		/// Deletes the record inserted earlier.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		/// <summary>
		/// Serializes an entity to the file system.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// Deserializes an entity from file system.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		
		/// <summary>
		/// Serializes a collection to the file system.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// Deserializes a collection from file system.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		/// Tests the relations for foreign keys.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		/// Tests the relations for indexed columns.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		/// <summary>
		/// Tests the TbSettingGaji Entity Helper.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		/// <summary>
		/// Placeholder for a FindByDynamicSelect test.
		/// </summary>
		[Test]
		public void Step_30_TestFindByQuery()
		{
		}

			
		#endregion Test Methods
		
		#region Static Helper Methods
		
		public static TbSettingGaji CreateMockInstance(TransactionManager tm)
		{
			TbSettingGaji mock = CreateMockInstance_Generated(tm);
			// Applies per-test overrides after the generated values are set. The method is
			// currently empty, so it changes nothing.
			SetSpecialTestData(mock);
			return mock;
		}
		
		public static void UpdateMockInstance(TransactionManager tm, TbSettingGaji mock)
		{
			UpdateMockInstance_Generated(tm, mock);
			// Runs after the generated update so that any special values set there override the
			// generated ones.
			SetSpecialTestData(mock);
		}
		
		private static void SetSpecialTestData(TbSettingGaji mock)
		{
		}
		
		///<summary>
		/// Creates a new TransactionManager object.
		///</summary>
		///<returns>A <see cref="TransactionManager"/> object.</returns>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			// When the provider does not support transactions, tm stays null and every provider
			// call in these tests receives a null transaction manager.
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets reads inside this transaction see rows written in the same
				// transaction before any commit.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}
		
		#endregion Static Helper Methods
		
		#region Generated Methods
		public static void Init_Generated()
		{
			System.Console.WriteLine(new string('-', 75));
			System.Console.WriteLine("-- Testing the TbSettingGaji Entity with the {0} --", DataRepository.Provider.Name);
			System.Console.WriteLine(new string('-', 75));
		}
				
		/// <summary>
		/// Releases resources after the tests have run.
		/// </summary>
		public static void CleanUp_Generated()
		{
			System.Console.WriteLine("All Tests Completed");
			System.Console.WriteLine();
		}


		/// <summary>
		/// Inserts a new record into the database.
		/// </summary>
		private void Step_01_Insert_Generated()
		{ 
			// The transaction is disposed at the end of the block without a commit, so nothing
			// inserted here stays in the database after the test.
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbSettingGajiProvider.Insert(tm, mock), "Insert failed");
				System.Console.WriteLine("DataRepository.TbSettingGajiProvider.Insert(mock):");
				System.Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Selects all rows in the database.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				// Finds with no filter at start 0 and page length 10. count starts at -1, so the
				// assert shows that the out value was actually set.
				mockCollection = DataRepository.TbSettingGajiProvider.Find(tm, null, String.Empty, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");

				System.Console.WriteLine("DataRepository.TbSettingGajiProvider.Find():");
				System.Console.WriteLine(mockCollection);

				count = -1;
				// Sets count back to -1 so that the next assert checks the value GetPaged returns,
				// not the one left over from Find.
				mockCollection = DataRepository.TbSettingGajiProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");

				System.Console.WriteLine("#get paged count: " + count.ToString());
			}
		}

		/// <summary>
		/// Tests the deep load method.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
						
			using (TransactionManager tm = CreateTransaction())
			{
				// Get Items
				int count = -1;
				
				// Create a New One
				mock = CreateMockInstance(tm);


				mockCollection = DataRepository.TbSettingGajiProvider.GetPaged(tm, 0, 10, out count);
				DataRepository.TbSettingGajiProvider.DeepLoading += new EntityProviderBaseCore<TbSettingGaji, TbSettingGajiKey>.DeepLoadingEventHandler(
					delegate (object sender, DeepSessionEventArgs e) 
					{
						// Cancels any deep load whose session already holds more than 3 entries,
						// which caps how far the load can recurse. The handler is added to the
						// shared provider on every run and is never removed, so repeated runs
						// stack up identical handlers.
						if (e.DeepSession.Count > 3) e.Cancel = true;
					} );
				//DeepLoad some instances
				if (mockCollection.Count > 0)
				{
					// Deep-loads only the first row of the page. When the table is empty, nothing
					// is deep-loaded and the test passes without checking anything.
					DataRepository.TbSettingGajiProvider.DeepLoad(tm, mockCollection[0]);
					System.Console.WriteLine("TbSettingGaji instance correctly deep loaded at 1 level.");

					// Add New
					mockCollection.Add(mock);
                }
			}			
		}

		/// <summary>
		/// Updates an existing record into the database.
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// The record is inserted inside this transaction first so that Update has a row to
				// change.
				Assert.IsTrue(DataRepository.TbSettingGajiProvider.Insert(tm, mock), "Insert failed");
				
				// UpdateMockInstance runs after the insert, so Update finds the row by its original
				// Nip and writes the updated values, including the changed Nip.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbSettingGajiProvider.Update(tm, mock), "Update failed.");

				System.Console.WriteLine("DataRepository.TbSettingGajiProvider.Update(mock):");
				System.Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Deletes the record inserted earlier.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The insert result is not asserted, so a failed insert shows up only as a failed
				// Delete.
				DataRepository.TbSettingGajiProvider.Insert(tm, mock);
				
				Assert.IsTrue(DataRepository.TbSettingGajiProvider.Delete(tm, mock), "Delete failed.");

				System.Console.WriteLine("DataRepository.TbSettingGajiProvider.Delete(mock):");
				System.Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Serializes an entity to the file system.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The file name is fixed in the temp folder, so parallel runs overwrite each
				// other's file. Step_07 reads this same file back.
				string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbSettingGaji.xml");
				EntityHelper.SerializeXml(mock, path);
				Assert.IsTrue(System.IO.File.Exists(path), "Serialized mock not found");
				System.Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// Deserializes an entity from file system.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// This path must match the one Step_06 writes. This test depends on Step_06 having run
			// first and left the file in place, and it fails at the assert if run alone.
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbSettingGaji.xml");
			Assert.IsTrue(System.IO.File.Exists(path), "Serialized mock file not found to deserialize");

			using (System.IO.StreamReader sr = System.IO.File.OpenText(path))
			{
				object mock = EntityHelper.DeserializeEntityXml<TbSettingGaji>(sr.ReadToEnd());
				sr.Close();
			}
			
			// Deletes the file so that a later run cannot pass on a file left over from an earlier
			// one.
			System.IO.File.Delete(path);
			
			System.Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
	
		/// <summary>
		/// Serializes a collection to the file system.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbSettingGajiCollection.xml");
				mock = CreateMockInstance(tm);
				TList<TbSettingGaji> mockCollection = new TList<TbSettingGaji>();
				mockCollection.Add(mock);
				EntityHelper.SerializeXml<TbSettingGaji>(mockCollection, path);
				Assert.IsTrue(System.IO.File.Exists(path), "Serialized mock collection not found");
				System.Console.WriteLine("TList<TbSettingGaji> correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Deserializes a collection from file system.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// This path must match the one Step_08 writes, so this test depends on Step_08 having
			// run first.
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbSettingGajiCollection.xml");
			Assert.IsTrue(System.IO.File.Exists(path), "Serialized mock file not found to deserialize");

			// Reads the file with a plain XmlSerializer rather than EntityHelper, so the file
			// Step_08 writes must be readable as an ordinary serialized TList.
			System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(TList<TbSettingGaji>));

			using (System.IO.FileStream reader = new System.IO.FileStream(path, System.IO.FileMode.Open))
			{
				TList<TbSettingGaji> mockCollection = (TList<TbSettingGaji>)serializer.Deserialize(reader);
				reader.Close();
			}
			
			System.IO.File.Delete(path);
			
			System.Console.WriteLine("TList<TbSettingGaji> correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// Tests the relations for foreign keys.
		/// </summary>
		private void Step_10_FK_Generated()
		{	
			using (TransactionManager tm = CreateTransaction())
			{			
				TbSettingGaji mockTbSettingGaji = CreateMockInstance(tm);
				bool bSuccess = DataRepository.TbSettingGajiProvider.Insert(tm, mockTbSettingGaji);
				Assert.IsTrue(bSuccess, "Could Not Test FK, Insert Failed");
			}
		}
		/// <summary>
		/// Tests the relations for indexed columns.
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Get By Index
				// We Need to Create a Row, Then Take the Index to get the values.
				TbSettingGaji mockTbSettingGaji = CreateMockInstance(tm);
				bool bSuccess = DataRepository.TbSettingGajiProvider.Insert(tm, mockTbSettingGaji);
				Assert.IsTrue(bSuccess, "Could Not Test IX, Insert Failed");
				// Looks the row up again by its Nip. This relies on the insert above having been
				// made in the same transaction.
				TbSettingGaji mockTbSettingGajiIX = DataRepository.TbSettingGajiProvider.GetByNip(tm, mockTbSettingGaji.Nip);
			}
		}
		


		/// <summary>
		/// Tests the TbSettingGaji Entity Helper.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
						
				// Test Copy
				TbSettingGaji copy = mock.Copy();
				// Overwrites the result of Copy, so only Clone is checked for equality with the
				// mock.
				copy = mock.Clone() as TbSettingGaji;
				Assert.IsTrue(TbSettingGajiBase.ValueEquals(copy, mock), "Clone is not working");
			}
		}
		
		
/// <summary>
		/// Creates a mock of a <see cref="TbSettingGaji"/> column. 
		/// </summary>
		public static TbSettingGaji CreateMockInstance_Generated(TransactionManager tm)
		{
			TbSettingGaji mockTbSettingGaji = new TbSettingGaji();
		  			
			// Nip carries a suffix that the other text fields lack, and
			// UpdateMockInstance_Generated gives it a different suffix, so the created and updated
			// records differ in Nip.
			mockTbSettingGaji.Nip = @"HWOSBORNZDZFDZUAZXIQATBL6c";
    
			mockTbSettingGaji.JenisGaji = @"HWOSBORNZDZFDZUAZXIQATBL";
    
			mockTbSettingGaji.Nominal = (decimal)185;
    
			mockTbSettingGaji.Pembayaran = @"HWOSBORNZDZFDZUAZXIQATBL";
    
			mockTbSettingGaji.Bank = @"HWOSBORNZDZFDZUAZXIQATBL";
			
			
			
			// Adds the mock to a throwaway collection and removes it again. The mock is returned
			// whether or not it is still in any collection.
			TList<TbSettingGaji> mockCollection = new TList<TbSettingGaji>();
			mockCollection.Add(mockTbSettingGaji);
			mockCollection.Remove(mockTbSettingGaji);

			return mockTbSettingGaji;
		}

		/// <summary>
		/// Updates the fields of the instance to test UPDATE.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbSettingGaji mockTbSettingGaji)
		{		
			mockTbSettingGaji.Nip = @"HWOSBORNZDZFDZUAZXIQATBL772";
			mockTbSettingGaji.JenisGaji = @"HWOSBORNZDZFDZUAZXIQATBL2";
			// Nominal keeps the same value as in the created mock, so Update is not exercised on
			// this column.
			mockTbSettingGaji.Nominal = (decimal)185;
			mockTbSettingGaji.Pembayaran = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mockTbSettingGaji.Bank = @"HWOSBORNZDZFDZUAZXIQATBL2";
		}
		#endregion Generated
	}	
}
