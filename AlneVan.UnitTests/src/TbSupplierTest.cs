/*
 * Exercises the TbSupplier data provider and entity helpers against whichever provider
 * DataRepository is configured with. Each NUnit test method forwards to a private step that opens
 * its own TransactionManager through CreateTransaction and builds a fixed-value TbSupplier with
 * CreateMockInstance. The step then inserts, queries, deep loads, updates, deletes or serializes
 * that entity. The steps share the mock and mockCollection fields. Two pairs of steps are linked
 * through files in the temp directory: each deserialize step reads and deletes what the serialize
 * step before it wrote, so they must run in numbered order.
 */
using System;
using System.IO;
using System.Configuration.Provider;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using NUnit.Framework;
using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;

namespace AlneVan.UnitTests
{
	/// <summary>
	///This is a test class for TbSupplier and is intended
	///to contain all TbSupplier Unit Tests
	///</summary>
	[TestFixture]
    public class TbSupplierTest
	{
        /// <summary>
        /// Holds the entity most recently built by a step; every step that uses it first replaces
        /// it with a fresh instance from CreateMockInstance, so no step relies on an earlier step's
        /// value.
        /// </summary>
        private TbSupplier mock;
        /// <summary>
        /// Set by Step_02 and Step_03 from the provider's Find and GetPaged results; Step_03 also
        /// appends its own mock to it after deep loading.
        /// </summary>
        private TList<TbSupplier> mockCollection;

        #region Init and Dispose
        /// <summary>
        /// Runs once before any test in the fixture and only writes a banner naming the active
        /// provider.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            Init_Generated();
        }

        /// <summary>
        /// Runs once after all tests and only writes a completion line; it removes no rows and no
        /// temp files.
        /// </summary>
        [TestFixtureTearDown]
        public void Dispose()
        {
            CleanUp_Generated();
        }

        /// <summary>
        /// The public test methods only forward to the private steps; the Step_NN prefixes keep the
        /// names sorted in the order the steps are meant to run.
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
        #endregion

        #region Start Here

		/// <summary>
		/// Entry point other tests can call to build a TbSupplier; it returns the generated
		/// instance unchanged.
		/// </summary>
		public static TbSupplier CreateMockInstance(TransactionManager tm)
		{
			TbSupplier entity = CreateMockInstance_Generated(tm);
			
			return entity;
		}
		
		/// <summary>
		/// Forwards to UpdateMockInstance_Generated, which changes the given entity in place.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbSupplier mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}

        /// <summary>
        /// Returns null when the provider does not support transactions; callers wrap the result in
        /// using, which skips Dispose for a null value, and pass it on to provider calls as it is.
        /// </summary>
        private static TransactionManager CreateTransaction()
        {
            TransactionManager tm = null;
            if (DataRepository.Provider.IsTransactionSupported)
            {   //create a transaction if supported
                tm = DataRepository.Provider.CreateTransaction();
                // ReadUncommitted lets reads made through this transaction see rows that other
                // transactions have written but not yet committed.
                tm.BeginTransaction(IsolationLevel.ReadUncommitted);  // return uncommited data
            }
            // return the TransactionManager
            return tm;
        }

        #endregion
        #region Clean up

        public static void Init_Generated()
        {
            Console.WriteLine(new string('-', 75));
            Console.WriteLine("-- Testing the TbSupplier Entity with the {0} --", DataRepository.Provider.Name);
            Console.WriteLine(new string('-', 75));
        }

        public static void CleanUp_Generated()
        {
            Console.WriteLine("All Tests Completed");
            Console.WriteLine();
        }
       
        #endregion
        #region Individual Tests

        private void Step_01_Insert_Generated()
        {
            using (TransactionManager tm = CreateTransaction())
            {
                mock = CreateMockInstance(tm);
				// The boolean returned by Insert is the pass condition; the entity is printed only
				// after that assertion holds, because a failed assert throws.
				Assert.IsTrue(DataRepository.TbSupplierProvider.Insert(tm,mock), "Insert failed");
                Console.WriteLine("DataRepository.TbSupplierProvider.Insert(mock):");
                Console.WriteLine(mock.ToString());
            }  //end using       
        }

