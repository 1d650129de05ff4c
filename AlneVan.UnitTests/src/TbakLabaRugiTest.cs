using System;
using System.IO;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Collections.Generic;
using NUnit.Framework;
using System.Data;
using System.Data.SqlClient;
using AlneVan.Data.Bases;
using AlneVan.Entities;
using AlneVan.Data;

#region AlneVan.IntegrationTests.Generated

namespace AlneVan.UnitTests
{
	/// <summary>
	/// 
	///	This class is used to test the functionality of the TbakLabaRugiProviderBase object to ensure it is working correctly
	///		with the current provider.
	///
	///	The data provider is specified in the App.config file.
	///
	/// </summary>
	[TestFixture]
	public class TbakLabaRugiTest
	{		
		#region Declarations
		
		private TbakLabaRugi mock;
		private TList<TbakLabaRugi> mockCollection;
		
		#endregion Declarations
		
		#region Create Transaction
		
		/// <summary>
		/// Returns null when the provider reports no transaction support, so every caller must
		/// accept a null manager; a using block over null is legal in C# and simply skips Dispose.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager transaction = null;
			
			if (DataRepository.Provider.IsTransactionSupported)
			{
				transaction = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets the reads in the same fixture see rows inserted earlier in
				// this transaction without waiting on locks. No Commit is called anywhere in these
				// tests.
				transaction.BeginTransaction(IsolationLevel.ReadUncommitted);
			}			
			
			return transaction;
		}
		
		#endregion Create Transaction
		
