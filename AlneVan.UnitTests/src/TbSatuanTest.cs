#region Using Directives

using System;
using System.IO;
using System.Xml.Serialization;
using System.Data;

#region NUnit
using NUnit.Framework;
#endregion

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;



#endregion

namespace AlneVan.UnitTests
{
	/// <summary>
	/// This class is used to test the TbSatuan Entity Type.
	/// </summary>
	[TestFixture()]	
	public class TbSatuanTest
	{
		/// <summary>
		/// These fields are shared by the test methods. Each test overwrites them, so no test may
		/// rely on a value left behind by another.
		/// </summary>
		AlneVan.Entities.TbSatuan mock = null;
		AlneVan.Entities.TList<AlneVan.Entities.TbSatuan> mockCollection = null;
		

		#region Create Transaction

		/// <summary>
		/// Starts a provider transaction for one test, or returns null when transactions are not
		/// supported.
		/// </summary>
		static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			// Returns null when the provider has no transaction support. Every caller wraps the
			// result in a using block, which accepts null, and then passes null on to the provider
			// calls.
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets queries inside this transaction see rows it has not
				// committed yet, such as the mock inserted in the same test.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}

		#endregion


		#region Init

		/// <summary>
		/// Runs once before all tests of the fixture
		/// </summary>
		[TestFixtureSetUp()]
		public void Init()
		{
			Init_Generated();
		}

		/// <summary>
		/// Runs once after all tests of the fixture
		/// </summary>
		[TestFixtureTearDown()]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		#endregion


		#region Init Generated
		
		/// <summary>
		/// Writes a banner naming the data provider so the test output shows which database was
		/// tested.
		/// </summary>
		public static void Init_Generated()
		{
			System.Console.WriteLine(new string('-', 75));
			
			System.Console.WriteLine(@"-- Testing the TbSatuan Entity with the {0} --", DataRepository.Provider.Name);
			
			System.Console.WriteLine(new string('-', 75));			
		}
		
		#endregion
		
		
		

		#region CleanUp Generated
		
		public static void CleanUp_Generated()
		{
			System.Console.WriteLine("All Tests Completed");
			
			System.Console.WriteLine();
		}
		
		#endregion
		
		
		


		#region Insert

		/// <summary>
		/// Insert Test
		/// </summary>
		[Test()]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		
		#region Step_01_Insert_Generated
		
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				Assert.IsTrue(DataRepository.TbSatuanProvider.Insert(tm, mock), "Insert failed");
			
