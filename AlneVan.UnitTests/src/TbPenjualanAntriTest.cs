using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.IO.Compression;
using System.Runtime;
using System.Configuration.Provider;

using NUnit.Framework;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
namespace AlneVan.UnitTests
{
	#region TbPenjualanAntriTest

	/// <summary>
	/// This class is test unit of <see cref="TbPenjualanAntri"/>
	/// </summary>
	[TestFixture]
	public partial class TbPenjualanAntriTest
	{
		/// <summary>
		/// Mock TbPenjualanAntri instance.		
		/// </summary>
		private TbPenjualanAntri mock = null;
		
		/// <summary>
		/// Mock TbPenjualanAntri collection.
		/// </summary>
		private TList<TbPenjualanAntri> mockCollection = null;
		
		#region Helper Functions
		
		/// <summary>
		/// Create a Transaction Object if supported
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			// Stays null when the provider reports no transaction support, so every caller must
			// accept a null manager and the provider methods then run without a transaction.
			TransactionManager tm = null;
			if ( DataRepository.Provider.IsTransactionSupported )
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets the queries in a test see rows inserted earlier in the same
				// transaction without waiting on locks held by other sessions.
				tm.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			return tm;
		}
		
		public static void Init_Generated()
		{		
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbPenjualanAntri Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion
		
		#region TestCases
		
		/// <summary>
		/// Test repository interaction using Insert Method.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			// Disposing the manager without a commit ends the transaction, so the inserted row is
			// not meant to outlive this test.
			using ( TransactionManager tm = CreateTransaction() )
			{	
				mock = CreateMockInstance(tm);
				
				// insert object into the database.
				Assert.IsTrue( DataRepository.TbPenjualanAntriProvider.Insert(tm, mock), "Insert failed");
				
				// Display and Log Results.
				Console.WriteLine("DataRepository.TbPenjualanAntriProvider.Insert(mock):");
				Console.WriteLine(mock.ToString());
			}
		}
	
		/// <summary>
		/// Test repository interaction using SelectAll Methods and Queries.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Seeded with -1 so the assertion can tell whether the provider wrote the out
				// count; a count of zero still passes.
				int start = -1;
			
				
				//Read all TbPenjualanAntri items from the repository as a strongly typed
				mockCollection = DataRepository.TbPenjualanAntriProvider.Find(tm, null, "", 0, 10, out start);
				Assert.IsTrue((start >= 0 && mockCollection != null), "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbPenjualanAntriProvider.Find():");
				Console.WriteLine(mockCollection.ToString());
				// Reset before the paged query so a count left over from Find cannot satisfy the
				// next assertion.
				start = -1;

