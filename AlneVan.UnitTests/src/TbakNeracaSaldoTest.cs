#region Using Directives
using System;
using System.IO;
using System.Configuration.Provider;
using System.Collections.Generic;
using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
using NUnit.Framework;
using System.Xml.Serialization;
#endregion

namespace AlneVan.UnitTests
{
	///<summary>
	/// Test Unit for Entity TbakNeracaSaldoTest.
	///</summary> 
	[TestFixture]
	public class TbakNeracaSaldoTest
	{
		TbakNeracaSaldo mock;
		/// <summary>
		/// Shared between steps: each step overwrites it with a fresh mock or page, so no step
		/// depends on what an earlier step left here.
		/// </summary>
		TList< TbakNeracaSaldo > mockCollection;

		#region Tests
		///<summary>
		/// Init Unit for Entity TbakNeracaSaldo.
		///</summary>
		[TestFixtureSetUp] 
		public void Init()
		{
			TbakNeracaSaldoTest.Init_Generated();	
		}

		///<summary>
		/// Clean Method for Entity TbakNeracaSaldo.
		///</summary> 
		[TestFixtureTearDown]
		public void Dispose()
		{
			TbakNeracaSaldoTest.CleanUp_Generated();
		}

		///<summary>
		/// Testing TbakNeracaSaldoProvider.Insert Method for Entity TbakNeracaSaldo.
		///<summary> 		
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		///<summary>
		/// Testing TbakNeracaSaldoProvider.Find Method for Entity TbakNeracaSaldo.
		///<summary>
		[Test]		
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		///<summary>
		/// Testing DeepLoad with entityName TbakNeracaSaldo.
		///<summary>
		[Test]		
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		///<summary>
		/// Testing TbakNeracaSaldo Update Method for Entity TbakNeracaSaldo.
		///<summary>
		[Test]		
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		///<summary>
		/// Testing TbakNeracaSaldoProvider Delete Method for Entity TbakNeracaSaldo.
		///<summary>
		[Test]		
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		///<summary>
		/// Testing TbakNeracaSaldo Serialization Method for Entity TbakNeracaSaldo.
		///<summary>
		[Test]		
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		///<summary>
		/// Testing TbakNeracaSaldo Deserilization Method for Entity TbakNeracaSaldo.
		///<summary>
		[Test]		
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		///<summary>
		/// Testing TbakNeracaSaldo Collection Serialization Method for Entity TbakNeracaSaldo.
		///<summary>
		[Test]		
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		///<summary>
		/// Testing TbakNeracaSaldo Collection Deserilization Method for Entity TbakNeracaSaldo.
		///<summary>
		[Test]		
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		///<summary>
		/// Testing TbakNeracaSaldo FK Methods for Entity TbakNeracaSaldo.
		///<summary>
		[Test]		
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		///<summary>
		/// Testing TbakNeracaSaldo IX Methods for Entity TbakNeracaSaldo.
		///<summary>
		[Test]		
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		///<summary>
		/// Testing TbakNeracaSaldoEntityHelper Instantiation for Entity TbakNeracaSaldo.
		///<summary> 		
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		///<summary>	
		/// Testing TbakNeracaSaldoProvider.FindByQuery for Entity TbakNeracaSaldo.
		///<summary> 
		[Test]		
		public void Step_30_TestFindByQuery()
		{
		}
		#endregion
		
		#region Support Methods
		
		/// <summary>
		/// Returns null when the provider reports no transaction support; the using blocks still
		/// accept that, since disposing a null reference is skipped, but every provider call then
		/// gets a null transaction.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm =  null;
			
			// Without this check the test would call CreateTransaction on a provider that cannot
			// honour it.
			if (DataRepository.Provider.IsTransactionSupported)
			{
				// create a new transaction
				tm = DataRepository.Provider.CreateTransaction();

				// Each step opens its own transaction and never commits it, so inserts, updates
				// and deletes are discarded when the using block disposes the manager, leaving the
				// database as it was.
				tm.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			
			return tm;
		}
		
