#region Using Directives

using System;
using System.Configuration.Provider;
using System.IO;
using System.Xml.Serialization;
using System.Data;
using System.Collections.Generic;
using NUnit.Framework;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;

#endregion

namespace AlneVan.UnitTests
{
	/// <summary>
	/// Test Code for the TbCustomer Entity And DataRepository Test Code
	/// </summary>	
	[TestFixture]
	public class TbCustomerTest
	{
		/// <summary>
		/// These two fields are shared by all tests in the fixture. Each test that creates a
		/// customer overwrites mock, and mockCollection holds whatever the last paging or deep-load
		/// test fetched.
		/// </summary>
		TbCustomer mock = null;
		TList<TbCustomer> mockCollection = null;		
		
		/// <summary>
		/// Method that creates and returns a new transaction.
		/// </summary>
		/// <returns>A New Implementation of <see cref="TransactionManager"/> or null if transaction is not supported for this database provider.</returns>
		static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			// Returns null when the provider has no transaction support. A using block over a null
			// reference is legal in C#, so each test then passes a null manager to the provider
			// calls.
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets reads inside the test see rows that other open transactions
				// have written but not committed.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}
		
		/// <summary>
		/// This method will be called before any tests run
		/// </summary>
		[TestFixtureSetUp] 
		public void Init()
		{ 		
			Init_Generated();
		}
		
		/// <summary>
		/// Generated Code - Suggested to have a backup of this test.
		/// This method will be called before any tests run
		/// </summary>
		public static void Init_Generated()
		{
			// These lines of 75 dashes frame the provider name in the test output.
			Console.WriteLine(new String('-', 75));
			Console.WriteLine("-- Testing the TbCustomer Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new String('-', 75));
		}
		
		/// <summary>
		/// This method will be called after all tests complete
		/// </summary>		
		[TestFixtureTearDown] 
		public void Dispose()
		{			
			CleanUp_Generated();
		}
		
		/// <summary>
		/// Generated Code - Suggested to have a backup of this test.
		/// This method will be called after all tests complete
		/// </summary>
		public static void CleanUp_Generated()
		{
            Console.WriteLine("All Tests Completed");		
            Console.WriteLine();
		}
		
		/// <summary>
		///An test for Step_01_Insert
		///</summary>
		[Test]
		public void Step_01_Insert() 
		{
			Step_01_Insert_Generated();
		}
		
		/// <summary>
		/// Generated Code - Suggested to have a backup of this test.
		///An test for Step_01_Insert
		///</summary>
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbCustomerProvider.Insert(tm, mock), "Insert failed");
				
				Console.WriteLine("DataRepository.TbCustomerProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		///An test for Step_02_SelectAll
		///</summary>
		[Test]
		public void Step_02_SelectAll() 
		{
			Step_02_SelectAll_Generated();
		}
		
		/// <summary>
		/// Generated Code - Suggested to have a backup of this test.
		///An test for Step_02_SelectAll
		///</summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int totalRecords = -1;
				// totalRecords starts at -1 so the check below can tell that the out parameter was
				// really assigned. The call asks for rows starting at index 0, with a page size of
				// 10.
				mockCollection = DataRepository.TbCustomerProvider.Find(tm, null, "", 0, 10, out totalRecords);
				Assert.IsTrue( totalRecords >= 0  &&  mockCollection != null, "Query Failed to issue Find Command.");
								
				Console.WriteLine("DataRepository.TbCustomerProvider.Find():");
				Console.WriteLine(mockCollection);
				
				totalRecords = -1;
				// totalRecords is reset first so a value left over from Find cannot satisfy the
				// check for GetPaged.
				mockCollection = DataRepository.TbCustomerProvider.GetPaged(tm, 0, 10, out totalRecords);
				Assert.IsTrue( totalRecords >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				
				Console.WriteLine("#get paged count: " + totalRecords);
			}
		}
		
        /// <summary>
		///An test for Step_03_DeepLoad
		///</summary>
		[Test]
		public void Step_03_DeepLoad() 
		{
			Step_03_DeepLoad_Generated();
		}
		
