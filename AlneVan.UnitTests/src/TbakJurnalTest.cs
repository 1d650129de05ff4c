using System;
using System.IO;
using System.Collections.Generic;
using System.Configuration;
using System.Configuration.Provider;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml;
using System.Xml.Serialization;
using AlneVan.Data.Bases;
using AlneVan.Data;
using AlneVan.Entities;
using NUnit.Framework;

namespace AlneVan.UnitTests
{
	#region TbakJurnalTest Class
	/// <summary>
	/// Test Fixture for TbakJurnalTest class.
	/// </summary>
	[TestFixture] 
	public class TbakJurnalTest
	{
		#region Declarations
		TbakJurnal mock;
		TList<TbakJurnal> mockCollection;
		#endregion
		
		#region Provider Specific Methods
        /// <summary>
        /// Console output stamper.
        /// </summary>
        public static void Init_Generated()
        {
            Console.WriteLine(new string('-', 75));
            Console.WriteLine("-- Testing the TbakJurnal Entity with the {0} --", DataRepository.Provider.Name);
            Console.WriteLine(new string('-', 75));
        }

		/// <summary>
		/// Child structure for CleanUp.
		/// </summary>
        public static void CleanUp_Generated()
        {
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();		}
        private static TransactionManager CreateTransaction()
        {
            TransactionManager tm = null;
            // When the provider has no transaction support, tm stays null and every step below
            // passes null to the provider. The using blocks still work, because disposing a null
            // reference in a using statement is skipped.
            if (DataRepository.Provider.IsTransactionSupported)
            {
                tm = DataRepository.Provider.CreateTransaction();
                // Read-uncommitted isolation lets these tests read rows other open transactions
                // have not yet committed.
                tm.BeginTransaction(IsolationLevel.ReadUncommitted);
            }
            return tm;
        }
        #endregion

        #region Private Structures
        /// <summary>
        /// Child structure that tests Inserts.
        /// </summary>
        private void Step_01_Insert_Generated()
        {
			#region Get mock instance
			// The transaction is disposed without a commit, so whether the inserted row remains
			// depends on how TransactionManager handles an uncommitted dispose.
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbakJurnalProvider.Insert(tm, mock), "Insert failed");

