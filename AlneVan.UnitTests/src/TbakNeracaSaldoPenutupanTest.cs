using System;
using System.Configuration.Provider;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using NUnit.Framework;
using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;

namespace AlneVan.UnitTests
{
	/// <summary>
	/// This class is used to test the TbakNeracaSaldoPenutupan
	/// object methods & properties.
	/// </summary>
	[TestFixture]
	public class TbakNeracaSaldoPenutupanTest
	{	
		/// <summary>
		/// the current instance of the ITbakNeracaSaldoPenutupan or the transaction tm if used
		/// </summary>
		private TbakNeracaSaldoPenutupan mock;

		/// <summary>
		/// the current instance of TbakNeracaSaldoPenutupanCollection or the transaction tm if used
		/// </summary>
		private TList<TbakNeracaSaldoPenutupan> mockCollection;
		
		/// <summary>
		/// Create a new TransactionManager object.
		/// </summary>
		static AlneVan.Data.TransactionManager CreateTransaction()
		{
			// Stays null when the provider does not support transactions. Every caller passes the
			// result straight to the provider and disposes it through using, so null must be
			// accepted on both paths.
			TransactionManager tm = null;
			
			// check if transaction enabled
			if (DataRepository.Provider.IsTransactionSupported )
			{
				tm = DataRepository.Provider.CreateTransaction();
				// Each test opens its own transaction and disposes it without committing, so
				// inserted rows are only visible inside that test.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			
			return tm;
		}
		
		/// <summary>
		/// Startup execution of this test class.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			TbakNeracaSaldoPenutupanTest.Init_Generated();
		}

		/// <summary>
		/// Prints to the console.
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-',75));
			Console.WriteLine("-- Testing the TbakNeracaSaldoPenutupan Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-',75));
		}
			
		/// <summary>
		/// Test Clean down and perform any other finalization.
		/// </summary>
		/// <remarks>
		/// Feel free to clean away any mess left behind by the tests.
		/// </remarks>
		[TestFixtureTearDown]
		public void Dispose()
		{
			TbakNeracaSaldoPenutupanTest.CleanUp_Generated();
		}
		
		/// <summary>
		/// Prints to the console.
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		private void Step_01_Insert_Generated()
		{
				using (TransactionManager transaction =  TbakNeracaSaldoPenutupanTest.CreateTransaction())
				{
					// create a mock instance
					mock = CreateMockInstance(transaction);
					
					// save the instance
					bool result = DataRepository.TbakNeracaSaldoPenutupanProvider.Insert(transaction, mock);
					Assert.IsTrue(result, "Insert failed");
					
					Console.WriteLine("DataRepository.TbakNeracaSaldoPenutupanProvider.Insert(mock):");
					Console.WriteLine(mock.ToString());
					
				} // end using
		}
		
		
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		private void Step_02_SelectAll_Generated()
		{
				using (TransactionManager transaction =  TbakNeracaSaldoPenutupanTest.CreateTransaction())
				{
					// Get a list of items
					int count = -1;
					// The arguments are a null where clause, an empty order-by, start index 0 and
					// page length 10. The total row count is returned through count.
					mockCollection = DataRepository.TbakNeracaSaldoPenutupanProvider.Find(transaction, null, string.Empty, 0, 10, out count);
					
					// It is possible that 0 records are returned; still not a sign that the method failed.
					Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
					
					// write results
					Console.WriteLine("DataRepository.TbakNeracaSaldoPenutupanProvider.Find():");
					Console.WriteLine(mockCollection.ToString());

					// Now try getpaged
					count = -1;
					mockCollection = DataRepository.TbakNeracaSaldoPenutupanProvider.GetPaged(transaction, 0, 10, out count);
					
					// It is possible that 0 records are returned; still not a sign that the method failed.
					Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
					
					Console.WriteLine("#get paged count: " + count);
				
				} // end using
		}
		
		
		