		/// <summary>
		/// Creates a new TbakNeracaSaldo instance with default values.
		/// </summary>
		/// <param name="tm">Transaction where mock object is created, mostly used to resolve potential Foreign Key constraints</param>		
		/// <remarks>This method should be safe to execute in most circumstances because it tries to resolve any potential FK constraints.</remarks>
		public static TbakNeracaSaldo CreateMockInstance(TransactionManager tm)
		{
			// Generated defaults come first so the hook below can override any of them for this
			// fixture.
			TbakNeracaSaldo newInstance = CreateMockInstance_Generated(tm);
			// Runs after the generated values so hand-written test data wins; it is currently
			// empty, so the generated values stand.
			SetSpecialTestData(newInstance);
			return newInstance;
		}
		
		/// <summary>
		/// Updates an existing TbakNeracaSaldo instance with new values.
		/// </summary>
		/// <param name="tm">Transaction where mock object is updated, mostly used to resolve potential Foreign Key constraints</param>
		/// <param name="mock">A mock instance of TbakNeracaSaldo</param>
		public static void UpdateMockInstance(TransactionManager tm, TbakNeracaSaldo mock)
		{
			// Same ordering as creation: generated changes first, then the special test data on
			// top.
			UpdateMockInstance_Generated(tm, mock);
			SetSpecialTestData(mock);
		}

		/// <summary>
		/// Hook for values the generated data cannot satisfy, such as real foreign-key targets;
		/// leave it empty if the defaults insert cleanly.
		/// </summary>
		private static void SetSpecialTestData(TbakNeracaSaldo mock)
		{
		}
		
		#endregion

