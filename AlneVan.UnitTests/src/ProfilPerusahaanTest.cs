#region Using Directives

using NUnit.Framework;
using System;
using System.Data;
using System.Configuration.Provider;
using System.Collections.ObjectModel;
using System.IO;
using System.Xml.Serialization;

using AlneVan.Data;
using AlneVan.Data.Bases;

using AlneVan.Entities;
using System.Runtime.CompilerServices;
#endregion

namespace AlneVan.UnitTests {
	/// <summary>
	///	This class is used to test all the methods avaialble in the ProfilPerusahaanProvider class.
	/// </summary>
	[TestFixture]
	public class ProfilPerusahaanTest
	{
		#region Variable Declarations
		/// <summary>
		/// Shared across steps; most steps overwrite it with a fresh instance before use, so no
		/// step relies on the value another step left.
		/// </summary>
		private ProfilPerusahaan mock;
		private TList<ProfilPerusahaan> mockCollection;
		#endregion
		#region Utility Functions
		#region CreateTransaction
		/// <summary>
		/// CreateTransaction Utility Function
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			// Stays null when the provider has no transaction support; the using blocks below
			// accept a null manager, and each provider call then gets null for its transaction.
			TransactionManager tm = null;
			// Only when a transaction is opened do the rows inserted by a test share it; no Commit
			// is called anywhere in this fixture.
			if ( DataRepository.Provider.IsTransactionSupported )
			{
				tm = DataRepository.Provider.CreateTransaction();
				// begin a transaction
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			
			return tm;
		}
		#endregion
		#endregion

		#region Generated
		
		/// <summary>
		/// Writes to console when tests will be started
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new String('-', 75));
			Console.WriteLine("-- Testing the ProfilPerusahaan Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new String('-', 75));
		}
		
		/// <summary>
		/// Writes to console when tests all ended
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
	
