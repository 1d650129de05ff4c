namespace AlneVan.UnitTests
{
	#region using directives

	using System;
	using System.Collections.Generic;
	using NUnit.Framework;

	using AlneVan.Data;
	using AlneVan.Data.Bases;
	using AlneVan.Entities;

	#endregion


	///<summary>
	///This class is used to test the TbakSubKatCoa Entity, 
	/// and methods when talking to the datasource using a provider from the <see cref="T:DataRepository"/> class.
	///</summary>
	[TestFixture]
	public class TbakSubKatCoaTest
	{
		#region Declarations
		TbakSubKatCoa mock;
		TList<TbakSubKatCoa> mockCollection;
		#endregion
		
		const int _pageStart = 0;
		const int _pageLength = 10;
		
		
		
		#region Helper Methods

		/// <summary>
		/// Returns null when the provider has no transaction support. The callers' using blocks
		/// accept null, and the provider calls then receive a null manager.
		/// </summary>
		static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;

			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets the queries in a test see rows that test inserted but has
				// not committed. Nothing in this class calls Commit on the manager.
				tm.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}

			return tm;
		}


        #endregion
		
		
		
		#region Generated Test
        		
		#region Init_Generated
		/// <summary>
		/// Setup Test in ClassInitialize
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbakSubKatCoa Entity with the {0} --" 
								, DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		#endregion
		
		#region CleanUp_Generated
		/// <summary>
		/// Clean Up after the test has Completed in ClassCleanUp
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion
		
		
		#region Step_01_Insert_Generated
		/// <summary>
		///	Insert Test
		///</summary>		
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{

				mock = CreateMockInstance(tm);

				bool result = DataRepository.TbakSubKatCoaProvider.Insert(tm, mock);
				Assert.IsTrue(result, "Insert failed");

				Console.WriteLine("DataRepository.TbakSubKatCoaProvider.Insert(mock):");
				Console.WriteLine(mock.ToString());
			}
		}
		#endregion
		
		#region Step_02_SelectAll_Generated
		/// <summary>
		///	SelectAll (Find Test)
		///</summary>		
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				
				// Find must overwrite this -1, so the count >= 0 check proves the out value was
				// really set.
				int count = -1; // set it to non zero
				// A null where-clause and an empty order string ask for an unfiltered page: rows 0
				// to 9 with _pageStart 0 and _pageLength 10.
				mockCollection = DataRepository.TbakSubKatCoaProvider.Find(tm, null, String.Empty, _pageStart, _pageLength, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");

				Console.WriteLine("DataRepository.TbakSubKatCoaProvider.Find():");
				Console.WriteLine(mockCollection.ToString());


                // GetPaged ( where... )
                count = -1;
                mockCollection = DataRepository.TbakSubKatCoaProvider.GetPaged(tm, _pageStart, _pageLength, out count);
                Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
                Console.WriteLine("#get paged count: " + count);
			}	
		}
		#endregion
		
		#region Step_03_DeepLoad_Generated
		/// <summary>
		///	DeepLoad Test
		///</summary>		
		// Simple DeepLoad Test
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				// insert a row
				mock = CreateMockInstance(tm);

				// get the collection
				mockCollection = DataRepository.TbakSubKatCoaProvider.GetPaged(tm, _pageStart, _pageLength, out count);

				// make sure our deep loaded item appears
				DataRepository.TbakSubKatCoaProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
					{
						// Cancels once the deep-load session holds more than 3 entries, which
						// bounds how far related objects are followed.
						if (e.DeepSession.Count > 3) e.Cancel = true;
					};

				// An empty table gives an empty page, and then no deep load is attempted.
				if (mockCollection.Count > 0)
				{
					// Provider level
					DataRepository.TbakSubKatCoaProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbakSubKatCoa instance correctly deep loaded at 1 level.");

					mockCollection.Add(mock);
				}
			}
		}

		#endregion
		
		
		#region Step_04_Update_Generated
		/// <summary>
		///	Update Test
		///</summary>		
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// Update the object.
				bool insertResult = DataRepository.TbakSubKatCoaProvider.Insert(tm, mock);
				Assert.IsTrue(insertResult, "Insert failed");
				// The values are changed after the insert, so the row is inserted with the
				// created strings and Update then writes the updated ones.
				UpdateMockInstance(tm, mock);
				bool result = DataRepository.TbakSubKatCoaProvider.Update(tm, mock);
				Assert.IsTrue(result, "Update failed.");

				Console.WriteLine("DataRepository.TbakSubKatCoaProvider.Update(mock):");
				Console.WriteLine(mock.ToString());
			}
		}

		#endregion
		
		
		#region Step_05_Delete_Generated
		/// <summary>
		///	Delete Test
		///</summary>		
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{

				mock = CreateMockInstance(tm);
				// The insert result is not checked here, so only the Delete result decides this
				// test.
				DataRepository.TbakSubKatCoaProvider.Insert(tm, mock);
				bool result = DataRepository.TbakSubKatCoaProvider.Delete(tm, mock);
				Assert.IsTrue(result, "Delete failed.");

				Console.WriteLine("DataRepository.TbakSubKatCoaProvider.Delete(mock):");
				Console.WriteLine(mock.ToString());
			}
		}
		#endregion
		
		#region Step_06_SerializeEntity_Generated
		/// <summary>
		/// Step 6 (SerializeEntity Test)
		///</summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// Step_07 reads this same file name from the temp folder, so both names must stay
				// equal.
				const string tempFile = "temp_TbakSubKatCoa.xml";

				// create temporary file
                string filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), tempFile);
                EntityHelper.SerializeXml(mock, filePath);

				// Ensure file exists
                Assert.IsTrue(System.IO.File.Exists(filePath), "Serialized mock not found");

				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		#endregion
		
		#region Step_07_DeserializeEntity_Generated
		/// <summary>
		/// Step 7 (DeserializeEntity Test)
		///</summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// The file is written by Step_06, so this test fails unless Step_06 ran earlier on the
			// same machine and user.
			const string tempFile = "temp_TbakSubKatCoa.xml";
            string filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), tempFile);

			// Ensure file exists
            Assert.IsTrue(System.IO.File.Exists(filePath), "Serialized mock file not found to deserialize");

			using (System.IO.StreamReader sr = System.IO.File.OpenText(filePath))
			{
                // The returned entity is discarded. The test passes as long as the XML parses
                // without throwing.
                EntityHelper.DeserializeEntityXml<TbakSubKatCoa>(sr.ReadToEnd());
				
				sr.Close();
			}

            // Removing the file here means Step_07 cannot pass a second time without Step_06
            // running again first.
            System.IO.File.Delete(filePath);

			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		#endregion
		
		#region Step_08_SerializeCollection_Generated
		/// <summary>
		/// Step 8 (SerializeCollection Test)
		///</summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Step_09 depends on this exact file name in the temp folder.
				const string tempFile = "temp_TbakSubKatCoaCollection.xml";
                string filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), tempFile);

				mock = CreateMockInstance(tm);
				// This local collection hides the mockCollection field, so the field is left
				// unchanged by this step.
				TList<TbakSubKatCoa> mockCollection = new TList<TbakSubKatCoa>();
				mockCollection.Add(mock);
                EntityHelper.SerializeXml<TbakSubKatCoa>(mockCollection, filePath);

				// Ensure file exists
                Assert.IsTrue(System.IO.File.Exists(filePath), "Serialized mock collection not found");

				Console.WriteLine("TList<TbakSubKatCoa> correctly serialized to a temporary file.");
			}
		}
		#endregion
		
		#region Step_09_DeserializeCollection_Generated
		/// <summary>
		/// Step 9 (DeserializeCollection Test)
		///</summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// The file is written by Step_08, so that step must have run first.
			const string tempFile = "temp_TbakSubKatCoaCollection.xml";
            string filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), tempFile);

			// Ensure file exists
            Assert.IsTrue(System.IO.File.Exists(filePath), "Serialized mock file not found to deserialize");

            // This reads the file with the plain XmlSerializer for TList rather than EntityHelper,
            // so the XML written by EntityHelper.SerializeXml must be readable by that serializer.
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(TList<TbakSubKatCoa>));

            using (System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Open))
			{
                TList<TbakSubKatCoa> deserializedMockCollection = (TList<TbakSubKatCoa>)serializer.Deserialize(fs);
				fs.Close();
			}

            // The file is deleted after reading, so running this test again needs Step_08 first.
            System.IO.File.Delete(filePath);

			Console.WriteLine("TList<TbakSubKatCoa> correctly deserialized from a temporary file.");
		}
		#endregion
		
		#region Step_10_FK_Generated
		/// <summary>
		/// Step 10 (FK Test)
		///</summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbakSubKatCoa mockItem = CreateMockInstance(tm);
				bool inserted = DataRepository.TbakSubKatCoaProvider.Insert(tm, mockItem);
				Assert.IsTrue(inserted, "Could Not Test FK, Insert Failed");
			}
		}
		#endregion

		#region Step_11_IX_Generated
		/// <summary>
		/// Step 11 (IX Test)
		///</summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbakSubKatCoa mockItem = CreateMockInstance(tm);
				bool inserted = DataRepository.TbakSubKatCoaProvider.Insert(tm, mockItem);
				Assert.IsTrue(inserted, "Could Not Test IX, Insert Failed");
				// The lookup uses the category and sub-category name pair. CreateMockInstance
				// always sets the same two strings, so every test that inserts a mock inserts the
				// same pair.
				TbakSubKatCoa inserted_tbakSubKatCoa = DataRepository.TbakSubKatCoaProvider.GetByNamaKategoriNamaSubKategori(tm, mockItem.NamaKategori, mockItem.NamaSubKategori);
			}
		}
		#endregion
		
		#region Step_20_TestEntityHelper_Generated
		/// <summary>
		///	TestEntityHelper Test
		///</summary>		
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// The result of Copy is overwritten on the next line. Only Clone is checked by the
				// assertion.
				TbakSubKatCoa _tmp = mock.Copy();

				_tmp = (TbakSubKatCoa)mock.Clone();

				// ValueEquals compares field values, so a clone passes even though it is a
				// separate object.
				Assert.IsTrue(TbakSubKatCoaBase.ValueEquals(_tmp, mock), "Clone is not working");
			}
		}
		#endregion
		
		#region CreateMockInstance_Generated
		/// <summary>
		/// Create Mock instance of Type 'TbakSubKatCoa'
		///</summary>
		public static TbakSubKatCoa CreateMockInstance_Generated(TransactionManager tm) 
		{
			TbakSubKatCoa instance = new TbakSubKatCoa();
					instance.NamaKategori = "HWOSBORNZDZFDZUAZXIQATBL0f";
					instance.NamaSubKategori = "HWOSBORNZDZFDZUAZXIQATBLfc";
	
			// The instance is added to a TList and removed again right away. It is returned
			// without belonging to any list.
			TList<TbakSubKatCoa> tmpList = new TList<TbakSubKatCoa>();
			tmpList.Add(instance);
			tmpList.Remove(instance);

			return instance;
		}
		#endregion
		
		#region UpdateMockInstance_Generated
		/// <summary>
		///	Update Mock instance of Type 'TbakSubKatCoa'
		///</summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbakSubKatCoa mock) 
		{
			// Both values differ from the ones set by CreateMockInstance_Generated, so an update
			// after creation changes both columns.
			mock.NamaKategori = "HWOSBORNZDZFDZUAZXIQATBLe12";
			mock.NamaSubKategori = "HWOSBORNZDZFDZUAZXIQATBL302";
		}
		#endregion
		
		
		
		#endregion
		
		#region Test Initialization/CleanUp
		/// <summary>
		/// Setup Test in ClassInitialize
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		
		/// <summary>
		/// Clean Up after the test has Completed in ClassCleanUp
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		#endregion
		
		
		#region Step_01_Insert
		///<summary>
		/// Tests Insert in TbakSubKatCoaProvider 
		///</summary>		
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		#endregion
		
		#region Step_02_SelectAll
		///<summary>
		/// Tests SelectAll (Find) in TbakSubKatCoaProvider 
		///</summary>		
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		#endregion
		
		#region Step_03_DeepLoad
		///<summary>
		/// Tests DeepLoad[TbakSubKatCoa] in TbakSubKatCoaProvider 
		///</summary>		
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		#endregion
		
		#region Step_04_Update
		///<summary>
		/// Tests Update in TbakSubKatCoaProvider 
		///</summary>		
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		#endregion
		
		#region Step_05_Delete
		///<summary>
		/// Tests Delete in TbakSubKatCoaProvider 
		///</summary>		
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		#endregion
		
		#region Step_06_SerializeEntity
		///<summary>
		/// Tests SerializeEntity for TbakSubKatCoa 
		///</summary>	
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		#endregion
		
		#region Step_07_DeserializeEntity
		///<summary>
		/// Tests DeserializeEntity for TbakSubKatCoa 
		///</summary>	
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		#endregion

		#region Step_08_SerializeCollection
		///<summary>
		/// Tests SerializeCollection for TbakSubKatCoa 
		///</summary>	
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		#endregion

		#region Step_09_DeserializeCollection
		///<summary>
		/// Tests DeserializeCollection for TbakSubKatCoa 
		///</summary>	
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		#endregion

		#region Step_10_FK
		///<summary>
		/// Tests FK for TbakSubKatCoa 
		///</summary>	
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		#endregion

		#region Step_11_IX
		///<summary>
		/// Tests IX for TbakSubKatCoa 
		///</summary>	
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		#endregion
		#region Step_20_TestEntityHelper
		///<summary>
		/// Tests Copy & Clone for TbakSubKatCoa 
		///</summary>		
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		#endregion
		
		#region Step_30_TestFindByQuery
		///<summary>
		/// Tests FindByAdvancedQuery for TbakSubKatCoa 
		///</summary>		
		[Test]
		public void Step_30_TestFindByQuery()
		{
		}
		#endregion
		
	
		#region CreateMockInstance
		///<summary>
		///	Create Mock instance of Type 'TbakSubKatCoa'
		///</summary>
		public static TbakSubKatCoa CreateMockInstance(TransactionManager tm) 
		{
			// SetSpecialTestData runs after the generated values are set, so any values it assigns
			// take precedence.
			TbakSubKatCoa mock = CreateMockInstance_Generated(tm);
			SetSpecialTestData(mock);
			return mock;
		}
		#endregion


		#region UpdateMockInstance
		///<summary>
		///	Update Mock instance of Type 'TbakSubKatCoa'
		///</summary>
		public static void UpdateMockInstance(TransactionManager tm, TbakSubKatCoa mock) 
		{
			UpdateMockInstance_Generated(tm, mock);
			// This runs after the generated update, so special values are applied again and are
			// not overwritten by the update strings.
			SetSpecialTestData(mock);
		}
		#endregion
		
		/// <summary>
		/// This method is empty, so mocks keep exactly the generated strings. Any value set here
		/// applies to both creation and update.
		/// </summary>
		private static void SetSpecialTestData(TbakSubKatCoa mock)
		{
		}
	}
}