		#region Initialize and CleanUp
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		
		public static void Init_Generated()
		{
			Console.WriteLine(new String('-', 75));
			Console.WriteLine("-- Testing the TbakLabaRugi Entity with the " + DataRepository.Provider.Name + " --");
			Console.WriteLine(new String('-', 75));
		}
		
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}		
		
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion Initialize and CleanUp

		#region Insert Test
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		
		private void Step_01_Insert_Generated()
		{
            #region Standard Insert
            // The mock is stored in the field so later steps can reuse it, but each later step
            // builds a fresh instance before using it.
            using (TransactionManager transaction = CreateTransaction())
            {
			    // Create a new TbakLabaRugi instance to use as the mock
				mock = TbakLabaRugiTest.CreateMockInstance(transaction);			    
    			
				Assert.IsTrue(DataRepository.TbakLabaRugiProvider.Insert(transaction, mock), "Insert failed");
				
				Console.WriteLine("DataRepository.TbakLabaRugiProvider.Insert(mock):");
				Console.WriteLine(mock);
            }
            #endregion Standard Insert
		}
		#endregion Insert Test

		#region TbakLabaRugiTest

		#region SelectAll Test
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		
		/// <summary>
		/// This method is a generic testing method to return all records in the DataSource.
		/// </summary>
		/// <remarks>
		/// DataSource is defined in the App.Config file.
		/// </remarks>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				int recordCount = -1;

                // Requests the first page of at most 10 rows with no filter. recordCount starts at
                // -1 so that the assertion only passes once the provider has written a
                // non-negative total.
                mockCollection = DataRepository.TbakLabaRugiProvider.Find(transaction, null, String.Empty, 0, 10, out recordCount);
    			
				Assert.IsTrue(recordCount >= 0 && mockCollection != null, "Query Failed to issue Find Command.");

                Console.WriteLine("DataRepository.TbakLabaRugiProvider.Find():");
                Console.WriteLine(mockCollection);
                
                #region Standard GetPaged
                
				// Resets the count to -1 so that a GetPaged call that leaves it untouched cannot
				// pass on the value left by Find.
				recordCount = -1;

                mockCollection = DataRepository.TbakLabaRugiProvider.GetPaged(transaction, 0, 10, out recordCount);
    			
				Assert.IsTrue(recordCount >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");

                Console.WriteLine("#get paged count: " + recordCount);
		    	#endregion Standard GetPaged
			}
		}
		#endregion SelectAll Test

		#region DeepLoad Test
		
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				int recordCount = -1;
				mock = CreateMockInstance(transaction);
				// Only the first page is loaded. With an empty table the deep load below is
				// skipped and the test still passes.
				mockCollection = DataRepository.TbakLabaRugiProvider.GetPaged(transaction, 0, 10, out recordCount);

                //ask for a deep session, if the collection is greater than 3, then cancel
                DataRepository.TbakLabaRugiProvider.DeepLoading += 
                    delegate( object sender, DeepSessionEventArgs e )
                            {
                                // Cancels the deep load once more than three entities are in the
                                // session, which bounds how far related objects are followed.
                                if (e.DeepSession.Count > 3) e.Cancel = true;
                            };
                            
				if (mockCollection.Count > 0)
				{
					DataRepository.TbakLabaRugiProvider.DeepLoad(transaction, mockCollection[0]);
					Console.WriteLine("TbakLabaRugi instance correctly deep loaded at 1 level.");
                    
                    //we test a default insert, so we add after the deep load test
					mockCollection.Add(mock);
				}
			}
		}
		
		#endregion DeepLoad Test
		
		#region Update Test
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		private void Step_04_Update_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				mock = CreateMockInstance(transaction);
				
				Assert.IsTrue(DataRepository.TbakLabaRugiProvider.Insert(transaction, mock), "Insert failed");
				#region Update Test
				// The update values replace both key columns, Tahun and NoAkun, after the insert,
				// so Update finds the row by its original keys and gives it the update values.
				UpdateMockInstance(transaction, mock);
				Assert.IsTrue(DataRepository.TbakLabaRugiProvider.Update(transaction, mock), "Update failed.");
				
				Console.WriteLine("DataRepository.TbakLabaRugiProvider.Update(mock):");
				Console.WriteLine(mock);
				#endregion Update Test
			}
		}
		#endregion Update Test
		
		#region Delete Test
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		private void Step_05_Delete_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				mock = CreateMockInstance(transaction);
				
				#region Delete Test
				// The result of this insert is not asserted. A failed insert shows up only as a
				// failed delete.
				DataRepository.TbakLabaRugiProvider.Insert(transaction, mock);
				
				Assert.IsTrue(DataRepository.TbakLabaRugiProvider.Delete(transaction, mock), "Delete failed.");
				
				Console.WriteLine("DataRepository.TbakLabaRugiProvider.Delete(mock):");
				Console.WriteLine(mock);
				#endregion Delete Test
			}
		}
		#endregion Delete Test

        #region Serialization to disk Test
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				// Create a new TbakLabaRugi instance to use as the mock
				mock = TbakLabaRugiTest.CreateMockInstance(transaction);

				// Step_07 reads from this same temp path and deletes the file, so Step_07 depends
				// on this step running first.
				string path = Path.Combine(Path.GetTempPath(), "temp_TbakLabaRugi.xml");

				// Serialize the TbakLabaRugi as XML to the tmp directory
				EntityHelper.SerializeXml(mock, path);

                Assert.IsTrue(File.Exists(path), "Serialized mock not found");

				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		#endregion Serialization to disk Test

        #region Deserialize from disk Test
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		private void Step_07_DeserializeEntity_Generated()
		{
			string path = Path.Combine(Path.GetTempPath(), "temp_TbakLabaRugi.xml");

            // Fails when Step_06 has not run or its file was removed. The deserialized entity is
            // not compared with the mock.
            Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");

			using (StreamReader sr = File.OpenText(path))
			{
				// Deserialize the XML into a new TbakLabaRugi object
				TbakLabaRugi deserializedTbakLabaRugi = EntityHelper.DeserializeEntityXml<TbakLabaRugi>(sr.ReadToEnd());
				sr.Close();
			}

			// Deletes the file so that a later run cannot pass on a stale file.
			File.Delete(path);

			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		#endregion Deserialize from disk Test

        #region TList<TbakLabaRugi> Serialization and Deserialization to XML Test
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				// Path to file
				string path = Path.Combine(Path.GetTempPath(), "temp_TbakLabaRugiCollection.xml");

				// Create a new TbakLabaRugi instance to use as the mock
				mock = TbakLabaRugiTest.CreateMockInstance(transaction);

				// Create new instance of TList Collection with one item in it
				TList<TbakLabaRugi> collection = new TList<TbakLabaRugi>();

				// Add mock
				collection.Add(mock);

				// Serialize the TList<TbakLabaRugi> as XML to the tmp directory
				EntityHelper.SerializeXml<TbakLabaRugi>(collection, path);

				Assert.IsTrue(File.Exists(path), "Serialized mock collection not found");

				Console.WriteLine("TList<TbakLabaRugi> correctly serialized to a temporary file.");
			}
		}
		
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		private void Step_09_DeserializeCollection_Generated()
		{
			string path = Path.Combine(Path.GetTempPath(), "temp_TbakLabaRugiCollection.xml");

			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");

			// The collection is read back with the plain XmlSerializer for TList, not with
			// EntityHelper, so the written XML must also be readable by the standard serializer.
			XmlSerializer s = new XmlSerializer(typeof (TList<TbakLabaRugi>));

			using (FileStream fs = new FileStream(path, FileMode.Open))
			{
				// Deserialize the XML into a new TList<TbakLabaRugi> object
				TList<TbakLabaRugi> deserializedTList = (TList<TbakLabaRugi>) s.Deserialize(fs);
				fs.Close();
			}

			File.Delete(path);

			Console.WriteLine("TList<TbakLabaRugi> correctly deserialized from a temporary file.");
		}
		#endregion TList<TbakLabaRugi> Serialization and Deserialization to XML Test

        #region TestFKs
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		private void Step_10_FK_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				TbakLabaRugi tempMock = TbakLabaRugiTest.CreateMockInstance(transaction);

				bool isSuccess = DataRepository.TbakLabaRugiProvider.Insert(transaction, tempMock);
				Assert.IsTrue(isSuccess, "Could Not Test FK, Insert Failed");
			}
		}
		#endregion

        #region TestIXs
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		private void Step_11_IX_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				TbakLabaRugi tempMock = TbakLabaRugiTest.CreateMockInstance(transaction);

				bool isSuccess = DataRepository.TbakLabaRugiProvider.Insert(transaction, tempMock);
				Assert.IsTrue(isSuccess, "Could Not Test IX, Insert Failed");

				// Looks the row up again by the Tahun and NoAkun pair just inserted. The returned
				// entity is not asserted.
				TbakLabaRugi tempEntity = DataRepository.TbakLabaRugiProvider.GetByTahunNoAkun(transaction, tempMock.Tahun, tempMock.NoAkun);
			}
		}
		#endregion

        #region Test EntityHelper
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				// test standard copy constructor
				mock = TbakLabaRugiTest.CreateMockInstance(transaction);

				// The result of Copy is overwritten by Clone on the next statement, so only Clone
				// is checked by the assertion.
				TbakLabaRugi copiedEntity = mock.Copy();

				// test clone method
				copiedEntity = mock.Clone() as TbakLabaRugi;
				
				// ValueEquals compares by value, so the check holds even though the clone is a
				// different object.
				Assert.IsTrue(TbakLabaRugi.ValueEquals(copiedEntity, mock), "Clone is not working");
			}
		}
		#endregion test EntityHelper
		#endregion TbakLabaRugiTest

        #region FindByDynamicSelect
        [Test]
		public void Step_30_TestFindByQuery()
		{
        }
		#endregion Step_30_TestFindByQuery

		#region TbakLabaRugi Mock Helper Methods

		/// <summary>
		/// Every test builds its mock through this method, so any data placed in SetSpecialTestData
		/// applies to all of them.
		/// </summary>
		public static TbakLabaRugi CreateMockInstance(TransactionManager tm)
		{
			TbakLabaRugi mock = TbakLabaRugiTest.CreateMockInstance_Generated(tm);
			
			SetSpecialTestData(mock);

			return mock;
		}

		public static void UpdateMockInstance(TransactionManager tm, TbakLabaRugi mock)
		{
			// Update previously inserted record
			TbakLabaRugiTest.UpdateMockInstance_Generated(tm, mock);

			SetSpecialTestData(mock);
		}

 
		/// <summary>
		/// Creates a new TbakLabaRugi instance populating all the members with data.
		/// </summary>
		/// <param name="tm"></param>
		/// <returns>Returns the TbakLabaRugi instance.</returns>
		public static TbakLabaRugi CreateMockInstance_Generated(TransactionManager tm)
		{
			TbakLabaRugi mock = new TbakLabaRugi();
			mock.Tahun = "Ga9";
			// This key value is a different string from the one set in
			// UpdateMockInstance_Generated, so created and updated mocks differ in their key
			// columns.
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL17";
			// Debet and Kredit keep the same value on update, so an update changes only Tahun and
			// NoAkun.
			mock.Debet = 23;
			mock.Kredit = 23;
			
			// Add the new instance to a temporary collection and remove it again
			TList<TbakLabaRugi> mockCollection = new TList<TbakLabaRugi>(); 
			// After Add and Remove the mock is no longer in the local collection, and the
			// collection is then discarded.
			mockCollection.Add(mock);
			mockCollection.Remove(mock);
			return mock;
		}

		/// <summary>
		/// Used for updating some hard coded values in an object.
		/// </summary>
		/// <param name="tm"></param>
		/// <param name="mock">Object to be updated.</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbakLabaRugi mock)
		{
			mock.Tahun = "Gdb2";
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL152";
			mock.Debet = 23;
			mock.Kredit = 23;
		}
		#endregion TbakLabaRugi Mock Helper Methods

		#region TbakLabaRugi Test Helper Methods
        /// <summary>
        /// This method is empty, so the mocks carry only the generated values.
        /// </summary>
        private static void SetSpecialTestData(TbakLabaRugi mock)
        {
        }
		#endregion TbakLabaRugi Internal Test Helper methods
		
	}
}

#endregion