		/// <summary>
		/// Generated Code - Suggested to have a backup of this test.
		///An test for Step_03_DeepLoad
		///</summary>
		private void Step_03_DeepLoad_Generated()
		{		
			using (TransactionManager tm = CreateTransaction())
			{
				int totalRecords = -1;
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbCustomerProvider.GetPaged(tm, 0, 10, out totalRecords);		
				// This handler attaches to the shared provider every time the test runs and is
				// never removed. It cancels any deep load whose session already holds more than 3
				// entries, which stops self-referencing foreign keys from recursing without end.
				DataRepository.TbCustomerProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{
					if (e.DeepSession.Count > 3)
						e.Cancel = true;		
				};					
				
				//One deep load to check there is no infinite loop since there may be self-referencing FKs;
				if (mockCollection.Count > 0)
				{
					DataRepository.TbCustomerProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbCustomer instance correctly deep loaded at 1 level.");
					// The mock is added only after the deep load, so it is never deep loaded
					// itself. It is added only when the page was not empty.
					mockCollection.Add(mock);	// for the serialization tests.
				}
			}
		}
		
		/// <summary>
		///An test for Step_04_Update
		///</summary>
		[Test]
		public void Step_04_Update() 
		{
			Step_04_Update_Generated();
		}
		
		/// <summary>
		/// Generated Code - Suggested to have a backup of this test.
		///An test for Step_04_Update
		///</summary>
		private void Step_04_Update_Generated()
		{			
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbCustomerProvider.Insert(tm, mock), "Insert failed");
				// The update values are applied after the insert, so the row is inserted with the
				// created values. Update then writes the changed values over them.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbCustomerProvider.Update(tm, mock), "Update failed.");
				
