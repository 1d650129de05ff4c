/*
 * An NUnit fixture that drives the TbGajiBayar provider from DataRepository through insert, find
 * and paged select, deep load, update, delete, XML serialization of one entity and of a list, an
 * index lookup and cloning. Each public [Test] method only calls a private _Generated step, which
 * opens its own transaction with CreateTransaction and builds a new entity with
 * CreateMockInstance. The fields mock and mockCollection are shared by the steps, and each step
 * overwrites them. Step_07 and Step_09 read the temporary files that Step_06 and Step_08 write, so
 * they pass only after those steps have run.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Configuration.Provider;
using System.Collections.Generic;
using System.Data;
using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
using NUnit.Framework;

namespace AlneVan.UnitTests
{
	/// <summary>
	/// This class is to test the TbGajiBayar Entity.
	/// </summary>
	[TestFixture]
	public class TbGajiBayarTest
	{
		#region Test Setup

		/// <summary>
		/// The last entity built by a step. Steps 10 and 11 declare a local of the same name, so
		/// they leave this field alone.
		/// </summary>
		private TbGajiBayar mock;
		private TList<TbGajiBayar> mockCollection;
		
		
		/// <summary>
		/// Returns null when the provider reports no transaction support. A using block accepts
		/// null and skips Dispose, and the null manager is then passed on to the provider calls.
		/// </summary>
		private static TransactionManager CreateTransaction() 
		{
			TransactionManager manager = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				manager = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets a step read rows that other open transactions have not
				// committed. No step calls Commit on the manager.
				manager.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return manager;
		}
		
		#endregion Test Setup

		#region TbGajiBayar Data Tests Generated

		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			System.Console.WriteLine("-- Testing the TbGajiBayar Entity with the {0} --",
			DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		
		public static void CleanUp_Generated()
		{
			System.Console.WriteLine("All Tests Completed");
			System.Console.WriteLine();
		}
		
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbGajiBayarProvider.Insert(tm, mock), "Insert failed");
				System.Console.WriteLine("DataRepository.TbGajiBayarProvider.Insert(mock):");
				System.Console.WriteLine(mock);
			}
		}
		
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				// Asks for rows 0 to 10 with a null filter and an empty order string. The assert
				// needs a non-negative total from the out parameter and a non-null list.
				mockCollection = DataRepository.TbGajiBayarProvider.Find(tm, null, string.Empty, 0, 10, out count);
				Assert.IsTrue((count >= 0) && (mockCollection != null), "Query Failed to issue Find Command.");
				
				System.Console.WriteLine("DataRepository.TbGajiBayarProvider.Find():");
				System.Console.WriteLine(mockCollection);

				count = -1;
				mockCollection = DataRepository.TbGajiBayarProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue((count >= 0) && (mockCollection != null), "Query Failed to issue GetPaged Command.");
				
				System.Console.WriteLine("#get paged count: " + count);
			}
		}
		
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				mock = CreateMockInstance(tm);

				mockCollection = DataRepository.TbGajiBayarProvider.GetPaged(tm, 0, 10, out count);
                
				//Deep Loading
                
				DataRepository.TbGajiBayarProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{ if ( e.DeepSession.Count > 3 ) e.Cancel = true; };

				// Deep loading runs only when the paged query returned at least one row. The new
				// mock is added only to the in-memory list and is never inserted.
				if (mockCollection.Count > 0)
				{
					DataRepository.TbGajiBayarProvider.DeepLoad(tm, mockCollection[0]);
					
					System.Console.WriteLine("TbGajiBayar instance correctly deep loaded at 1 level.");

					mockCollection.Add(mock);
				}
			}
		}

		
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbGajiBayarProvider.Insert(tm, mock), "Insert failed");
				// Every field is reassigned, including IdTransaksi, before Update is asserted to
				// return true.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbGajiBayarProvider.Update(tm, mock), "Update failed.");
				System.Console.WriteLine("DataRepository.TbGajiBayarProvider.Update(mock):");
				System.Console.WriteLine(mock);
			}
		}
		
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The insert result is not asserted here, so only the return value of Delete
				// decides the test.
				DataRepository.TbGajiBayarProvider.Insert(tm, mock);
				Assert.IsTrue(DataRepository.TbGajiBayarProvider.Delete(tm, mock), "Delete failed.");
				System.Console.WriteLine("DataRepository.TbGajiBayarProvider.Delete(mock):");
				System.Console.WriteLine(mock);
			}
		}
		
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// A fixed file name in the temp folder. Each run overwrites it, and Step_07 looks
				// for the same name.
				string path = Path.Combine(Path.GetTempPath(),"temp_TbGajiBayar.xml");
				EntityHelper.SerializeXml(mock, path);

				Assert.IsTrue( File.Exists(path), "Serialized mock not found");
				System.Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		private void Step_07_DeserializeEntity_Generated()
		{
			string path = Path.Combine(Path.GetTempPath(),"temp_TbGajiBayar.xml");
			Assert.IsTrue( File.Exists(path), "Serialized mock file not found to deserialize");

			using ( StreamReader reader = File.OpenText(path) )
			{
				// The test passes as long as reading and deserializing throw nothing. The returned
				// entity is not compared with anything.
				TbGajiBayar deserializedEntity = EntityHelper.DeserializeEntityXml<TbGajiBayar>(reader.ReadToEnd());
				reader.Close();
			}

			// Removing the file means a second run of Step_07 fails its File.Exists assert until
			// Step_06 writes the file again.
			System.IO.File.Delete(path);

			System.Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				string path = Path.Combine(Path.GetTempPath(),"temp_TbGajiBayarCollection.xml");
				mock = CreateMockInstance(tm);
				// This local list hides the mockCollection field, so the field keeps whatever an
				// earlier step stored in it.
				TList<TbGajiBayar> mockCollection = new TList<TbGajiBayar>();
				mockCollection.Add(mock);

				EntityHelper.SerializeXml<TbGajiBayar>(mockCollection, path);
                
				Assert.IsTrue( File.Exists(path), "Serialized mock collection not found");
                
				System.Console.WriteLine("TList<TbGajiBayar> correctly serialized to a temporary file.");
			}
		}

		private void Step_09_DeserializeCollection_Generated()
		{
			string path = Path.Combine(Path.GetTempPath(),"temp_TbGajiBayarCollection.xml");
			Assert.IsTrue( File.Exists(path), "Serialized mock file not found to deserialize");
            
			// Reads the collection with a plain XmlSerializer for TList<TbGajiBayar> instead of
			// EntityHelper. This checks that the file written by EntityHelper can be read by the
			// standard serializer.
			XmlSerializer s = new XmlSerializer(typeof(TList<TbGajiBayar>));

			using ( FileStream stream = new  FileStream(path, FileMode.Open) )
			{
				TList<TbGajiBayar> deserializedCollection = (TList<TbGajiBayar>) s.Deserialize(stream);
				stream.Close();
			}

			System.IO.File.Delete(path);
            
			System.Console.WriteLine("TList<TbGajiBayar> correctly deserialized from a temporary file.");
		}

        //FK Tests
        
        private void Step_10_FK_Generated()
        {
			using (TransactionManager tm = CreateTransaction())
			{
				TbGajiBayar mock = CreateMockInstance(tm);
				bool success = DataRepository.TbGajiBayarProvider.Insert(tm, mock);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			}
        }
        
        //IndexTests
               
       
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbGajiBayar mock = CreateMockInstance(tm);
				bool success = DataRepository.TbGajiBayarProvider.Insert(tm, mock);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				
				// The lookup by IdTransaksi is made, but its result is not asserted.
				TbGajiBayar byIdTransaksi = DataRepository.TbGajiBayarProvider.GetByIdTransaksi(tm, mock.IdTransaksi);
				
			}
		}
		
        //TestEntityHelperMethods
        
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				TbGajiBayar copy = mock.Copy();
				// The result of Copy is replaced straight away, so only Clone is checked with
				// ValueEquals.
				copy = (TbGajiBayar)mock.Clone();
				Assert.IsTrue(TbGajiBayarBase.ValueEquals(copy, mock), "Clone is not working");
			}
		}
		
		

		// Create a TbGajiBayar Test Mock Object Called mock;
		public static TbGajiBayar CreateMockInstance_Generated(TransactionManager tm)
		{
			TbGajiBayar mock = new TbGajiBayar();
			// Every call sets the same fixed values, so each step that inserts writes a row with
			// identical field values.
			mock.IdTransaksi = "HWOSBORNZDZFDZUAZXIQATBL3a";
			mock.Tanggal = new DateTime(2022, 04, 22, 17, 04, 35, 352);
			mock.Nip = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Nominal = 31;
			mock.AsalDana = @"KONJQGCPDPVGNZUGZXSZRANXZDOO[SNZBWNZJVAZIHMRYZNQKAACKPAKBQKNROPMBWFRNVYEWS";
			
			

			TList<TbGajiBayar> mockCollection = new TList<TbGajiBayar>();
			mockCollection.Add(mock);
			mockCollection.Remove(mock);				

			return mock;
		}

		// Update a TbGajiBayar Test Mock Object Called mock;
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbGajiBayar mock)
		{ 
			
			// Each string gets a suffix and Tanggal and Nominal keep the values set at creation.
			// For example, Nip changes from the value set at creation to the same text with a 2
			// appended.
			mock.IdTransaksi = "HWOSBORNZDZFDZUAZXIQATBLa22";
			mock.Tanggal = new DateTime(2022, 04, 22, 17, 04, 35, 352);
			mock.Nip = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nominal = 31;
			mock.AsalDana = @"KONJQGCPDPVGNZUGZXSZRANXZDOO[SNZBWNZJVAZIHMRYZNQKAACKPAKBQKNROPMBWFRNVYEWS2";
			
		}
		#endregion TbGajiBayar Data Tests Generated

		#region Setup TestFixture
		/// <summary>
		/// Runs once before any test in the fixture and writes a banner with the provider's Name
		/// between two lines of 75 dashes.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			TbGajiBayarTest.Init_Generated();
		}

		/// <summary>
		/// Runs once after all tests in the fixture and prints a completion line.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			TbGajiBayarTest.CleanUp_Generated();
		}
		#endregion Setup TestFixture

		#region Tests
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
        
			/// <summary>
			/// Has an empty body, so it passes without touching the database.
			/// </summary>
			[Test]
			public void Step_30_TestFindByQuery()
			{
			}
		
		#endregion Tests

		#region Partial Methods
	
		/// <summary>
		/// The fixed generated values are applied first, then SetSpecialTestData, so anything that
		/// hook sets overrides them.
		/// </summary>
		public static TbGajiBayar CreateMockInstance(TransactionManager tm)
		{
			TbGajiBayar entity = CreateMockInstance_Generated(tm);

			SetSpecialTestData(entity);

			return entity;
		}

		/// <summary>
		/// Same order as in CreateMockInstance: the generated update values first, then the
		/// SetSpecialTestData hook.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbGajiBayar mock)
		{
			UpdateMockInstance_Generated(tm, mock);

			SetSpecialTestData(mock);
		}
	
		/// <summary>
		/// The body is empty, so created and updated entities keep exactly the generated values.
		/// </summary>
		private static void SetSpecialTestData(TbGajiBayar mock)
		{
		}

		#endregion Partial Methods
	}
}