				//Get Paged Datasource
				mockCollection = DataRepository.TbPenjualanAntriProvider.GetPaged(tm, 0, 10, out start);
				Assert.IsTrue((start >= 0 && mockCollection != null), "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + start);
			}
		}
		
		/// <summary>
		/// Test repository interaction using DeepLoad methods and  parameters.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				int total = -1;
				mock = CreateMockInstance(tm);
				// Pages from row 0 with a page size of 10, so at most 10 rows are read; an empty
				// table skips the deep load below.
				mockCollection = DataRepository.TbPenjualanAntriProvider.GetPaged(tm, 0, 10, out total);
				// This handler is added on each run and is never removed, so repeated runs in one
				// process stack extra handlers on the provider.
				DataRepository.TbPenjualanAntriProvider.DeepLoading += delegate( object sender, DeepSessionEventArgs e )
				{ 
					// Just Checking For Cyclic Hierarchy. Cancel if looping. 
					// Not An Issue Until 3 Level deep is Reached.
					if ( e.DeepSession.Count > 3 ) 
						e.Cancel = true;
				};
				
				
				// With no existing rows nothing is deep loaded and the mock is not added, and the
				// test still passes.
				if ( mockCollection.Count > 0 )
				{
					DataRepository.TbPenjualanAntriProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbPenjualanAntri instance correctly deep loaded at 1 level.");
					mockCollection.Add(mock);
				}
			}
		}

		/// <summary>
		/// Test repository interaction using Update Method.
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// The row is inserted with the values from CreateMockInstance, and Update then
				// writes the different values set by UpdateMockInstance over it.
				mock = CreateMockInstance(tm);				
				
				// insert item into the datasource
				Assert.IsTrue(DataRepository.TbPenjualanAntriProvider.Insert(tm, mock) , "Insert failed");
				// Update Mock Instance
				UpdateMockInstance(tm, mock);
				// update item into the datasource
				Assert.IsTrue(DataRepository.TbPenjualanAntriProvider.Update(tm, mock) , "Update failed.");
				
				// Display and Log Results.
				Console.WriteLine("DataRepository.TbPenjualanAntriProvider.Update(mock):");
				Console.WriteLine(mock.ToString());
			}
		}
		
		/// <summary>
		/// Test repository interaction using Delete Method.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{	
				mock = CreateMockInstance(tm);
				// The result is not asserted, so a failed insert shows up only as a failed delete.
				DataRepository.TbPenjualanAntriProvider.Insert(tm, mock);
				
				// delete item from the datasource
				Assert.IsTrue(DataRepository.TbPenjualanAntriProvider.Delete(tm, mock), "Delete failed.");
				
				// Display and Log Results.
				Console.WriteLine("DataRepository.TbPenjualanAntriProvider.Delete(mock):");
				Console.WriteLine(mock.ToString());
			}
		}

		/// <summary>
		/// Test the serialization of an Entity to an Xml File.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{	
				// Create a new mock instance.
				mock = CreateMockInstance(tm);
				// Shares its file name with the deserialize step, which expects this file to exist
				// already; run on its own that step fails.
				string filename = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPenjualanAntri.xml");
				
				// Serialize mock to a temporary file.
				EntityHelper.SerializeXml(mock, filename);
				
				// Assert the file was serialized.
				Assert.IsTrue(File.Exists(filename), @"Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// Test the deserialization of an Entity to an Xml File.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// Deserialize a file into the TbPenjualanAntri type.
			string filename = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPenjualanAntri.xml");
			
			// Assert the file was serialized.
			Assert.IsTrue(File.Exists(filename), @"Serialized mock file not found to deserialize");
			
			// Only the absence of exceptions is checked; the read-back values are
			// never compared with the mock.
			using ( StreamReader sr = File.OpenText(filename) )
			{
				// Deserialize using the entity helper.
				TbPenjualanAntri temp = EntityHelper.DeserializeEntityXml<TbPenjualanAntri>(sr.ReadToEnd());
				// Redundant with the using block, which also closes the reader.
				sr.Close();
			}
			
			// Remove the temporary file.
			File.Delete(filename);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		/// Test the serialization of an TList Collection to an Xml File.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Paired with the collection deserialize step by file name, in the same way as the
				// single-entity files.
				string filename = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPenjualanAntriCollection.xml");
				
				// Create a temporary collection of TbPenjualanAntri.
				mock = CreateMockInstance(tm);
				TList<TbPenjualanAntri> list = new TList<TbPenjualanAntri>();
				list.Add(mock);
				
				// Serialize the collection into a file.
				EntityHelper.SerializeXml<TbPenjualanAntri>(list, filename);
				
				// Assert the file was serialized.
				Assert.IsTrue(File.Exists(filename), @"Serialized mock collection not found");
				Console.WriteLine("TList<TbPenjualanAntri> correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Test the serialization of an TList Collection from an Xml File.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// Deserialize a file into the TbPenjualanAntriCollection type.
			string filename = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPenjualanAntriCollection.xml");
			
			// Assert the file was serialized.
			Assert.IsTrue(File.Exists(filename), @"Serialized mock file not found to deserialize");
			
			// Reads through a plain XmlSerializer for TList rather than the entity helper, so the
			// file has to match the framework's default XML shape for that type.
			System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(TList<TbPenjualanAntri>));
			using ( FileStream fs = new FileStream(filename, FileMode.Open) )
			{           
				TList<TbPenjualanAntri> tempList = (TList<TbPenjualanAntri>)serializer.Deserialize(fs);
				fs.Close();
			}
			
			// Remove the temporary file.
			File.Delete(filename);
			Console.WriteLine("TList<TbPenjualanAntri> correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		/// Test the Foreign Key Functionality of the Repository.
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create a new mock instance
				TbPenjualanAntri mock = CreateMockInstance(tm);
				// Insert the mock instance into the database
				bool pass = DataRepository.TbPenjualanAntriProvider.Insert(tm, mock);
				// Only the insert is asserted here; no foreign-key lookup follows.
				Assert.IsTrue(pass , "Could Not Test FK, Insert Failed");

				
			}
		}
		
		/// <summary>
		/// Test the Index Functionality of the Repository.
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create a new mock instance
				TbPenjualanAntri mock = CreateMockInstance(tm);
				// Insert the mock instance into the database
				bool pass = DataRepository.TbPenjualanAntriProvider.Insert(tm, mock);
				Assert.IsTrue(pass , "Could Not Test IX, Insert Failed");
				
				// The lookup result is discarded, so the test passes as long as the call does not
				// throw.
				DataRepository.TbPenjualanAntriProvider.GetByIdTrx(tm, mock.IdTrx);	
				
				
			}
		}
		/// <summary>
		/// Tests the entity helper member methods
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create a new mock instance
				mock = CreateMockInstance(tm);
				
				// Testing Copy method
				TbPenjualanAntri copy = mock.Copy();
				
				// Testing Clone method
				copy = (TbPenjualanAntri)mock.Clone();

				// Assert that the clone is the same as the original. (Value level)
				Assert.IsTrue(TbPenjualanAntri.ValueEquals(copy, mock), "Clone is not working");
			}
		}
		#endregion

		#region Test Methods

		/// <summary>
		/// Runs once before all tests of this fixture.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// Runs once before any test in the fixture, so the provider name is written at the
			// start of the log.
			Init_Generated();
		}

		/// <summary>
		/// Runs once after all tests of this fixture.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		/// <summary>
		/// NUnit does not guarantee that tests run in name order, yet steps 07 and 09 need the
		/// files written by steps 06 and 08.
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
	}
	
	#endregion
}