		/// <summary>
		/// Validate the objects being used for testing are in a deeply loaded state.
		/// This is the method that validates Deep Loading (trees) to see they all filled out fully.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// Validate the objects being used for testing are in a deeply loaded state.
		/// This is the method that validates Deep Loading (trees) to see they all filled out fully.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
				using (TransactionManager transaction =  TbakNeracaSaldoPenutupanTest.CreateTransaction())
				{
					int count = -1;
					mock = CreateMockInstance(transaction);
					
					mockCollection = DataRepository.TbakNeracaSaldoPenutupanProvider.GetPaged(transaction, 0, 10, out count);
					// The handler cancels deep loading once the session holds more than 3 entries.
					// It is attached after GetPaged, so only the DeepLoad call below passes
					// through it.
					DataRepository.TbakNeracaSaldoPenutupanProvider.DeepLoading += new EntityProviderBaseCore<TbakNeracaSaldoPenutupan, TbakNeracaSaldoPenutupanKey>.DeepLoadingEventHandler(delegate(object sender, DeepSessionEventArgs e)
					{
						// only go 3 levels deep
						if (e.DeepSession.Count > 3)
						   e.Cancel = true;
					});

					// An empty table is allowed. In that case DeepLoad is skipped and the test
					// still passes.
					if(mockCollection.Count > 0)
					{
						DataRepository.TbakNeracaSaldoPenutupanProvider.DeepLoad(transaction, mockCollection[0]);
					
						Console.WriteLine("TbakNeracaSaldoPenutupan instance correctly deep loaded at 1 level.");
						
						// add a newly saved one as well
						mockCollection.Add(mock);
					}
				} // end using
		}
		
		
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		private void Step_04_Update_Generated()
		{
				using (TransactionManager transaction =  TbakNeracaSaldoPenutupanTest.CreateTransaction())
				{
					mock = CreateMockInstance(transaction);
					
					// save the instance
					bool result = DataRepository.TbakNeracaSaldoPenutupanProvider.Insert(transaction, mock);
					Assert.IsTrue(result, "Insert failed");
					
					UpdateMockInstance(transaction, mock);
					// now we can test update
					result = DataRepository.TbakNeracaSaldoPenutupanProvider.Update(transaction, mock);
					Assert.IsTrue(result, "Update failed.");
					
					Console.WriteLine("DataRepository.TbakNeracaSaldoPenutupanProvider.Update(mock):");
					Console.WriteLine(mock.ToString());
	
				} // end using
		}
		
		
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		private void Step_05_Delete_Generated()
		{
				using (TransactionManager transaction =  TbakNeracaSaldoPenutupanTest.CreateTransaction())
				{
					mock = CreateMockInstance(transaction);
					DataRepository.TbakNeracaSaldoPenutupanProvider.Insert(transaction, mock);
					// The result of Insert is not checked here, so a failed insert only shows up
					// as a failed Delete.
					bool result = DataRepository.TbakNeracaSaldoPenutupanProvider.Delete(transaction, mock); 
					Assert.IsTrue(result, "Delete failed.");
					Console.WriteLine("DataRepository.TbakNeracaSaldoPenutupanProvider.Delete(mock):");
					Console.WriteLine(mock.ToString());
				} // end using
		}

			
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		private void Step_06_SerializeEntity_Generated()
		{
				
			using (TransactionManager transaction =  TbakNeracaSaldoPenutupanTest.CreateTransaction())
			{
				mock = CreateMockInstance(transaction);
				// Step_07 depends on this exact file name in the system temp folder. The file is
				// overwritten each time this step runs.
				string tmpFile = Path.Combine( Path.GetTempPath(), "temp_TbakNeracaSaldoPenutupan.xml");
				
				// serialize the instance
				EntityHelper.SerializeXml(mock, tmpFile);
				
				// Assert the instance was serialized correctly
				Assert.IsTrue(File.Exists(tmpFile), "Serialized mock not found");
				
				System.Console.WriteLine("mock correctly serialized to a temporary file.");
				
			} // end using
		}

		
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		private void Step_07_DeserializeEntity_Generated()
		{
			string tmpFile = Path.Combine( Path.GetTempPath(), "temp_TbakNeracaSaldoPenutupan.xml");

			// Step_07 reads the file written by Step_06 and only passes when the two run in order.
			// Run alone, this assertion fails because nothing has created the file yet.
			Assert.IsTrue(File.Exists(tmpFile), "Serialized mock file not found to deserialize");

			using (StreamReader sr = File.OpenText(tmpFile))
			{
				// deserialize the instance
				TbakNeracaSaldoPenutupan newMock = EntityHelper.DeserializeEntityXml<TbakNeracaSaldoPenutupan>(sr.ReadToEnd());
				// The explicit Close is redundant, because the using block disposes the reader
				// either way.
				sr.Close();
			}
			
			// delete the tmp file
			File.Delete(tmpFile);                
			
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		private void Step_08_SerializeCollection_Generated()
		{
				
			using (TransactionManager transaction =  TbakNeracaSaldoPenutupanTest.CreateTransaction())
			{
				string tmpFile = Path.Combine( Path.GetTempPath(), "temp_TbakNeracaSaldoPenutupanCollection.xml");
												
				// serialize the collection
				mock = CreateMockInstance(transaction);
				// This local list hides the field of the same name, so the fixture's
				// mockCollection is not changed by this step.
				TList<TbakNeracaSaldoPenutupan> mockCollection = new TList<TbakNeracaSaldoPenutupan>();
				mockCollection.Add(mock);
				
				// serialize the collection
				//  PLEASE NOTE: ONLY USE THIS METHOD TO SERIALIZE THE ENTIRE COLLECTION.
				// 	USE THE ENTITYHELPER TO SERIALIZE ONE ENTITY AT A TIME (if needed).
				EntityHelper.SerializeXml<TbakNeracaSaldoPenutupan>(mockCollection, tmpFile);
				
				// Assert the collection was serialized correctly
				Assert.IsTrue(File.Exists(tmpFile), "Serialized mock collection not found");
				
				System.Console.WriteLine("TList<TbakNeracaSaldoPenutupan> correctly serialized to a temporary file.");
				
			} // end using
		}

		
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		private void Step_09_DeserializeCollection_Generated()
		{
			string tmpFile = Path.Combine( Path.GetTempPath(), "temp_TbakNeracaSaldoPenutupanCollection.xml");

			// The same ordering rule applies here: Step_08 must run first to write the collection
			// file that this step reads and then deletes.
			Assert.IsTrue(File.Exists(tmpFile), "Serialized mock file not found to deserialize");

			// To deserialize a collection, pass in the type of the collection.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbakNeracaSaldoPenutupan>));

			XmlReaderSettings readerSettings = new XmlReaderSettings();
			readerSettings.DtdProcessing = DtdProcessing.Prohibit;
			// Clearing the resolver and prohibiting DTDs above means the temp file cannot pull in
			// external entities or DTD content while it is being read back.
			readerSettings.XmlResolver = null;

			using (FileStream fs = new FileStream(tmpFile, FileMode.Open))
			using (XmlReader reader = XmlReader.Create(fs, readerSettings))
			{
                // Deserialize the collection
 			    TList<TbakNeracaSaldoPenutupan> newmockCollection = (TList<TbakNeracaSaldoPenutupan>)serializer.Deserialize(reader);
				fs.Close();
			}
			
			// Delete temp file
			File.Delete(tmpFile);
			
			Console.WriteLine("TList<TbakNeracaSaldoPenutupan> correctly deserialized from a temporary file.");
		}

		
		[Test]		
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		
			private void Step_10_FK_Generated()
		{
				
			using (TransactionManager transaction =  TbakNeracaSaldoPenutupanTest.CreateTransaction())
			{
				// insert a mock of the PK Table to ensure valid FK
				
				TbakNeracaSaldoPenutupan mockItem = CreateMockInstance(transaction);
			
				
				bool result = DataRepository.TbakNeracaSaldoPenutupanProvider.Insert(transaction, mockItem);
				
				Assert.IsTrue(result, "Could Not Test FK, Insert Failed");	
			}
		}

		
		[Test]		
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		
			private void Step_11_IX_Generated()
		{
				
			using (TransactionManager transaction =  TbakNeracaSaldoPenutupanTest.CreateTransaction())
			{
				// ensure at least 1 record is present
				TbakNeracaSaldoPenutupan mockItem = CreateMockInstance(transaction);
				bool result = DataRepository.TbakNeracaSaldoPenutupanProvider.Insert(transaction, mockItem);
				Assert.IsTrue(result, "Could Not Test IX, Insert Failed");	
				
				// Look for a specific record using an Index
				TbakNeracaSaldoPenutupan entity = DataRepository.TbakNeracaSaldoPenutupanProvider.GetByTahunNoAkun(transaction, mockItem.Tahun,mockItem.NoAkun);
			}
		}
				
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		private void Step_20_TestEntityHelper_Generated()
		{
				
			using (TransactionManager transaction =  TbakNeracaSaldoPenutupanTest.CreateTransaction())
			{
				mock = CreateMockInstance(transaction);
				
				TbakNeracaSaldoPenutupan copy = mock.Copy();
				
				// The result of Copy is replaced straight away, so only Clone is checked by the
				// ValueEquals assertion.
				copy = (TbakNeracaSaldoPenutupan)mock.Clone();
				
				Assert.IsTrue(TbakNeracaSaldoPenutupan.ValueEquals(copy, mock), "Clone is not working");
				
			} // end using
		}

		
		[Test]
		public void Step_30_TestFindByQuery()
		{
			
		}

		
		/// <summary>
		/// Create a mock instance of TbakNeracaSaldoPenutupan
		/// </summary>
		public static TbakNeracaSaldoPenutupan CreateMockInstance(AlneVan.Data.TransactionManager tm)
		{
		    // SetSpecialTestData runs after the generated values have been set, so anything it
		    // assigns takes priority over them.
		    TbakNeracaSaldoPenutupan _mock = CreateMockInstance_Generated(tm);
            SetSpecialTestData(_mock);
            return _mock;
		}

		
		/// <summary>
		/// Create a mock instance of TbakNeracaSaldoPenutupan
		/// </summary>
		public static TbakNeracaSaldoPenutupan CreateMockInstance_Generated(AlneVan.Data.TransactionManager tm)
		{
			TbakNeracaSaldoPenutupan mock = new TbakNeracaSaldoPenutupan();
			// Tahun and NoAkun are the pair looked up in Step_11. The test uses fixed values, so
			// every call produces the same key.
			mock.Tahun = "G5e";
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL7b";
			mock.Debet = 12;
			mock.Kredit = 12;
			
			TList<TbakNeracaSaldoPenutupan> toDelete = new TList<TbakNeracaSaldoPenutupan>();
			toDelete.Add(mock);
			// Adding and then removing leaves the list empty. The mock returned is the same object
			// that was built above.
			toDelete.Remove(mock);
			return mock;
		}

		/// <summary>
		/// Update a mock instance of TbakNeracaSaldoPenutupan
		/// </summary>
		public static void UpdateMockInstance(AlneVan.Data.TransactionManager tm, TbakNeracaSaldoPenutupan mock)
		{
            UpdateMockInstance_Generated(tm, mock);
            // The same precedence applies here: the special test data is applied on top of the
            // generated update values.
            SetSpecialTestData(mock);
		}

		/// <summary>
		/// Update a mock instance of TbakNeracaSaldoPenutupan
		/// </summary>
		public static void UpdateMockInstance_Generated(AlneVan.Data.TransactionManager tm, TbakNeracaSaldoPenutupan mock)
		{
            // Tahun and NoAkun are given values different from those in
            // CreateMockInstance_Generated, while Debet and Kredit keep the same value of 12.
            mock.Tahun = "G0a2";
            mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL4c2";
            mock.Debet = 12;
            mock.Kredit = 12;
		}

        private static void SetSpecialTestData(TbakNeracaSaldoPenutupan mock)
        { }
	}
}
