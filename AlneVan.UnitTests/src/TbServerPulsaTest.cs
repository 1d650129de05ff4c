#region Using Directives

using System;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using System.Configuration.Provider;
using System.Collections.Generic;

using NUnit.Framework;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases; 

#endregion

namespace AlneVan.UnitTests 
{
	/// <summary>
	/// This class is used to test all methods for the TbServerPulsa 
	/// </summary>
	[TestFixture]
	public class TbServerPulsaTest
	{
		#region Declarations

		TbServerPulsa mock;
		TList<TbServerPulsa> mockCollection;
		
		#endregion

		#region SetUp & TearDown
		/// <summary>
		/// Initaialized Initial data which is used for test methods present in this class
		/// This method runs before any test case runs, if there are more then one test method 
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		/// <summary>
		///This method runs after finish all the test case for testing 
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		#endregion
		
		#region Step by Step

		/// <summary>
		/// This method is used to test the 'mock' insert method
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		/// <summary>
		/// This method is used to test the 'mock' select all method
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// This method is used to test the 'mock'  deep load  method
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// This method is used to test the 'mock' update method.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
		    Step_04_Update_Generated();
		}

		/// <summary>
		/// This method is used to test the 'mock' delete method.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
		    Step_05_Delete_Generated();
		}

		/// <summary>
		/// This method is used to test the 'mock' saving entity information 'xml formated' into
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
		    Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// This method is used to test the 'mock' Reading 'xml formatted' entity
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
		    Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		/// This method is used to test the 'mock' Serializing mock collection and save it as XML file 
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
		    Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// This method is used to read 'mock' Collection from XML file 
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
		    Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		/// This method is used to test the 'mock' with all Foreign Keys 
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		/// This method is used to test the 'mock' IX with Foreign Keys 
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		/// <summary>
		/// This method is used to test entity 'Copy' method 
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
		    Step_20_TestEntityHelper_Generated();
		}
		#endregion

		#region Helper Routines
		/// <summary>
		/// This method is used to create the test entity
		/// </summary>
		public static TbServerPulsa CreateMockInstance(AlneVan.Data.TransactionManager tm)
		{
			TbServerPulsa entity= CreateMockInstance_Generated(tm);
			return entity;
		}
		/// <summary>
		/// This method is used to update the test entity
		/// </summary>
		public static void UpdateMockInstance(AlneVan.Data.TransactionManager tm, TbServerPulsa mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}/// <summary>
		/// This method is used to start the Trasaction
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			// Only providers that report transaction support get a transaction. Otherwise this
			// returns null, and every caller's using block then wraps a null reference, which the
			// using statement permits, and runs each call without a transaction.
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets the queries in a test see rows written earlier in the same
				// or other open transactions without waiting on their locks. No test here calls
				// commit, so none of its rows is meant to outlast the test.
				tm.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			return tm;
		}

		#endregion
		
		#region Generated Test Methods 
        
		/// <summary>
		/// Generated Initialization
		/// </summary>
		public static void Init_Generated()
		{
			// write some test heading and comment
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbServerPulsa Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		/// <summary>
		/// Generated CleanUp
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		/// <summary>
		/// Generated Test Case    : Insert 
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Create a new 'mock' instance
				mock = CreateMockInstance(tm);

				// Insert the new 'mock' instance.
				Assert.IsTrue(DataRepository.TbServerPulsaProvider.Insert(tm, mock), "Insert failed");
				
				// print the results
				Console.WriteLine("DataRepository.TbServerPulsaProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Generated Test Case    : Select All 
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Get the total number of item in TbServerPulsaProvider
				int count = -1;
				// The count is seeded with -1 so that the assertion below proves the provider
				// actually wrote the out value. Null for the where clause and an empty order-by
				// string ask for every row, and the arguments 0 and 10 take the first page of ten
				// rows.
				mockCollection = DataRepository.TbServerPulsaProvider.Find(tm, null, "", 0, 10, out count);

				// make sure the list isn't empty nor null.  (we know there should be something since we inserted an item
				Assert.IsTrue(count >= 0  && mockCollection != null, "Query Failed to issue Find Command.");

				// print the results
				Console.WriteLine("DataRepository.TbServerPulsaProvider.Find():");
				Console.WriteLine(mockCollection);
				
				// Get the total number of item in TbServerPulsaProvider
				count=  -1;
				// This is the same paging check through GetPaged. Here count is the total row
				// count, which can be larger than the ten rows returned in the page.
				mockCollection = DataRepository.TbServerPulsaProvider.GetPaged(tm, 0, 10, out count);

				// make sure the list isn't empty nor null.  (we know there should be something since we inserted an item
				Assert.IsTrue(count >= 0  && mockCollection != null, "Query Failed to issue GetPaged Command.");

				// print the results
				Console.WriteLine("#get paged count: " + count);
			}
		}		

		/// <summary>
		/// Generated Test Case    : DeepLoad 
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Get the total number of item in TbServerPulsaProvider
				int count = -1;
				
				// Create instance of 'mock' Entity
				mock = CreateMockInstance(tm);
				
				mockCollection = DataRepository.TbServerPulsaProvider.GetPaged(tm, 0, 10, out count);
				
				// Create a DeepLimiter. Handler for testing
				DataRepository.TbServerPulsaProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
					{
						// Once the deep-load session holds more than three entries, further
						// loading is cancelled. This handler is added again on every run of the
						// step and is never removed, so repeated runs stack identical handlers.
						if (e.DeepSession.Count > 3) e.Cancel = true;
					};
	
				// load this item
				if ( mockCollection.Count > 0 )
				{
					//Get a record to test its child linked rows
					DataRepository.TbServerPulsaProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbServerPulsa instance correctly deep loaded at 1 level.");
					
					// The fresh mock is only added to the in-memory page after the deep load. It
					// is never inserted through the provider.
					mockCollection.Add(mock);
				}
			}
		}	

		/// <summary>
		/// Generated Test Case    : Update 
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Create instance of 'mock' Entity
				mock = CreateMockInstance(tm);
	
				// Insert the new 'mock' instance.
				Assert.IsTrue(DataRepository.TbServerPulsaProvider.Insert(tm, mock), "Insert failed");

				// update it with new values
				UpdateMockInstance(tm, mock);
				// Call Update Method
				Assert.IsTrue(DataRepository.TbServerPulsaProvider.Update(tm, mock),"Update failed.");
				
				// print the results
				Console.WriteLine("DataRepository.TbServerPulsaProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}	

		
		/// <summary>
		/// Generated Test Case    : Delete 
		/// </summary>
		private void Step_05_Delete_Generated()
		{
 			using(TransactionManager tm = CreateTransaction())
 			{
				// Create instance of 'mock' Entity
				mock = CreateMockInstance(tm);
	
				// insert a row
				DataRepository.TbServerPulsaProvider.Insert(tm, mock);
								
				// Calling Delete Method
				Assert.IsTrue(DataRepository.TbServerPulsaProvider.Delete(tm, mock), "Delete failed.");
				
				// print the results
				Console.WriteLine("DataRepository.TbServerPulsaProvider.Delete(mock):");
				Console.WriteLine(mock);
  			}
		}

		/// <summary>
		/// Generated Test Case    : entity serialize 
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
 			{
				mock = CreateMockInstance(tm);
				// Steps 06 and 07 share this fixed file in the temp folder. Step 07 fails its
				// existence check if Step 06 has not run first.
				string fileName = Path.Combine(Path.GetTempPath(), "temp_TbServerPulsa.xml");
				EntityHelper.SerializeXml(mock, fileName);		
				Assert.IsTrue(File.Exists(fileName), "Serialized mock not found");				
				Console.WriteLine("mock correctly serialized to a temporary file.");						
			}
		}

		/// <summary>
		/// Generated Test Case    : entity Deserialize 
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			string fileName = Path.Combine(Path.GetTempPath(), "temp_TbServerPulsa.xml");
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");
			using(StreamReader sr = File.OpenText(fileName))
			{
				// The deserialized object is not compared with the mock. The step passes as long
				// as the XML parses as a TbServerPulsa.
				object _object = EntityHelper.DeserializeEntityXml<TbServerPulsa>(sr.ReadToEnd());	
				sr.Close();		
			}
			// Deleting the file means Step 07 can only pass once after each run of Step 06.
			File.Delete(fileName);			
			Console.WriteLine("mock correctly deserialized from a temporary file.");						
		}

		/// <summary>
		/// Generated Test Case    : Collection Serialize 
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
 			{
				// Steps 08 and 09 share this collection file in the same way that Steps 06 and 07
				// share theirs.
				string fileName = Path.Combine(Path.GetTempPath(), "temp_TbServerPulsaCollection.xml");
				
				mock = CreateMockInstance(tm);
				
				TList<TbServerPulsa> collection = new TList<TbServerPulsa>();
				collection.Add(mock);
				
				EntityHelper.SerializeXml<TbServerPulsa>(collection, fileName);		
				
				Assert.IsTrue(File.Exists(fileName), "Serialized mock collection not found");				
				Console.WriteLine("TList<TbServerPulsa> correctly serialized to a temporary file.");						
			}
		}

		/// <summary>
		/// Generated Test Case    : Collection Deserialize 
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			string fileName = Path.Combine(Path.GetTempPath(), "temp_TbServerPulsaCollection.xml");
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");
			
			// This reads the file back with a plain XmlSerializer for the list type, rather than
			// through EntityHelper, so it checks that the XML written in Step 08 loads with the
			// standard serializer.
			XmlSerializer xmls = new XmlSerializer(typeof(TList<TbServerPulsa>));
			
			using(FileStream fs = new FileStream(fileName,FileMode.Open))
			{
				TList<TbServerPulsa> deserializedList = (TList<TbServerPulsa>)xmls.Deserialize(fs);
				fs.Close();		
			}
			
			File.Delete(fileName);			
			Console.WriteLine("TList<TbServerPulsa> correctly deserialized from a temporary file.");						
		}

		/// <summary>
		/// Generated Test Case    : Test for all Foreign keys 
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
 			{
				// Create instance of 'mock' Entity
				TbServerPulsa myTempEntity = CreateMockInstance(tm);
	
				// insert a row
				bool ret = DataRepository.TbServerPulsaProvider.Insert(tm, myTempEntity);
				
				// Test for Insert.
				Assert.IsTrue(ret, "Could Not Test FK, Insert Failed");
				
			}
		}

		/// <summary>
		/// Generated Test Case    : Test for Unique Keys and Index keys 
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
 			{
				// Create instance of 'mock' Entity
				TbServerPulsa myTempEntity = CreateMockInstance(tm);
	
				// insert a row
				bool ret = DataRepository.TbServerPulsaProvider.Insert(tm, myTempEntity);
				Assert.IsTrue(ret, "Could Not Test IX, Insert Failed");
				// get one using 
				TbServerPulsa ret_ix_row = DataRepository.TbServerPulsaProvider.GetByNamaServerNoServer(tm, myTempEntity.NamaServer , myTempEntity.NoServer );
				
			}
		}
	
		/// <summary>
		/// Generated Test Case    : Entity Method Test 
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Create instance of 'mock' Entity
				mock = CreateMockInstance(tm);

				// Copy the instance. First the Copy method
				TbServerPulsa copyMock = mock.Copy();

				// Clone the instance
				copyMock = ( TbServerPulsa ) mock.Clone();

				// Make sure the instances are equal
				Assert.IsTrue(TbServerPulsaBase.ValueEquals(copyMock, mock), "Clone is not working");
			}
		}


		#endregion

		#region Generated Test Routines
		
		/// <summary>
		/// Generated 'mock' Instance Creation
		/// </summary>
		public static TbServerPulsa CreateMockInstance_Generated(AlneVan.Data.TransactionManager tm)
		{
            TbServerPulsa mock = new TbServerPulsa();
			
				// Each string stays within 27 characters. Because the name and number are fixed,
				// every inserted mock has the same NamaServer and NoServer pair, and
				// GetByNamaServerNoServer looks rows up by exactly that pair.
				mock.NamaServer = "HWOSBORNZDZFDZUAZXIQATBL7f";
				mock.NoServer = "HWOSBORNZDZFDZUAZXIQATBLca";
				mock.Pin = "HWOSBORNZDZFDZUAZXIQATBL";

			//Insert and 'remove' the mock 
			TList<TbServerPulsa> mockCollection = new TList<TbServerPulsa>();
			
			// Adding the mock to the list and then removing it leaves the list empty. The mock
			// itself is returned with only the three fields set above.
			mockCollection.Add(mock);
			mockCollection.Remove(mock);
			
			return mock;
		}
		
		/// <summary>
		/// Generated update object values for testing
		/// </summary>
		public static void UpdateMockInstance_Generated(AlneVan.Data.TransactionManager tm, TbServerPulsa mock)
		{							
				// The new values differ from those set in CreateMockInstance_Generated, so an
				// update actually changes every field. The first 24 characters of each string are
				// kept the same, and only the suffixes change.
				mock.NamaServer = "HWOSBORNZDZFDZUAZXIQATBL692";
				mock.NoServer = "HWOSBORNZDZFDZUAZXIQATBL822";
				mock.Pin = "HWOSBORNZDZFDZUAZXIQATBL2";
		}
	    
		#endregion Generated Test Routines
	}
}