				System.Console.WriteLine("DataRepository.TbSatuanProvider.Insert(mock):");
				System.Console.WriteLine(mock);
			}
		}
		
		#endregion
		
		
		#endregion Insert


		#region SelectAll

		/// <summary>
		/// SelectAll Test
		/// </summary>
		[Test()]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		
		#region Step_02_SelectAll_Generated
		
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;

				// Asks for the first page of at most 10 rows with no filter. count is set to -1
				// beforehand, so the assertion shows whether the provider actually wrote a value
				// to it.
				mockCollection = DataRepository.TbSatuanProvider.Find(tm, null, "", 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
						
				System.Console.WriteLine("DataRepository.TbSatuanProvider.Find():");
				System.Console.WriteLine(mockCollection);
				
				// Reset to -1 so that a count left over from Find cannot satisfy the GetPaged
				// assertion.
				count = -1;
				mockCollection = DataRepository.TbSatuanProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
						
				System.Console.WriteLine("#get paged count: " + count.ToString());
			}
		}
		
		#endregion


		
		
		#endregion SelectAll

		#region DeepLoad

		/// <summary>
		/// DeepLoad Test
		/// </summary>
		[Test()]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		
		#region Step_03_DeepLoad_Generated
		
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				
				mock = CreateMockInstance(tm);			
				
				// get a list of TbSatuan
				mockCollection = DataRepository.TbSatuanProvider.GetPaged(tm, 0, 10, out count);
				
				// add an event handler for limiting deep load recursion
				DataRepository.TbSatuanProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{
					// Stops deep loading once more than three entries are in the deep session, so
					// related data that points back to itself cannot recurse forever. The handler
					// is added again on every run of this test and is never removed.
					if (e.DeepSession.Count > 3) e.Cancel = true;
				};
				
				// test the deep load method
				if (mockCollection.Count > 0)
				{
					DataRepository.TbSatuanProvider.DeepLoad(tm, mockCollection[0]);
					System.Console.WriteLine("TbSatuan instance correctly deep loaded at 1 level.");
					
					// The mock is only added to the in-memory list and is never saved to the
					// database.
					mockCollection.Add(mock);
				}
			}
		}
		
		#endregion

		
		#endregion DeepLoad


		#region Update

		/// <summary>
		/// Update Test
		/// </summary>
		[Test()]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		#region Step_04_Update_Generated
		
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{			
				mock = CreateMockInstance(tm);				
				
				Assert.IsTrue(DataRepository.TbSatuanProvider.Insert(tm, mock), "Insert failed");
				// update the mock
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbSatuanProvider.Update(tm, mock), "Update failed.");
			
				
				System.Console.WriteLine("DataRepository.TbSatuanProvider.Update(mock):");
				System.Console.WriteLine(mock);
			}
		}
		
		#endregion

		
		#endregion

		#region Delete
		
		/// <summary>
		/// Delete Test
		/// </summary>
		[Test()]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		#region Step_05_Delete_Generated
		
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{			
				mock = CreateMockInstance(tm);
								
				// The result of this insert is not checked. Only the delete is asserted, so a
				// failed insert shows up as a failed delete.
				DataRepository.TbSatuanProvider.Insert(tm, mock);
				
				Assert.IsTrue(DataRepository.TbSatuanProvider.Delete(tm, mock), "Delete failed.");
			
				
				System.Console.WriteLine("DataRepository.TbSatuanProvider.Delete(mock):");
				System.Console.WriteLine(mock);
			}
		}
		
		#endregion
		
		#endregion Delete
		
		#region Serialize Entity



		/// <summary>
		/// Serializing entity to a file
		/// </summary>
		[Test()]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		
		#region Step_06_SerializeEntity_Generated
		
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{			
				
				mock = CreateMockInstance(tm);	
				string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbSatuan.xml");
				
				// serialize to file
				EntityHelper.SerializeXml(mock, tempPath);
				
				// check if file was properly created
				Assert.IsTrue(File.Exists(tempPath), "Serialized mock not found");
				System.Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		#endregion
		
		/// <summary>
		/// Deserializing entity from a file
		/// </summary>
		[Test()]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		
		#region Step_07_DeserializeEntity_Generated
		
		private void Step_07_DeserializeEntity_Generated()
		{
			// we need to get serialized file path
			string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbSatuan.xml");
			
			// check if file exists			
			Assert.IsTrue(File.Exists(tempPath), "Serialized mock file not found to deserialize");
			
			// create instance of file stream to read serialized file from file system
			using (StreamReader reader = File.OpenText(tempPath))
			{
				// deserialize object from file
				object mock = EntityHelper.DeserializeEntityXml<TbSatuan>(reader.ReadToEnd());
				reader.Close();
			}
			
			
			// delete that temporary file
			File.Delete(tempPath);
			System.Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		#endregion
		
		#endregion Serialize Entity
		
		#region Serialize Collection


		/// <summary>
		/// Serializing collection to a file
		/// </summary>
		[Test()]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		
		#region Step_08_SerializeCollection_Generated
		
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{	
				string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbSatuanCollection.xml");
				
				mock = CreateMockInstance(tm);	
				TList<TbSatuan> mockCollection = new TList<TbSatuan>();
				mockCollection.Add(mock);
				
				// serialize to file
				EntityHelper.SerializeXml<TbSatuan>(mockCollection, tempPath);
				
				// check if file was properly created
				Assert.IsTrue(File.Exists(tempPath), "Serialized mock collection not found");
				System.Console.WriteLine("TList<TbSatuan> correctly serialized to a temporary file.");
			}
		}
		
		#endregion
		
		/// <summary>
		/// Deserializing collection from a file
		/// </summary>
		[Test()]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		
		#region Step_09_DeserializeCollection_Generated
		
		private void Step_09_DeserializeCollection_Generated()
		{
			// we need to get serialized file path
			string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbSatuanCollection.xml");
			
			// check if file exists			
			Assert.IsTrue(File.Exists(tempPath), "Serialized mock file not found to deserialize");
			
			// create instance of file stream to read serialized file from file system
			// create a formatter
			XmlSerializer deserializer = new XmlSerializer(typeof(TList<TbSatuan>));
			// Reads the file with XmlSerializer directly, not through EntityHelper, so
			// TList<TbSatuan> must stay XML-serializable on its own.
			using (FileStream fileReader = new FileStream(tempPath, FileMode.Open))
			{
				// deserialize object from file
				TList<TbSatuan> mock = (TList<TbSatuan>)deserializer.Deserialize(fileReader);
				fileReader.Close();
			}
			
			// delete that temporary file
			File.Delete(tempPath);
			System.Console.WriteLine("TList<TbSatuan> correctly deserialized from a temporary file.");
		}
		
		#endregion
		
		#endregion Serialize Collection
		
		#region Special Cases


		/// <summary>
		/// Testing if TbSatuan can be inserted for the FK test
		/// </summary>
		[Test()]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		
		#region Step_10_FK_Generated
		
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbSatuan mock = CreateMockInstance(tm);
				
				bool status = DataRepository.TbSatuanProvider.Insert(tm, mock);
				
				Assert.IsTrue(status, "Could Not Test FK, Insert Failed");
				
			}
		}
		
		#endregion
		
		
		

		/// <summary>
		/// Testing if we can correctly retrieve TbSatuan by Index
		/// </summary>
		[Test()]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		
		#region Step_11_IX_Generated
		
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbSatuan mock = CreateMockInstance(tm);
				
				bool status = DataRepository.TbSatuanProvider.Insert(tm, mock);
				
				Assert.IsTrue(status, "Could Not Test IX, Insert Failed");
				
				// Looks the unit up by its Satuan value, which is its index key. The insert above
				// has to succeed in the same transaction for this lookup to find the row.
				TbSatuan entity = DataRepository.TbSatuanProvider.GetBySatuan(tm, mock.Satuan);
				
			}
		}
		
		#endregion
		
		
		#endregion Special Cases

		#region TestEntityHelper
		/// <summary>
		/// Testing the Clone methods
		/// </summary>
		[Test()]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		
		#region Step_20_TestEntityHelper_Generated
		
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// Both Copy and Clone are called. Only the result of Clone is compared by value
				// with the mock.
				AlneVan.Entities.TbSatuan o = mock.Copy();
				o = (AlneVan.Entities.TbSatuan)mock.Clone();
				
				// ValueEquals compares the two objects' values, not whether they are the same
				// reference.
				Assert.IsTrue(AlneVan.Entities.TbSatuan.ValueEquals(o, mock), "Clone is not working");
				
			}
		}
		
		#endregion

		
		#endregion
		
		#region CreateMockInstance

		/// <summary>
		/// Create the mock class with properties and return it
		/// </summary>
		public static AlneVan.Entities.TbSatuan CreateMockInstance(AlneVan.Data.TransactionManager tm)
		{
			AlneVan.Entities.TbSatuan mock = CreateMockInstance_Generated(tm);
			return mock;
			
		}
		
		#region CreateMockInstance_Generated  
		
		/// <summary>
		/// Create the mock class with properties and return it
		/// </summary>
		public static AlneVan.Entities.TbSatuan CreateMockInstance_Generated(AlneVan.Data.TransactionManager tm)
		{
						
			AlneVan.Entities.TbSatuan mock = new AlneVan.Entities.TbSatuan();
			// Satuan is the unit's index key, so this value should not already exist in the table
			// or the insert may clash with an existing row.
			mock.Satuan = @"HWOSBORNZDZFDZUAZXIQATBL5e";
			
			AlneVan.Entities.TList<AlneVan.Entities.TbSatuan> mockCollection = new AlneVan.Entities.TList<AlneVan.Entities.TbSatuan>();
			// The entity is added to a list and removed again right away, which leaves it detached
			// from any collection when it is returned.
			mockCollection.Add(mock);
			mockCollection.Remove(mock);
			
			return mock;
		}
		
		#endregion

		#endregion CreateMockInstance

		#region UpdateMockInstance

		/// <summary>
		/// Update the mock object with the specified transaction
		/// </summary>
		public static void UpdateMockInstance(AlneVan.Data.TransactionManager tm, AlneVan.Entities.TbSatuan mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		
		#region UpdateMockInstance_Generated

		/// <summary>
		/// Update the mock object with the specified transaction and will be set different for all properties
		/// </summary>
		public static void UpdateMockInstance_Generated(AlneVan.Data.TransactionManager tm, AlneVan.Entities.TbSatuan mock)
		{
			// Gives Satuan a different value from the one set in CreateMockInstance_Generated, so
			// an update really changes the column.
			mock.Satuan = @"HWOSBORNZDZFDZUAZXIQATBL032";
		}
		
		#endregion

		#endregion UpdateMockInstance
	}
}