		/// <summary>
		///	Insert Test Method.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create Mock Instance
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.ProfilPerusahaanProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.ProfilPerusahaanProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		///	Select All Test Method.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{   
			using ( TransactionManager tm = CreateTransaction() )
			{
				int count = -1;
				// Arguments are a null where clause, an empty order, start index 0 and page length
				// 10, so at most 10 rows come back while count carries the total.
				mockCollection = DataRepository.ProfilPerusahaanProvider.Find(tm, null, string.Empty, 0, 10, out count);
				// count starts at -1, so the >= 0 check shows the provider reported a real total,
				// which may be 0 on an empty table.
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.ProfilPerusahaanProvider.Find():");
				Console.WriteLine(mockCollection);
				
				count = -1;
				mockCollection = DataRepository.ProfilPerusahaanProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count);
			}
		}

		/// <summary>
		/// Deep Load Test Method.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				int count = -1;

				// Create Mock Instance
				mock = CreateMockInstance(tm);			
				// Paging from index 0 with length 10 returns the first page; on an empty table the
				// deep load below is skipped.
				mockCollection = DataRepository.ProfilPerusahaanProvider.GetPaged(tm, 0, 10, out count);
				
				// handle nested deep levels if our deepLoad event is set 
				DataRepository.ProfilPerusahaanProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e) { if (e.DeepSession.Count > 3) e.Cancel = true; };

				// Find a row to Deep Load
				if (mockCollection.Count > 0)
				{
					// Loads the related records of the first row returned, inside the same
					// transaction.
					DataRepository.ProfilPerusahaanProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("ProfilPerusahaan instance correctly deep loaded at 1 level.");
					mockCollection.Add(mock);
				}
			}
		}

		/// <summary>
		/// Update Test Method.
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{ 
				// Create Mock Instance
				mock = CreateMockInstance(tm);

				// Insert Mock Data
				Assert.IsTrue(DataRepository.ProfilPerusahaanProvider.Insert(tm, mock), "Insert failed");
				
				// Update Mock Instance
				UpdateMockInstance(tm, mock);
				// Update
				Assert.IsTrue(DataRepository.ProfilPerusahaanProvider.Update(tm, mock), "Update failed.");

				Console.WriteLine("DataRepository.ProfilPerusahaanProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Delete Test Method.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{ 
				// Create Mock Instance
				mock = CreateMockInstance(tm);

				// Insert Mock Data
				DataRepository.ProfilPerusahaanProvider.Insert(tm, mock);
	
				// Delete
				Assert.IsTrue(DataRepository.ProfilPerusahaanProvider.Delete(tm, mock), "Delete failed.");

				Console.WriteLine("DataRepository.ProfilPerusahaanProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Serialize Entity test method
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create Mock Instance
				mock = CreateMockInstance(tm);
				
				// serialize the entity to a temporary file
				string tempPath = Path.Combine(Path.GetTempPath(), "temp_ProfilPerusahaan.xml");
				EntityHelper.SerializeXml(mock, tempPath);

				//if the serialized file doesn't exists, that mean something went wrong 
				Assert.IsTrue(File.Exists(tempPath), "Serialized mock not found");
				
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// Deserialize Entity test method
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			//first let's get our path again
			string tempPath = Path.Combine(Path.GetTempPath(), "temp_ProfilPerusahaan.xml");

			//if the serialized file doesn't exists, then we need to serialize the entity first
			Assert.IsTrue(File.Exists(tempPath), "Serialized mock file not found to deserialize");

			//deserialize using the EntityHelper class			
			using (System.IO.StreamReader reader = System.IO.File.OpenText(tempPath))
			{
				// The text is read whole before deserializing, so the file is closed before it is
				// deleted below.
				ProfilPerusahaan entity = EntityHelper.DeserializeEntityXml<ProfilPerusahaan>(reader.ReadToEnd());
				reader.Close();
			}

			//delete the temporary file
			File.Delete(tempPath);
			
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// Serialize Collection test method
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// serialize the collection to a temporary file
				string tempPath = Path.Combine(Path.GetTempPath(), "temp_ProfilPerusahaanCollection.xml");
				
				// Create Mock Instance
				mock = CreateMockInstance(tm);
				
				TList<ProfilPerusahaan> entityTList = new TList<ProfilPerusahaan>();
				entityTList.Add(mock);

				// Serialized as TList<ProfilPerusahaan>, the same type the XmlSerializer in the
				// collection deserialize step is built for; the two must stay in step.
				EntityHelper.SerializeXml<ProfilPerusahaan>(entityTList, tempPath);

				//if the serialized file doesn't exists, that mean something went wrong 
				Assert.IsTrue(File.Exists(tempPath), "Serialized mock collection not found");

				Console.WriteLine("TList<ProfilPerusahaan> correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// Deserialize Collection test method
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			//first let's get our path again
			string tempPath = Path.Combine(Path.GetTempPath(), "temp_ProfilPerusahaanCollection.xml");

			//if the serialized file doesn't exists, then we need to serialize the entity first
			Assert.IsTrue(File.Exists(tempPath), "Serialized mock file not found to deserialize");

			//now create a file stream to fetch out strongly typed object
			XmlSerializer serializer = new XmlSerializer(typeof(TList<ProfilPerusahaan>));
			// FileMode.Open throws when the file is missing, though the assert above reports that
			// case first with a clearer message.
			using (FileStream myFileStream = new FileStream(tempPath, FileMode.Open))
			{
				TList<ProfilPerusahaan> entityResult = (TList<ProfilPerusahaan>)serializer.Deserialize(myFileStream);
				myFileStream.Close();
			}
			//delete the temporary file
			File.Delete(tempPath);

			Console.WriteLine("TList<ProfilPerusahaan> correctly deserialized from a temporary file.");
		}

		/// <summary>
		///	Testing Foreign Key.
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{ 
				// Create Mock Instance
                ProfilPerusahaan tmpmock = CreateMockInstance(tm);
                
				bool isInserted = DataRepository.ProfilPerusahaanProvider.Insert(tm, tmpmock);
				Assert.IsTrue(isInserted, "Could Not Test FK, Insert Failed");
			}
		}

		/// <summary>
		///	Testing IX Key.
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{ 
				// Create Mock Instance
                ProfilPerusahaan tmpmock = CreateMockInstance(tm);
                
				bool isInserted = DataRepository.ProfilPerusahaanProvider.Insert(tm, tmpmock);
				Assert.IsTrue(isInserted, "Could Not Test IX, Insert Failed");
				
				// Looks the row up by the company name that was just inserted in this transaction.
				ProfilPerusahaan entity = DataRepository.ProfilPerusahaanProvider.GetByNamaPerusahaan(tm, tmpmock.NamaPerusahaan );

			}
		}

		/// <summary>
		///	Test copying an entity using its Copy methods.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				//create mock instance
				mock = CreateMockInstance(tm);

				//Check copying it;
				ProfilPerusahaan copyMock = mock.Copy();
				copyMock = (ProfilPerusahaan)mock.Clone();
				// ValueEquals compares the field values of the two entities rather than their
				// references.
				Assert.IsTrue(ProfilPerusahaanBase.ValueEquals(copyMock, mock), "Clone is not working");
			}
		}
		#endregion

		#region CreateMockInstance
		/// <summary>
		///		Create a mock instance and return it.
		/// </summary>
		public static ProfilPerusahaan CreateMockInstance_Generated(TransactionManager tm)
		{
			ProfilPerusahaan mockEntity = new ProfilPerusahaan();
 			// The company name differs from the value set in UpdateMockInstance, so an update
 			// changes the field used by GetByNamaPerusahaan.
 			mockEntity.NamaPerusahaan = "HWOSBORNZDZFDZUAZXIQATBL43";
 			mockEntity.AlamatPerusahaan = "HWOSBORNZDZFDZUAZXIQATBL";
 			mockEntity.NoTelpon = "HWOSBORNZDZFDZUAZXIQATBL";
 			mockEntity.NoFax = "HWOSBORNZDZFDZUAZXIQATBL";
 			mockEntity.PinBb = "HWOSBORNZDZFDZUAZXIQATBL";
 			mockEntity.Email = "HWOSBORNZDZFDZUAZXIQATBL";
 			mockEntity.Website = "HWOSBORNZDZFDZUAZXIQATBL";
 			// A one-byte array keeps the binary column non-empty while the payload stays small.
 			mockEntity.Logo = new byte[]{19};
 			mockEntity.Mesin = "KONJQGCPDPVGNZUGZXSZRANXZDOO[SNZBWNZJVAZIHMRYZNQKAACKPAKBQKNROPMBWFRNVYEWS";
 			mockEntity.Serial = "";

			TList<ProfilPerusahaan> toDelete = new TList<ProfilPerusahaan>();
			toDelete.Add(mockEntity);
			toDelete.Remove(mockEntity);

			return mockEntity;
		}
		#endregion

		#region UpdateMockInstance
		/// <summary>
		///		Update the non primary key properties of the given mock instance.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, ProfilPerusahaan mock)
		{
			// Update MockEntity
 			mock.NamaPerusahaan = "HWOSBORNZDZFDZUAZXIQATBLc92";
 			mock.AlamatPerusahaan = "HWOSBORNZDZFDZUAZXIQATBL2";
 			mock.NoTelpon = "HWOSBORNZDZFDZUAZXIQATBL2";
 			mock.NoFax = "HWOSBORNZDZFDZUAZXIQATBL2";
 			mock.PinBb = "HWOSBORNZDZFDZUAZXIQATBL2";
 			mock.Email = "HWOSBORNZDZFDZUAZXIQATBL2";
 			mock.Website = "HWOSBORNZDZFDZUAZXIQATBL2";
 			mock.Logo = new byte[]{19};
 			mock.Mesin = "KONJQGCPDPVGNZUGZXSZRANXZDOO[SNZBWNZJVAZIHMRYZNQKAACKPAKBQKNROPMBWFRNVYEWS2";
 			mock.Serial = "2";
		}
		#endregion

		#region Init and CleanUp
		/// <summary>
		/// Runs once before the tests of this fixture.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// Runs once per fixture, before any test, and only writes a banner naming the active
			// provider.
			Init_Generated();
		}

		/// <summary>
		/// Runs once after the tests of this fixture.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			// Runs once after all tests of the fixture have finished.
			CleanUp_Generated();
		}
		#endregion

		#region Tests
		/// <summary>
		///	Insert test.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		/// <summary>
		///	Select all test.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		///	Deep load test.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		///	Update test.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		///	Delete test.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		/// <summary>
		///	Serialize entity test.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		///	Deserialize entity test.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		///	Serialize collection test.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		///	Deserialize collection test.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		///	Foreign key test.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		///	Index key test.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		/// <summary>
		///	Entity copy test.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		#endregion

		#region Mock Helpers
		/// <summary>
		///		Create a mock instance and return it.
		/// </summary>
		public static ProfilPerusahaan CreateMockInstance(TransactionManager tm)
		{
			// Wraps the generated creator so the test steps call one stable name.
			ProfilPerusahaan mockEntity = CreateMockInstance_Generated(tm);
			return mockEntity;
		}

		/// <summary>
		///		Update the non primary key properties of the given mock instance.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, ProfilPerusahaan mock)
		{
			// Wraps the generated updater; it changes the key too, and Update finds the row by
			// its original key.
			UpdateMockInstance_Generated(tm, mock);
		}
		#endregion
	}
}