				Console.WriteLine("DataRepository.TbCustomerProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		///An test for Step_05_Delete
		///</summary>
		[Test]
		public void Step_05_Delete() 
		{
			Step_05_Delete_Generated();
		}
		
		/// <summary>
		/// Generated Code - Suggested to have a backup of this test.
		///An test for Step_05_Delete
		///</summary>
		private void Step_05_Delete_Generated()
		{						
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The insert result is not asserted here, so a failed insert shows up only as a
				// failed delete.
				DataRepository.TbCustomerProvider.Insert(tm, mock);
				Assert.IsTrue(DataRepository.TbCustomerProvider.Delete(tm, mock), "Delete failed.");
				
				Console.WriteLine("DataRepository.TbCustomerProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		///An test for Step_06_SerializeEntity
		///</summary>
		[Test]
		public void Step_06_SerializeEntity() 
		{
			Step_06_SerializeEntity_Generated();
		}
		
		/// <summary>
		/// Generated Code - Suggested to have a backup of this test.
		///An test for Step_06_SerializeEntity
		///</summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// This fixed file name is shared with Step_07, which reads the file back and
				// deletes it.
				String file = Path.Combine(Path.GetTempPath(), "temp_TbCustomer.xml");
				EntityHelper.SerializeXml(mock, file);
				Assert.IsTrue(File.Exists(file), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		///An test for Step_07_DeserializeEntity
		///</summary>
		[Test]
		public void Step_07_DeserializeEntity() 
		{
			Step_07_DeserializeEntity_Generated();
		}
		
		/// <summary>
		/// Generated Code - Suggested to have a backup of this test.
		///An test for Step_07_DeserializeEntity
		///</summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// Only Step_06 writes this file. If that test has not run first, this assertion fails.
			String file = Path.Combine(Path.GetTempPath(), "temp_TbCustomer.xml");
			Assert.IsTrue(File.Exists(file), "Serialized mock file not found to deserialize");
							
			using (StreamReader r = File.OpenText(file))
			{
				TbCustomer entity = EntityHelper.DeserializeEntityXml<TbCustomer>(r.ReadToEnd());					
				r.Close();
			}
			// The file is deleted after reading, so running this test a second time without
			// Step_06 in between fails at the existence check.
			File.Delete(file);
			
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		///An test for Step_08_SerializeCollection
		///</summary>
		[Test]
		public void Step_08_SerializeCollection() 
		{
			Step_08_SerializeCollection_Generated();
		}
		
		/// <summary>
		/// Generated Code - Suggested to have a backup of this test.
		///An test for Step_08_SerializeCollection
		///</summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// This fixed file name is shared with Step_09, which reads the file and deletes
				// it.
				String file = Path.Combine(Path.GetTempPath(), "temp_TbCustomerCollection.xml");
				mock = CreateMockInstance(tm);
				
				TList<TbCustomer> colxml = new TList<TbCustomer>();
				colxml.Add( mock );
				
				EntityHelper.SerializeXml<TbCustomer>(colxml, file);
				Assert.IsTrue(File.Exists(file), "Serialized mock collection not found");
				Console.WriteLine("TList<TbCustomer> correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		///An test for Step_09_DeserializeCollection
		///</summary>
		[Test]
		public void Step_09_DeserializeCollection() 
		{
			Step_09_DeserializeCollection_Generated();
		}
		
		/// <summary>
		/// Generated Code - Suggested to have a backup of this test.
		///An test for Step_09_DeserializeCollection
		///</summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			String file = Path.Combine(Path.GetTempPath(), "temp_TbCustomerCollection.xml");
			Assert.IsTrue(File.Exists(file), "Serialized mock file not found to deserialize");
			
			// This reads the file with a plain XmlSerializer built for TList<TbCustomer> rather
			// than through EntityHelper. The check therefore shows that the helper's output can be
			// read by the standard serializer for that type.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbCustomer>));
			using (FileStream stream = new FileStream(file, FileMode.Open))
			{
				TList<TbCustomer> newCollection = (TList<TbCustomer>) serializer.Deserialize(stream);
				stream.Close();
			}
			// Like Step_07, this consumes the file, so Step_08 must run again before a repeat.
			File.Delete(file);
			
			Console.WriteLine("TList<TbCustomer> correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		///An test for Step_10_FK
		///</summary>
		[Test]
		public void Step_10_FK() 
		{
			Step_10_FK_Generated();
		}
		
		/// <summary>
		/// Generated Code - Suggested to have a backup of this test.
		///An test for Step_10_FK
		///</summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbCustomer newTbCustomer = CreateMockInstance(tm);

				// Only the insert is asserted. No related row is created or checked.
				bool result = DataRepository.TbCustomerProvider.Insert(tm, newTbCustomer);
				Assert.IsTrue(result, "Could Not Test FK, Insert Failed");
			}
		}

		/// <summary>
		///An test for Step_11_IX
		///</summary>
		[Test]
		public void Step_11_IX() 
		{
			Step_11_IX_Generated();
		}
		
		/// <summary>
		/// Generated Code - Suggested to have a backup of this test.
		///An test for Step_11_IX
		///</summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbCustomer newTbCustomer = CreateMockInstance(tm);
				bool result = DataRepository.TbCustomerProvider.Insert(tm, newTbCustomer);
				Assert.IsTrue(result, "Could Not Test IX, Insert Failed");
				// Find this Object by the IX - to verify expected results
				TbCustomer TbCustomerInstance = DataRepository.TbCustomerProvider.GetByIdCustomer(tm, newTbCustomer.IdCustomer); 
			}
		}
		
        /// <summary>
		///An test for Step_20_TestEntityHelper
		///</summary>
		[Test]
		public void Step_20_TestEntityHelper() 
		{
			Step_20_TestEntityHelper_Generated();
		}
		
		/// <summary>
		/// Generated Code - Suggested to have a backup of this test.
		///An test for Step_20_TestEntityHelper
		///</summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The Copy result is replaced on the next line, so only Clone is checked by
				// ValueEquals. Copy is only shown not to throw.
				TbCustomer temp = mock.Copy();
				temp = (TbCustomer) mock.Clone();			
				Assert.IsTrue(TbCustomer.ValueEquals(temp, mock), "Clone is not working");
			}
		}
		
		/// <summary>
		/// Methods that will be maintainened during code re-generation.
		///		
		/// Generated Code - Suggested to have a backup of this test.
		/// </summary>
		public static TbCustomer CreateMockInstance(TransactionManager tm)
		{
			TbCustomer newTbCustomer = CreateMockInstance_Generated(tm);
			return newTbCustomer;
		}
		