        private void Step_02_SelectAll_Generated()
        {
            using (TransactionManager tm = CreateTransaction())
            {
                // With count starting at -1, the assertion below needs both a non-negative total
                // written through the out parameter and a non-null collection.
                int count = -1;
                mockCollection = DataRepository.TbSupplierProvider.Find(tm, null, string.Empty, 0, 10, out count );
                Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbSupplierProvider.Find():");
				Console.WriteLine (mockCollection.ToString());

                // test paging.
                count = -1;
                // GetPaged is checked the same way, and its result replaces the collection that
                // Find returned.
                mockCollection = DataRepository.TbSupplierProvider.GetPaged(tm, 0, 10, out count);
                Assert.IsTrue( count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
                Console.WriteLine("#get paged count: " + count.ToString());
            }
        }

        private void Step_03_DeepLoad_Generated()
        {
            using (TransactionManager tm = CreateTransaction())
            {
                int count = -1;
                mock = CreateMockInstance(tm);
                mockCollection = DataRepository.TbSupplierProvider.GetPaged(tm, 0, 10, out count);

                // create our deep loading event handler - to break out of infinite loops.
                DataRepository.TbSupplierProvider.DeepLoading += new AlneVan.Data.Bases.EntityProviderBaseCore<TbSupplier, TbSupplierKey>.DeepLoadingEventHandler(delegate(object sender, DeepSessionEventArgs e)
                {
                	// Cancel the deep loading event if "we're more then three levels deep"
					if(e.DeepSession.Count > 3)
					{
						// Example: while DeepSession.Count is 3 the event passes through
						// unchanged; at 4 this sets Cancel. The handler is subscribed every time
						// this step runs and is not removed here, so it stays attached to the
						// provider for later calls.
						e.Cancel = true;
					}
                });

                // The deep load runs only when GetPaged returned at least one row; on an empty
                // table the step ends without loading anything and without an assertion.
                if (mockCollection.Count > 0)
                {
                    DataRepository.TbSupplierProvider.DeepLoad(tm, mockCollection[0]);
                    Console.WriteLine("TbSupplier instance correctly deep loaded at 1 level.");
                    
                    // The mock built above was never inserted; it is only appended to the
                    // in-memory collection.
                    mockCollection.Add(mock);
                }
            }
        }

        private void Step_04_Update_Generated()
        {
            using (TransactionManager tm = CreateTransaction())
            {
                mock = CreateMockInstance(tm);
                Assert.IsTrue(DataRepository.TbSupplierProvider.Insert(tm,mock), "Insert failed");
                // The mock is changed after the first insert, so the Update call writes new
                // values over the ones that Insert just stored.
                UpdateMockInstance(tm,mock);
                Assert.IsTrue(DataRepository.TbSupplierProvider.Update(tm,mock), "Update failed.");
                Console.WriteLine("DataRepository.TbSupplierProvider.Update(mock):");
                Console.WriteLine(mock.ToString());
            }
        }

        private void Step_05_Delete_Generated()
        {
            using (TransactionManager tm = CreateTransaction())
            {
                mock = CreateMockInstance(tm);
                // The entity is inserted first in the same transaction so that Delete has a stored
                // row to act on; only the Delete result is asserted.
                DataRepository.TbSupplierProvider.Insert(tm,mock);
                Assert.IsTrue(DataRepository.TbSupplierProvider.Delete(tm,mock), "Delete failed.");
                Console.WriteLine("DataRepository.TbSupplierProvider.Delete(mock):");
                Console.WriteLine(mock.ToString());
            }
        }
		
		private void Step_06_SerializeEntity_Generated()
        {
            using (TransactionManager tm = CreateTransaction())
            {
				// This fixed name in the temp directory is the same path Step_07 reads back.
				string outFile = Path.Combine(Path.GetTempPath(), "temp_TbSupplier.xml");
				mock = CreateMockInstance(tm);
				EntityHelper.SerializeXml(mock, outFile);
				// Only the file's existence is checked, not its contents.
				Assert.IsTrue((File.Exists(outFile)), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
            }
        }
		
		private void Step_07_DeserializeEntity_Generated()
        {
			string inFile = Path.Combine(Path.GetTempPath(), "temp_TbSupplier.xml");
			// Fails when Step_06 has not run beforehand, or when this step already ran and deleted
			// the file.
			Assert.IsTrue((File.Exists(inFile)), "Serialized mock file not found to deserialize");
			using(StreamReader reader = File.OpenText(inFile))
			{
				object o = EntityHelper.DeserializeEntityXml<TbSupplier>(reader.ReadToEnd());
				reader.Close();
			}
			// Removing the file means that any further run of this step needs Step_06 to write it
			// again.
			File.Delete(inFile);
            Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		private void Step_08_SerializeCollection_Generated()
        {
            using (TransactionManager tm = CreateTransaction())
            {
				// Step_09 reads back this same path.
				string outFile = Path.Combine(Path.GetTempPath(), "temp_TbSupplierCollection.xml");
				mock = CreateMockInstance(tm);
				TList<TbSupplier> thisCol = new TList<TbSupplier>();
				thisCol.Add(mock);
				EntityHelper.SerializeXml<TbSupplier>(thisCol, outFile);
				Assert.IsTrue((File.Exists(outFile)), "Serialized mock collection not found");
				Console.WriteLine("TList<TbSupplier> correctly serialized to a temporary file.");
            }
        }
		
		private void Step_09_DeserializeCollection_Generated()
        {
			string inFile = Path.Combine(Path.GetTempPath(), "temp_TbSupplierCollection.xml");
			Assert.IsTrue((File.Exists(inFile)), "Serialized mock file not found to deserialize");
            // The collection is read with an XmlSerializer built for TList<TbSupplier>, whereas
            // Step_07 reads its entity through EntityHelper.
            XmlSerializer serializer = new XmlSerializer(typeof(TList<TbSupplier>));
            FileStream fs = new FileStream(inFile, FileMode.Open);
            using (fs)
            {
                TList<TbSupplier> thisCol = (TList<TbSupplier>) serializer.Deserialize(fs);
                fs.Close();
            }
			// As in Step_07, the file is deleted, so Step_08 must run again before this step can
			// pass a second time.
			File.Delete(inFile);
            Console.WriteLine("TList<TbSupplier> correctly deserialized from a temporary file.");
		}

        private void Step_10_FK_Generated()
        {
            using (TransactionManager tm = CreateTransaction())
            {
                TbSupplier tmpTbSupplier = CreateMockInstance(tm);
                // This step only checks that the insert succeeds; no foreign-key lookup follows
                // it.
                bool bFK = DataRepository.TbSupplierProvider.Insert(tm,tmpTbSupplier);
                Assert.IsTrue(bFK, "Could Not Test FK, Insert Failed");
            }
        }

        private void Step_11_IX_Generated()
        {
            using (TransactionManager tm = CreateTransaction())
            {
                TbSupplier tmpTbSupplier = CreateMockInstance(tm);
                bool bIX = DataRepository.TbSupplierProvider.Insert(tm,tmpTbSupplier);
                // After the insert, the entity is read back by Idsupplier through the provider's
                // GetByIdsupplier lookup, and the returned entity is not asserted.
                Assert.IsTrue(bIX, "Could Not Test IX, Insert Failed");

				//Unique IX_TBSUPPLIER
				TbSupplier entityIXTbSupplier = DataRepository.TbSupplierProvider.GetByIdsupplier(tm,tmpTbSupplier.Idsupplier);
            }
		}
		
		private void Step_20_TestEntityHelper_Generated()
        {
            using (TransactionManager tm = CreateTransaction())
            {
				mock = CreateMockInstance(tm);
				TbSupplier copy = mock.Copy();
				// Both Copy and Clone are called, but copy is overwritten by the Clone result, so
				// ValueEquals compares only the clone with the mock.
				copy = mock.Clone() as TbSupplier;
				Assert.IsTrue(TbSupplier.ValueEquals(copy, mock), "Clone is not working");
            }
        }
        
        #endregion
        #region Create Mocks

        /// <summary>
        /// Every call builds an entity from the same fixed strings, so every step that inserts uses
        /// an identical Idsupplier; the tm argument is not used here.
        /// </summary>
        public static TbSupplier CreateMockInstance_Generated(TransactionManager tm)
        {
            TbSupplier entity = new TbSupplier();
			entity.Idsupplier = "HWOSBORNZDZFDZUAZXIQATBL3a";
			entity.Namasupplier = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Alamat = "IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY";
			entity.Notlp = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Fax = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Bank = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Nomerrekening = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Atasnama = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Email = "HWOSBORNZDZFDZUAZXIQATBL";
            // The entity is added to a temporary TList and removed again before the method
            // returns, so only the standalone entity is handed back.
            TList<TbSupplier> coll = new TList<TbSupplier>();
            coll.Add(entity);
            coll.Remove(entity);
            return entity;
        }

		/// <summary>
		/// Gives each field set in CreateMockInstance_Generated a different value, Idsupplier
		/// included; the tm argument is not used.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbSupplier mock)
        {
			mock.Idsupplier = "HWOSBORNZDZFDZUAZXIQATBL9a2";
			mock.Namasupplier = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Alamat = "IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY2";
			mock.Notlp = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Fax = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Bank = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nomerrekening = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Atasnama = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Email = "HWOSBORNZDZFDZUAZXIQATBL2";
        }
        #endregion
	} // End of Test Fixture
} // End of namespace