				Console.WriteLine("DataRepository.TbakJurnalProvider.Insert(mock):");
				Console.WriteLine(mock);	
			}
			#endregion
        }

        /// <summary>
        /// Child structure that tests Reads.
        /// </summary>
        private void Step_02_SelectAll_Generated()
        {
			int count = -1;
			using ( TransactionManager tm = CreateTransaction() )
			{
				#region Standard Load
				// Asks for page 0 with 10 rows, with no filter and an empty sort. The count starts
				// at -1 so a query that never sets it fails the assertion below.
				mockCollection = DataRepository.TbakJurnalProvider.Find(tm, null, "", 0, 10, out count); // By Paging
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbakJurnalProvider.Find():");
				Console.WriteLine(mockCollection);

				// Reset to -1 so the second assertion checks the value written by GetPaged, not
				// the one left by Find.
				count = -1;
				mockCollection = DataRepository.TbakJurnalProvider.GetPaged(tm, 0, 10, out count); // By Paging
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count);
				#endregion
			}
        }

        /// <summary>
        /// Child structure that tests DeepLoad.
        /// </summary>
        private void Step_03_DeepLoad_Generated()
        {
			#region TbakJurnal DeepLoad
			using ( TransactionManager tm = CreateTransaction() )
			{
				int tmpcount = -1;
				// This mock is never inserted. It is only appended to the loaded page below.
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbakJurnalProvider.GetPaged(tm, 0, 10, out tmpcount); // By Paging
				
				// deep load all universe
				DataRepository.TbakJurnalProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{
					// prevent this method from looping forever!
					if ( e.DeepSession.Count > 3 )
						e.Cancel = true;
				};
				// On an empty table there is nothing to deep load, so the step passes without
				// calling DeepLoad.
				if ( mockCollection.Count > 0 )
				{
					DataRepository.TbakJurnalProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbakJurnal instance correctly deep loaded at 1 level.");
					// The fresh mock is added only after the deep load, so it is never deep loaded
					// itself.
					mockCollection.Add(mock);
				}
			} // using			
			#endregion
        }

        /// <summary>
        /// Child structure that tests Updates.
        /// </summary>
        private void Step_04_Update_Generated()
        {
			#region Get mock instance
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Runs in its own transaction, so it does not depend on the row inserted by
				// Step_01.
				mock = CreateMockInstance(tm);

				// The mock is inserted with its created values and only then changed by
				// UpdateMockInstance, so the Update call writes new values.
				Assert.IsTrue(DataRepository.TbakJurnalProvider.Insert(tm, mock), "Insert failed");
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbakJurnalProvider.Update(tm, mock), "Update failed.");

				Console.WriteLine("DataRepository.TbakJurnalProvider.Update(mock):");
				Console.WriteLine(mock);	
			}
			#endregion
        }

        /// <summary>
        /// Child structure that tests Deletes.
        /// </summary>
        private void Step_05_Delete_Generated()
        {
			#region Get mock instance
			using ( TransactionManager tm = CreateTransaction() )
			{
				// insert
				mock = CreateMockInstance(tm);
				// The insert result is not asserted here. Only the delete must succeed.
				DataRepository.TbakJurnalProvider.Insert(tm, mock);
				// then delete!
				Assert.IsTrue(DataRepository.TbakJurnalProvider.Delete(tm, mock), "Delete failed.");

				Console.WriteLine("DataRepository.TbakJurnalProvider.Delete(mock):");
				Console.WriteLine(mock);	
			}
			#endregion
        }
        
        /// <summary>
        /// Child structure that tests XML Serialization of the entity.
        /// </summary>
        private void Step_06_SerializeEntity_Generated()
        {
			#region Serialization of TbakJurnal
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);
				// The file name is shared with Step_07, which reads it back and then deletes it.
				// Step_07 asserts the file exists, so it fails when run without Step_06 first.
				string fileName = Path.Combine(Path.GetTempPath(), "temp_TbakJurnal.xml");
				EntityHelper.SerializeXml(mock, fileName);
				Assert.IsTrue(File.Exists(fileName), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			} // using
			#endregion
        }

        /// <summary>
        /// Step_07_DeserializeEntity_Generated
        /// </summary>
        private void Step_07_DeserializeEntity_Generated()
        {
			#region Deserialization of TbakJurnal
			{
				// This step opens no transaction, because it only reads the file.
				string fileName = Path.Combine(Path.GetTempPath(), "temp_TbakJurnal.xml");
				Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");
				using ( StreamReader sr = File.OpenText(fileName) )
				{
					// The result is not checked. The step passes as long as deserialization does
					// not throw.
					object obj = EntityHelper.DeserializeEntityXml<TbakJurnal>(sr.ReadToEnd());
					sr.Close();
				} // using
				// delete temp file
				File.Delete(fileName);
				Console.WriteLine("mock correctly deserialized from a temporary file.");
			}
			#endregion
        }

        /// <summary>
        /// Step_08_SerializeCollection_Generated
        /// </summary>
        private void Step_08_SerializeCollection_Generated()
        {
			#region Serialization of TList<TbakJurnal>
			using ( TransactionManager tm = CreateTransaction() )
			{
				// The file name is shared with Step_09, which needs this file to exist.
				string fileName = Path.Combine(Path.GetTempPath(), "temp_TbakJurnalCollection.xml");
				mock = CreateMockInstance(tm);
				TList<TbakJurnal> coll = new TList<TbakJurnal>();
				coll.Add(mock);
				EntityHelper.SerializeXml<TbakJurnal>(coll, fileName);
				Assert.IsTrue(File.Exists(fileName), "Serialized mock collection not found");
				Console.WriteLine("TList<TbakJurnal> correctly serialized to a temporary file.");
			} // using
			#endregion
        }

        /// <summary>
        /// Step_09_DeserializeCollection_Generated
        /// </summary>
        private void Step_09_DeserializeCollection_Generated()
        {
			#region Deserialization of TList<TbakJurnal>
			{
				string fileName = Path.Combine(Path.GetTempPath(), "temp_TbakJurnalCollection.xml");
				Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");
				// The serializer type must match the collection type written by Step_08, or
				// Deserialize throws.
				XmlSerializer xSer = new XmlSerializer(typeof(TList<TbakJurnal>));
				using ( FileStream fs = new FileStream(fileName, FileMode.Open) )
				{
					// DTDs are prohibited and there is no resolver, so the reader never fetches
					// external entities named in the file.
					XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
					using ( XmlReader reader = XmlReader.Create(fs, settings) )
					{
						// The deserialized list is not inspected. Only a successful read is
						// tested.
						TList<TbakJurnal> coll = (TList<TbakJurnal>)xSer.Deserialize(reader);
					}
					fs.Close();
				}// using
				// delete temp file
				File.Delete(fileName);
				Console.WriteLine("TList<TbakJurnal> correctly deserialized from a temporary file.");
			}
			#endregion
        }

        /// <summary>Child structure that tests foreign key methods.</summary>
        private void Step_10_FK_Generated()
        {
#region FK Loads
using ( TransactionManager tm = CreateTransaction() )
{	TbakJurnal _mock = CreateMockInstance(tm);
	bool success = DataRepository.TbakJurnalProvider.Insert(tm, _mock);
	Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
		
	// insert has no fks
} // using
#endregion
        }

        /// <summary>Child structure that tests index methods.</summary>
        private void Step_11_IX_Generated()
        {
#region Index Get Methods
using ( TransactionManager tm = CreateTransaction() )
{	TbakJurnal _mock = CreateMockInstance(tm);
	bool success = DataRepository.TbakJurnalProvider.Insert(tm, _mock);
	Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
	// Looks the row up by the key just inserted. The result is not asserted, so only a lookup that
	// throws fails the test.
	TbakJurnal tmpEntity = DataRepository.TbakJurnalProvider.GetByIdJurnal(tm, _mock.IdJurnal);
} // using
#endregion
        }

        /// <summary>
        /// Step_20_TestEntityHelper_Generated
        /// </summary>
        private void Step_20_TestEntityHelper_Generated()
        {
			#region TestEntityHelper
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);
				// The copy is overwritten at once. Only Copy not throwing is exercised, and the
				// assertion checks the Clone result.
				TbakJurnal tmp1 = mock.Copy();
				tmp1 = (TbakJurnal)mock.Clone();
				// ValueEquals compares property values, so a clone passes even though it is a
				// different reference.
				Assert.IsTrue(TbakJurnalBase.ValueEquals(tmp1, mock), "Clone is not working");
			}			
			#endregion
        }
        #endregion
		
		#region Custom Test Methods

		/// <summary>
		/// Tests method FindByQuery.
		/// </summary>
		[Test]
		public void Step_30_TestFindByQuery()
		{
		}

		#endregion

		#region Init and Dispose
		/// <summary>
		/// Called before any test in this class.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// Runs once before all tests to print the provider banner. It needs
			// DataRepository.Provider to be configured, or the fixture fails before any test runs.
			Init_Generated();		}
		
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		#endregion Init and Dispose
		
		#region Test Methods
		/// <summary>
		/// Wraps CRUD operations using a single transaction.
		/// </summary> 
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		} //Test Case
		/// <summary>
		/// Wraps Read operations using a single transaction.
		/// </summary> 
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		} //Test Case		
		/// <summary>
		/// Wraps DeepLoad operations using a single transaction.
		/// </summary> 
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		} //Test Case		
		/// <summary>
		/// Wraps CRUD operations using a single transaction.
		/// </summary> 
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		} //Test Case
		/// <summary>
		/// Wraps CRUD operations using a single transaction.
		/// </summary> 
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		} //Test Case
		/// <summary>
		/// Wraps serialization testing using a single transaction.
		/// </summary> 
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		} //Test Case
		/// <summary>
		/// Wraps deserialization testing.
		/// </summary> 
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		} //Test Case
		/// <summary>
		/// Wraps serialization testing using a single transaction.
		/// </summary> 
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		} //Test Case
		/// <summary>
		/// Wraps deserialization testing.
		/// </summary> 
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		} //Test Case		
		
		/// <summary>
		/// Wraps FK related tests.
		/// </summary> 
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}		
		
		/// <summary>
		/// Wraps IX related tests.
		/// </summary> 
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}		
		
		/// <summary>
		/// Wraps entity helper related tests.
		/// </summary> 
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}		
		#endregion Test Methods
		
		#region Mock Data

		#region CreateMockInstance_Generated
		/// <summary>
		/// Creates a new <see cref="TbakJurnal"/> instance and sets properties.
		/// Setting the properties should allow test cases to pass in Inserts and Updates.
		/// </summary>
		/// <param name="tm">TransactionManager</param>
		/// <returns>A <see cref="TbakJurnal"/> instance or null for invalid tests.</returns>
        public static TbakJurnal CreateMockInstance_Generated(TransactionManager tm)
        {
            TbakJurnal _mock = new TbakJurnal();
			// Fixed key values mean a second insert with the same IdJurnal in one database would
			// collide. Step_01, Step_05, Step_10 and Step_11 each insert it in separate
			// transactions.
			_mock.IdJurnal = "HWOSBORNZDZFDZUAZXIQATBL0e";
			_mock.Tanggal = new System.DateTime(2022, 4, 22, 17, 4, 25, 574);
			_mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL";
			// Debet and Kredit are equal, 190 each, so the sample entry balances.
			_mock.Debet = 190;
			_mock.Kredit = 190;
			_mock.Keterangan = @"NFMBFYMRI[RHX[UM[XBJIHZJWHONVZZDEDYETXPJSECIH[OKHQVQTUBGHCEYKZWKBODUBRTDIRQDFRCWUEHFDJKLCSXRTR[UISHUXTJQXTICDXBQBIEGSRGSESSJ";
			// Adding the entity to a list and removing it again changes no data. It is there only
			// for the side effect noted below.
			TList<TbakJurnal> list = new TList<TbakJurnal>();
			list.Add(_mock);
			list.Remove(_mock); // to trigger Changed
 			return _mock;
        }
		#endregion CreateMockInstance_Generated
		
		#region UpdateMockInstance_Generated

		/// <summary>
		/// Updates a <see cref="TbakJurnal"/> instance and sets properties.
		/// Setting the properties should allow test cases to pass in Inserts and Updates.
		/// </summary>
		/// <param name="tm">TransactionManager</param>
		/// <param name="mock">TbakJurnal to update.</param>
        public static void UpdateMockInstance_Generated(TransactionManager tm, TbakJurnal mock)
        {
			// The key changes too, so the later Update in Step_04 moves the inserted row to this
			// new IdJurnal.
			mock.IdJurnal = "HWOSBORNZDZFDZUAZXIQATBL732";
			// The time is 1 ms later than the created value, so every field differs from
			// CreateMockInstance_Generated except Debet and Kredit.
			mock.Tanggal = new System.DateTime(2022, 4, 22, 17, 4, 25, 575);
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Debet = 190;
			mock.Kredit = 190;
			mock.Keterangan = @"NFMBFYMRI[RHX[UM[XBJIHZJWHONVZZDEDYETXPJSECIH[OKHQVQTUBGHCEYKZWKBODUBRTDIRQDFRCWUEHFDJKLCSXRTR[UISHUXTJQXTICDXBQBIEGSRGSESSJ2";
        }
		#endregion UpdateMockInstance_Generated

		#region "CreateMockInstance and UpdateMockInstance"

		/// <summary>
		/// Creates a new <see cref="TbakJurnal"/> instance and sets properties.
		/// Setting the properties should allow test cases to pass in Inserts and Updates.
		/// </summary>
		/// <param name="tm">TransactionManager</param>
		/// <returns>A <see cref="TbakJurnal"/> instance or null for invalid tests.</returns>
        public static TbakJurnal CreateMockInstance(TransactionManager tm)
        {
            TbakJurnal mock = CreateMockInstance_Generated(tm);
			// The hook runs after the generated values, so anything it sets overrides them. Right
			// now it sets nothing.
			SetSpecialTestData(mock);
 			return mock;
        }

        /// <summary>
        /// Updates a <see cref="TbakJurnal"/> instance and sets properties just for testing this entity!
		/// Setting the properties should allow test cases to pass in Inserts and Updates.
        /// </summary>
        /// <param name="mock">TbakJurnal to update.</param>
        public static void UpdateMockInstance(TransactionManager tm, TbakJurnal mock)
        {
            UpdateMockInstance_Generated(tm, mock);
			// Applied after the update as well, so test-specific values survive
			// UpdateMockInstance_Generated.
			SetSpecialTestData(mock);
        }

		/// <summary>
		/// Sets up test data that's necessary for the Test suite here. 
		/// </summary>
		/// <param name="mock">An instance of TbakJurnal</param>
		private static void SetSpecialTestData(TbakJurnal mock)
		{
		}
		#endregion
		#endregion Mock Data
	}
	#endregion
}