		public static void Init_Generated()
		{
			// Banner of 75 dashes so each fixture's output is easy to find in a combined test log.
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbakNeracaSaldo Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		private void Step_01_Insert_Generated()
		{
            #region[using]
            using (TransactionManager tm = CreateTransaction())
            {
                #endregion[using]
                #region[Prepare the test data]
                // Kept in the field after the insert, but the insert itself is rolled back with
                // the transaction, so later steps cannot rely on this row existing.
                mock = CreateMockInstance(tm);
                #endregion[Prepare the test data]
                #region[Action]

                // Insert a record
                Assert.IsTrue(DataRepository.TbakNeracaSaldoProvider.Insert(tm, mock), "Insert failed");

                #endregion[Action]
                #region[Assert]
                Console.WriteLine("DataRepository.TbakNeracaSaldoProvider.Insert(mock):");
                Console.WriteLine(mock);//Output				                

                #endregion[Assert]
                #region[using]
            }
            #endregion[using]
        }

        private void Step_02_SelectAll_Generated()
        {
            #region[using]
            using (TransactionManager tm = CreateTransaction())
            {
                #endregion[using]
                #region[Prepare the test data]
                // just make sure there is no problem to issue existing method in DataRepository class.
                #endregion[Prepare the test data]
                #region[Action]
                int count = -1;
                // Null where clause and empty order-by with start 0 and page length 10 return at
                // most ten rows; count receives the total match count, not the page size.
                mockCollection = DataRepository.TbakNeracaSaldoProvider.Find(tm, null, "", 0, 10, out count);
                #endregion[Action]
                #region[Assert]
                // Starting count at -1 lets this check catch a provider that never set the out
                // value; an empty table still passes with count 0.
                Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
                Console.WriteLine("DataRepository.TbakNeracaSaldoProvider.Find():");
                Console.WriteLine(mockCollection);

                #endregion[Assert]
                #region[Prepare the test data]
                // just make sure there is no problem to issue existing method in DataRepository class.
                #endregion[Prepare the test data]
                #region[Action]
                count = -1;
                // Same paging window as the Find call above; only that the call succeeds and
                // yields a list is checked.
                mockCollection = DataRepository.TbakNeracaSaldoProvider.GetPaged(tm, 0, 10, out count);
                #endregion[Action]
                #region[Assert]
                Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
                Console.WriteLine("#get paged count: " + count.ToString());
                #endregion[Assert]
                #region[using]
            }
            #endregion[using]
        }

        private void Step_03_DeepLoad_Generated()
        {
            #region[using]
            using (TransactionManager tm = CreateTransaction())
            {
                #endregion[using]
                #region[Prepare the test data]
                // prepare DeepLoad parameters.
                int count = -1;
                mock = CreateMockInstance(tm);
                mockCollection = DataRepository.TbakNeracaSaldoProvider.GetPaged(tm, 0, 10, out count);
                // Stops deep loading once the session holds more than three entries, so cyclic or
                // long relation chains cannot recurse without end. The handler is added on every
                // run and never removed.
                DataRepository.TbakNeracaSaldoProvider.DeepLoading += new EntityProviderBaseCore<TbakNeracaSaldo, TbakNeracaSaldoKey>.DeepLoadingEventHandler(delegate(object sender, DeepSessionEventArgs e)
                { if (e.DeepSession.Count > 3) { e.Cancel = true; } });
                #endregion[Prepare the test data]
                #region[Action]
                // My test method
                if (mockCollection.Count > 0)
                {
                    // Only runs when the table already has rows; on an empty table this step
                    // asserts nothing.
                    DataRepository.TbakNeracaSaldoProvider.DeepLoad(tm, mockCollection[0]);
                    Console.WriteLine("TbakNeracaSaldo instance correctly deep loaded at 1 level.");
                    // add a new mock to the loaded collection.
                    mockCollection.Add(mock);
                }
                #endregion[Action]
                #region[Assert]
                #endregion[Assert]
                #region[using]
            }
            #endregion[using]
        }

        private void Step_04_Update_Generated()
        {
            #region[using]
            using (TransactionManager tm = CreateTransaction())
            {
                #endregion[using]
                #region[Prepare the test data]
                // The update values are applied after the first insert, so the Update below
                // writes new values over the ones just inserted.
                mock = CreateMockInstance(tm);

                // Two calls to this step in one transaction would insert the same Tahun and NoAkun
                // pair, which GetByTahunNoAkun treats as a lookup key.
                Assert.IsTrue(DataRepository.TbakNeracaSaldoProvider.Insert(tm, mock), "Insert failed");
                #endregion[Prepare the test data]
                #region[Action]

                // Update Entity properties and save what we changed.
                UpdateMockInstance(tm, mock);
                // Update existing data in the datasource with changes
                Assert.IsTrue(DataRepository.TbakNeracaSaldoProvider.Update(tm, mock), "Update failed.");

                #endregion[Action]
                #region[Assert]
                Console.WriteLine("DataRepository.TbakNeracaSaldoProvider.Update(mock):");
                Console.WriteLine(mock);//Output

                #endregion[Assert]
                #region[using]
            }
            #endregion[using]
        }

        private void Step_05_Delete_Generated()
        {
            #region[using]
            using (TransactionManager tm = CreateTransaction())
            {
                #endregion[using]
                #region[Prepare the test data]
                mock = CreateMockInstance(tm);
                // Insert result is not asserted here, so a failed insert surfaces only as a failed
                // Delete.
                DataRepository.TbakNeracaSaldoProvider.Insert(tm, mock);
                #endregion[Prepare the test data]
                #region[Action]

                // Delete the Entity and persist the changes to the underlying datasource
                Assert.IsTrue(DataRepository.TbakNeracaSaldoProvider.Delete(tm, mock), "Delete failed.");

                #endregion[Action]
                #region[Assert]
                Console.WriteLine("DataRepository.TbakNeracaSaldoProvider.Delete(mock):");
                Console.WriteLine(mock);//Output

                #endregion[Assert]
                #region[using]
            }
            #endregion[using]
        }

        private void Step_06_SerializeEntity_Generated()
        {
            #region[using]
            using (TransactionManager tm = CreateTransaction())
            {
                #endregion[using]
                #region[Prepare the test data]
                mock = CreateMockInstance(tm);
                // Fixed file name in the temp folder; step 07 reads this exact path, so both names
                // must change together.
                string tmpPath = Path.Combine(Path.GetTempPath(), "temp_TbakNeracaSaldo.xml");
                #endregion[Prepare the test data]
                #region[Action]

                // serialize entity instance
                EntityHelper.SerializeXml(mock, tmpPath);

                #endregion[Action]
                #region[Assert]
                // Only existence is checked; the file content is verified by the deserialize step.
                Assert.IsTrue(File.Exists(tmpPath), "Serialized mock not found");
                Console.WriteLine("mock correctly serialized to a temporary file.");
                #endregion[Assert]
                #region[using]
            }
            #endregion[using]
        }

        private void Step_07_DeserializeEntity_Generated()
        {
            #region[using]
                #endregion[using]
                #region[Prepare the test data]
            // Depends on step 06 having run first; NUnit orders these tests by name, which is why
            // the Step_NN prefixes matter.
            string tmpPath = Path.Combine(Path.GetTempPath(), "temp_TbakNeracaSaldo.xml");
            Assert.IsTrue(File.Exists(tmpPath), "Serialized mock file not found to deserialize");
                #endregion[Prepare the test data]
                #region[Action]

            // No transaction is opened here because only the file system is touched.
            using (StreamReader sr = File.OpenText(tmpPath))
            {
                TbakNeracaSaldo deserialized = EntityHelper.DeserializeEntityXml<TbakNeracaSaldo>(sr.ReadToEnd());
                sr.Close();
            }
            // Deleted after reading so a later run of step 07 fails unless step 06 writes a fresh
            // file.
            File.Delete(tmpPath);

                #endregion[Action]
                #region[Assert]
                Console.WriteLine("mock correctly deserialized from a temporary file.");

                #endregion[Assert]
                #region[using]
            #endregion[using]
        }

        private void Step_08_SerializeCollection_Generated()
        {
            #region[using]
            using (TransactionManager tm = CreateTransaction())
            {
                #endregion[using]
                #region[Prepare the test data]
                // Collection file uses its own name so it cannot clash with the single-entity file
                // from step 06.
                string tmpPath = Path.Combine(Path.GetTempPath(), "temp_TbakNeracaSaldoCollection.xml");
                mock = CreateMockInstance(tm);
                TList<TbakNeracaSaldo> serializeCollection = new TList<TbakNeracaSaldo>();
                serializeCollection.Add(mock);
                #endregion[Prepare the test data]
                #region[Action]

                // serialize entity instance
                EntityHelper.SerializeXml< TbakNeracaSaldo >(serializeCollection, tmpPath);

                #endregion[Action]
                #region[Assert]
                Assert.IsTrue(File.Exists(tmpPath), "Serialized mock collection not found");
                Console.WriteLine("TList<TbakNeracaSaldo> correctly serialized to a temporary file.");
                #endregion[Assert]
                #region[using]
            }
            #endregion[using]
        }

        private void Step_09_DeserializeCollection_Generated()
        {
            #region[using]
                #endregion[using]
                #region[Prepare the test data]
            string tmpPath = Path.Combine(Path.GetTempPath(), "temp_TbakNeracaSaldoCollection.xml");
            Assert.IsTrue(File.Exists(tmpPath), "Serialized mock file not found to deserialize");
            
            // Reads with a plain XmlSerializer over the list type, so the file written through
            // EntityHelper must stay compatible with standard XML serialization of TList.
            XmlSerializer serializer = new XmlSerializer(typeof(TList< TbakNeracaSaldo >));
            using (FileStream fs = new FileStream(tmpPath, FileMode.Open))
            {
                TList<TbakNeracaSaldo> deSerializeCollection = (TList<TbakNeracaSaldo>)serializer.Deserialize(fs);
                fs.Close();
            }
            // Removed after reading, mirroring step 07, so step 09 needs step 08 to run before it
            // each time.
            File.Delete(tmpPath);

                #endregion[Prepare the test data]
                #region[Action]
                #endregion[Action]
                #region[Assert]
                Console.WriteLine("TList<TbakNeracaSaldo> correctly deserialized from a temporary file.");

                #endregion[Assert]
                #region[using]
            #endregion[using]
        }

        private void Step_10_FK_Generated()
        {
            #region[using]
            using (TransactionManager tm = CreateTransaction())
            {
                #endregion[using]
                #region[Prepare the test data]
                #endregion[Prepare the test data]
                #region[Action]

                TbakNeracaSaldo entity = CreateMockInstance(tm);
                // Insert is the only check; the mock resolves no related rows, so no foreign-key
                // lookups follow it.
                bool inserted = DataRepository.TbakNeracaSaldoProvider.Insert(tm, entity);
                
                Assert.IsTrue(inserted, "Could Not Test FK, Insert Failed");
                #endregion[Action]
                #region[Assert]
                #endregion[Assert]
                #region[using]
            }
            #endregion[using]
        }

        private void Step_11_IX_Generated()
        {
            #region[using]
            using (TransactionManager tm = CreateTransaction())
            {
                #endregion[using]
                #region[Prepare the test data]
                #endregion[Prepare the test data]
                #region[Action]

                TbakNeracaSaldo entity = CreateMockInstance(tm);
                bool inserted = DataRepository.TbakNeracaSaldoProvider.Insert(tm, entity);
                
                Assert.IsTrue(inserted, "Could Not Test IX, Insert Failed");
                
                // Looks the row back up by the pair just inserted; it must be read inside the same
                // transaction, since the insert is never committed. The result is not asserted.
                TbakNeracaSaldo target = DataRepository.TbakNeracaSaldoProvider.GetByTahunNoAkun(tm, entity.Tahun, entity.NoAkun);
				#endregion[Action]
                #region[Assert]
                #endregion[Assert]
                #region[using]
            }
            #endregion[using]
        }

        private void Step_20_TestEntityHelper_Generated()
        {
            #region[using]
            using (TransactionManager tm = CreateTransaction())
            {
                #endregion[using]
                #region[Prepare the test data]
                mock = CreateMockInstance(tm);
                #endregion[Prepare the test data]
                #region[Action]

                // Test Copy Method
                TbakNeracaSaldo entity = mock.Copy();

                // Test Clone method
                entity = (TbakNeracaSaldo)mock.Clone();
                // Only the clone is compared; the Copy result is overwritten before any check.
                Assert.IsTrue(TbakNeracaSaldoBase.ValueEquals(entity, mock), "Clone is not working");

                #endregion[Action]
                #region[Assert]
                #endregion[Assert]
                #region[using]
            }
            #endregion[using]
        }

        /// <summary>
        /// Creates a new TbakNeracaSaldo instance with default values.
        /// </summary>
        /// <param name="tm">Transaction where mock object is created, mostly used to resolve potential Foreign Key constraints</param>
        public static TbakNeracaSaldo CreateMockInstance_Generated(TransactionManager tm) 
        {
            // Create a new instance
            TbakNeracaSaldo newInstance = new TbakNeracaSaldo();
			
			// Both key fields change in the update method, so an updated mock never collides with
			// a freshly created one in the same transaction.
			newInstance.Tahun = "Gf1";
			// Fixed text means every created mock carries the same key pair.
			newInstance.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL4f";
			// Property is nullable, nullable type test
			newInstance.Debet = 184;
			// Property is nullable, nullable type test
			newInstance.Kredit = 184;
			
            // Adding to and removing from a list exercises the collection's add and remove
            // handling on a new entity; the list is then dropped.
            TList<TbakNeracaSaldo> tmpList = new TList<TbakNeracaSaldo>();
            tmpList.Add(newInstance);
            tmpList.Remove(newInstance);

            return newInstance;
        }
        

		/// <summary>
		/// Updates an existing TbakNeracaSaldo instance with new values.
		/// </summary>
		/// <param name="tm">Transaction where mock object is updated, mostly used to resolve potential Foreign Key constraints</param>
		/// <param name="mock">A mock instance of TbakNeracaSaldo</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbakNeracaSaldo mock)
        {
			// Differs from the created value so the update touches the key fields as well as the
			// amounts.
			mock.Tahun = "Gd32";
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBLa82";
			// Property is nullable, nullable type test
			mock.Debet = 184;
			// Property is nullable, nullable type test
			mock.Kredit = 184;

        }

    }
}