		/// <summary>
		/// Generated Code - Suggested to have a backup of this test.
		/// Method will make a modification to a particular instance.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbCustomer mock)
		{
			UpdateMockInstance_Generated(tm,  mock);
		}
		/// <summary>
		/// Generated Code - Suggested to have a backup of this test.
		/// </summary>
		public static TbCustomer CreateMockInstance_Generated(TransactionManager tm)
		{
			// create a new instance
			TbCustomer newTbCustomer = new TbCustomer();    
			// Every call uses this same IdCustomer. All tests that insert a customer therefore
			// insert the same key value.
			newTbCustomer.IdCustomer = @"HWOSBORNZDZFDZUAZXIQATBL12";			
			newTbCustomer.NoKtp = @"HWOSBORNZDZFDZUAZXIQATBL";			
			newTbCustomer.Nama = @"IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY";			
			newTbCustomer.Alamat = @"IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY";			
			newTbCustomer.Sales = @"HWOSBORNZDZFDZUAZXIQATBL";			
			newTbCustomer.NamaToko = @"HWOSBORNZDZFDZUAZXIQATBL";			
			newTbCustomer.AlamatToko = @"HWOSBORNZDZFDZUAZXIQATBL";			
			newTbCustomer.NoTelp = @"HWOSBORNZDZFDZUAZXIQATBL";			
			newTbCustomer.Nofax = @"HWOSBORNZDZFDZUAZXIQATBL";			
			newTbCustomer.NoTelpToko = @"HWOSBORNZDZFDZUAZXIQATBL";			
			newTbCustomer.Email = @"IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY";			
			newTbCustomer.Bank = @"HWOSBORNZDZFDZUAZXIQATBL";			
			newTbCustomer.NoRekening = @"HWOSBORNZDZFDZUAZXIQATBL";			
			newTbCustomer.AtasNama = @"HWOSBORNZDZFDZUAZXIQATBL";			
			newTbCustomer.Status = @"HWOSBORNZDZFDZUAZXIQATBL";			
	
			// The entity is added to a list and removed again at once, so the list ends up empty
			// and nothing from it is returned.
			TList<TbCustomer> tmpTbCustomer = new TList<TbCustomer>();
			tmpTbCustomer.Add(newTbCustomer);
			tmpTbCustomer.Remove(newTbCustomer);
			return newTbCustomer;
		}

		/// <summary>
		/// Generated Code - Suggested to have a backup of this test.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbCustomer mock)
		{
			// Each value gets an extra suffix: "12" becomes "142" on the id, and "2" is appended
			// to the other fields. Every column therefore differs from what
			// CreateMockInstance_Generated sets, and each string grows by one character, for
			// example from 26 to 27 characters on the id.
			mock.IdCustomer = @"HWOSBORNZDZFDZUAZXIQATBL142";			
			mock.NoKtp = @"HWOSBORNZDZFDZUAZXIQATBL2";			
			mock.Nama = @"IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY2";			
			mock.Alamat = @"IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY2";			
			mock.Sales = @"HWOSBORNZDZFDZUAZXIQATBL2";			
			mock.NamaToko = @"HWOSBORNZDZFDZUAZXIQATBL2";			
			mock.AlamatToko = @"HWOSBORNZDZFDZUAZXIQATBL2";			
			mock.NoTelp = @"HWOSBORNZDZFDZUAZXIQATBL2";			
			mock.Nofax = @"HWOSBORNZDZFDZUAZXIQATBL2";			
			mock.NoTelpToko = @"HWOSBORNZDZFDZUAZXIQATBL2";			
			mock.Email = @"IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY2";			
			mock.Bank = @"HWOSBORNZDZFDZUAZXIQATBL2";			
			mock.NoRekening = @"HWOSBORNZDZFDZUAZXIQATBL2";			
			mock.AtasNama = @"HWOSBORNZDZFDZUAZXIQATBL2";			
			mock.Status = @"HWOSBORNZDZFDZUAZXIQATBL2";			
		}
		
	}
}
