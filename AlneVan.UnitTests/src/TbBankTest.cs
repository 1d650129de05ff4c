/*
 * Runs the TbBank entity through insert, query, deep load, update, delete, XML round trips, the
 * lookup by Bank value, and cloning, each against DataRepository's configured provider. Each
 * public Step test only forwards to a private generated method, and those methods share the mock
 * and mockCollection fields. Steps 07 and 09 read the temp files that steps 06 and 08 write, so
 * they pass only if those steps run first. Database work runs inside a TransactionManager from
 * CreateTransaction, and no step commits it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;
using System.Configuration.Provider;

using NUnit.Framework;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.UnitTests
{
	/// <summary>
	///This is a test class for TbBank.
	///</summary>
	[TestFixture]
	public class TbBankTest
	{
		#region Variable Declarations
		/// <summary>
		/// Last entity built by a step; steps 10 and 11 use a local of the same name instead.
		/// </summary>
		private TbBank mock = null;
		/// <summary>
		/// Set by the query steps; step 03 appends the unsaved mock to it after a deep load.
		/// </summary>
		private TList<TbBank> mockCollection = null;
		#endregion

		#region Constructors
		///<summary>
		///Basic Constructor
		///</summary>
		public TbBankTest()
		{
		}
		#endregion

		#region Startup/Shutdown
		/// <summary>
		/// Init		
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// Runs once before any test and prints a banner naming the active provider, so the
			// provider must already be configured.
			Init_Generated();
		}

		/// <summary>
		/// Dispose of test data		
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			// Runs once after every test in the fixture.
			CleanUp_Generated();
		}

		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbBank Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion

		#region Steps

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

		[Test]
		public void Step_30_TestFindByQuery()
		{
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Returns null when the provider lacks transaction support; callers still wrap it in
		/// using, which skips Dispose for a null, and the provider calls receive that null.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			// Create a new transaction if supported
			if (DataRepository.Provider.IsTransactionSupported)
			{
				// Create a new Transaction for this test.
				tm = DataRepository.Provider.CreateTransaction();

				// Start the Transaction
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}

			return tm;
		}
		#endregion

		#region Test Mock Creation Functions
		/// <summary>
		/// Builds the generated entity, then applies SetSpecialTestData, the order that method's
		/// own comment requires.
		/// </summary>
		public static TbBank CreateMockInstance(TransactionManager tm)
		{		
			TbBank mock = CreateMockInstance_Generated(tm);

			SetSpecialTestData(mock);

			return mock;
		}

		public static TbBank CreateMockInstance_Generated(TransactionManager tm)
		{
			TbBank gMock = new TbBank();
			// Create and update use different Bank values, so an Update in step 04 actually
			// changes the column.
			gMock.Bank = "HWOSBORNZDZFDZUAZXIQATBL5f";


			// Test Collections
			TList<TbBank> coll = new TList<TbBank>();
			// Adding and removing the entity checks TList membership handling; the returned entity
			// is left outside the collection.
			coll.Add(gMock);
			coll.Remove(gMock);	
			return gMock;
		}

		/// <summary>
		/// Same pattern as creation: generated values first, then the special-data hook.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbBank mock)
		{								
			UpdateMockInstance_Generated(tm, mock);

			SetSpecialTestData(mock);
		}

		public static void UpdateMockInstance_Generated(TransactionManager tm, TbBank mock)
		{
			mock.Bank = "HWOSBORNZDZFDZUAZXIQATBL732";
		}
			
		static void SetSpecialTestData(TbBank mock)
		{
			//If special test data or behavior needs to be dealt with
			//it should go in this method. It should be called directly
			//after calls to CreateMockInstance_Generated or UpdateMockInstance_Generated
		}
		#endregion		

		#region Step_01_Insert Functions
		private void Step_01_Insert_Generated()
		{
			// Insert must return true or the step fails; the inserted entity stays in the mock
			// field.
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				Assert.IsTrue(DataRepository.TbBankProvider.Insert(tm, mock), "Insert failed");

				Console.WriteLine("DataRepository.TbBankProvider.Insert(mock):");
				Console.WriteLine(mock.ToString());
			}
		}
		#endregion

		#region Step_02_SelectAll Functions
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// The -1 sentinel is replaced by the out value; the assertion requires a
				// non-negative count and a non-null result.
				int count = -1;
				mockCollection = DataRepository.TbBankProvider.Find(tm, null, "", 0, 10, out count);

				Assert.IsTrue((count >= 0) && (mockCollection != null), "Query Failed to issue Find Command.");

				Console.WriteLine("DataRepository.TbBankProvider.Find():");
				Console.WriteLine(mockCollection);

				count = -1;
				// Both Find and GetPaged take the same 0 and 10 bounds, and the count is reset so
				// each check reads only its own call's out value.
				mockCollection = DataRepository.TbBankProvider.GetPaged(tm, 0, 10, out count);

				Assert.IsTrue((count >= 0) && (mockCollection != null), "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count);
			}
		}
		#endregion

		#region Step_03_DeepLoad Functions
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count  = -1;
				// Create a new object for this test case
				mock = CreateMockInstance(tm);
				// The new mock is not inserted; it is only appended to the fetched page later.
				mockCollection = DataRepository.TbBankProvider.GetPaged(tm, 0, 10, out count);

				// Indicate if not processing child collections
				DataRepository.TbBankProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e) 
				{
					// Cancels deep loading once the session holds more than three entries; with a
					// count of 4 the load stops there.
					if (e.DeepSession.Count > 3)
					{
						e.Cancel = true;
					}
				};	

				// An empty table skips the deep load, and the step still passes.
				if (mockCollection.Count > 0)
				{
					DataRepository.TbBankProvider.DeepLoad(tm, mockCollection[0]);
					
					Console.WriteLine("TbBank instance correctly deep loaded at 1 level.");

					// Add Created Object so we can attempt updates after load
					mockCollection.Add(mock);
				}		
			}
		}
		#endregion

		#region Step_04_Update Functions
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// The mock must be inserted before Update can find its row; the update then swaps
				// in the second Bank value.
				mock = CreateMockInstance(tm);

				Assert.IsTrue(DataRepository.TbBankProvider.Insert(tm, mock), "Insert failed");
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbBankProvider.Update(tm, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbBankProvider.Update(mock):");
				Console.WriteLine(mock.ToString());
			}
		}
		#endregion

		#region Step_05_Delete Functions
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The Insert result is not asserted here; only the Delete result decides the step.
				DataRepository.TbBankProvider.Insert(tm, mock);
				Assert.IsTrue(DataRepository.TbBankProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbBankProvider.Delete(mock):");
				Console.WriteLine(mock.ToString());
			}
		}
		#endregion

		#region Step_06_SerializeEntity Functions
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);				
				// Fixed temp path, so step 07 can find the file this step writes.
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbBank.xml");
				EntityHelper.SerializeXml(mock, filePath);
				Assert.IsTrue(File.Exists(filePath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		#endregion

		#region Step_07_DeserializeEntity Functions
		private void Step_07_DeserializeEntity_Generated()
		{
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbBank.xml");
			// Fails if step 06 did not leave its file behind.
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");
			
			//Create an instance of StreamReader to read from a file.
			using(StreamReader sr = File.OpenText(filePath))
			{
				//Use a local variable to avoid compiler warnings.
				TbBank mock = EntityHelper.DeserializeEntityXml<TbBank>(sr.ReadToEnd());
				sr.Close();
			} 
			// The file is deleted after the using block has closed the reader, and it must be
			// written again before step 07 can pass a second time.
			File.Delete(filePath);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		#endregion

		#region Step_08_SerializeCollection Functions
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Fixed temp path shared with step 09.
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbBankCollection.xml");
				mock = CreateMockInstance(tm);
				TList<TbBank> cMock = new TList<TbBank>();
				cMock.Add(mock);
				
				// Serializes a one-item collection through EntityHelper.
				EntityHelper.SerializeXml<TbBank>(cMock, filePath);
				Assert.IsTrue(File.Exists(filePath), "Serialized mock collection not found");
				Console.WriteLine("TList<TbBank> correctly serialized to a temporary file.");
			}
		}
		#endregion

		#region Step_09_DeserializeCollection Functions
		private void Step_09_DeserializeCollection_Generated()
		{
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbBankCollection.xml");
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");

			// Reads the file with a plain XmlSerializer for TList<TbBank>, so the step checks that
			// EntityHelper's output matches that format.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbBank>));
			
			using (FileStream stream = new FileStream(filePath, FileMode.Open))
			{
				//Use a local variable to avoid compiler warnings.
				TList<TbBank> deserialized =  (TList<TbBank>)serializer.Deserialize(stream);
				stream.Close();
			}
			// Deletes the file after the stream is closed; step 09 depends on step 08 writing it
			// again.
			File.Delete(filePath);   
			Console.WriteLine("TList<TbBank> correctly deserialized from a temporary file.");
		}
		#endregion

		#region Step_10_FK Functions
		private void Step_10_FK_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				TbBank mock = CreateMockInstance(transactionManager);
				bool success = DataRepository.TbBankProvider.Insert(transactionManager, mock);
				// Only the insert is checked; there is no foreign key work after it.
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");

	   		}
		}
		#endregion

		#region Step_11_IX Functions
		private void Step_11_IX_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				TbBank mock = CreateMockInstance(transactionManager);
				bool success = DataRepository.TbBankProvider.Insert(transactionManager, mock);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				// Looks the row up by the just-inserted Bank value inside the same transaction.
				TbBank mockOut = DataRepository.TbBankProvider.GetByBank(transactionManager, mock.Bank);

	   		}
		}
		#endregion

		#region Step_20_TestEntityHelper Functions
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())	
			{
				mock = CreateMockInstance(tm);
				// The Copy result is replaced right away by Clone, so the assertion checks only
				// the cloned entity.
				TbBank copy = mock.Copy();
				copy = (TbBank)mock.Clone();
				// ValueEquals compares the clone with the original field by field through the base
				// entity type.
				Assert.IsTrue(TbBankBase.ValueEquals(copy, mock), "Clone is not working");
			}
		}
		#endregion
	} // End TbBankTest class
} // End AlneVan.UnitTests namespace
