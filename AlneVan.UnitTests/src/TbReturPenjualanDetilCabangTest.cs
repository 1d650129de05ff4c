using System;
using System.IO;
using System.Data;
using System.Xml.Serialization;

using NUnit.Framework;

using AlneVan.Data;
using AlneVan.Entities;

namespace AlneVan.UnitTests
{
	[TestFixture]
	public class TbReturPenjualanDetilCabangTest
	{
		AlneVan.Entities.TbReturPenjualanDetilCabang mock;
		TList<AlneVan.Entities.TbReturPenjualanDetilCabang> mockCollection;

		#region Helper methods

		///<summary>
		/// Attempts to begin a TransactionManager if the provider supports it.
		///</summary>
		static TransactionManager CreateTransaction()
		{
			TransactionManager transaction = null;
			
			if ( DataRepository.Provider.IsTransactionSupported )
			{
				transaction = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets the queries in a step see rows that an earlier statement in
				// the same step inserted before any commit.
				transaction.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			
			return transaction;
		}
		
		#endregion Helper methods

		#region Init and Cleanup
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		public static void Init_Generated()
		{
			// Write some output for debugging purposes.
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbReturPenjualanDetilCabang Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed"); 
			Console.WriteLine(); 
		}
		
		#endregion Init and Cleanup
		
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
		#endregion Tests
		
		#region Individual Tests
		void Step_01_Insert_Generated() 
		{
			// Create a new client transaction context (if supported)
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				Assert.IsTrue(DataRepository.TbReturPenjualanDetilCabangProvider.Insert(transactionManager, mock), "Insert failed");

				// Write some debug info for Insert
				Console.WriteLine("DataRepository.TbReturPenjualanDetilCabangProvider.Insert(mock):"); 
				Console.WriteLine(mock); 
			}
		}
		
		void Step_02_SelectAll_Generated() 
		{
			// Create a new client transaction context (if supported)
			using (TransactionManager transactionManager = CreateTransaction())
			{
				int count = -1;
				
				// Find all records, disregard any filtering or paging options
				mockCollection = DataRepository.TbReturPenjualanDetilCabangProvider.Find(transactionManager, null, string.Empty, 0, 10, out count);
				
				Assert.IsTrue(count >= 0 && (mockCollection != null), "Query Failed to issue Find Command.");
				
				// Write some debug info for Select
				Console.WriteLine("DataRepository.TbReturPenjualanDetilCabangProvider.Find():"); 
				Console.WriteLine(mockCollection); 
				
				// Reset to -1 so the next assert checks the value from GetPaged, not the one left
				// over from Find.
				count = -1;
				
				// Find all records, but just get the count				
				mockCollection = DataRepository.TbReturPenjualanDetilCabangProvider.GetPaged(transactionManager, 0, 10, out count);
				
				Assert.IsTrue(count >= 0 && (mockCollection != null), "Query Failed to issue GetPaged Command.");
				
				// Write some debug info
				Console.WriteLine("#get paged count: " + count.ToString()); 
			}
		}
		
		void Step_03_DeepLoad_Generated()
		{
			// Create a new client transaction context (if supported)
			using (TransactionManager transactionManager = CreateTransaction())
			{
				int count = -1;
				
				mock = CreateMockInstance(transactionManager);
				// When the table is empty, the list stays empty and the deep load below is
				// skipped, so this step passes without loading anything.
				mockCollection = DataRepository.TbReturPenjualanDetilCabangProvider.GetPaged(transactionManager, 0, 10, out count);
				
				// Event Handler for Deep Loading
				DataRepository.TbReturPenjualanDetilCabangProvider.DeepLoading += new AlneVan.Data.Bases.EntityProviderBaseCore<AlneVan.Entities.TbReturPenjualanDetilCabang, AlneVan.Entities.TbReturPenjualanDetilCabangKey>.DeepLoadingEventHandler(
					delegate(object sender, AlneVan.Data.Bases.DeepSessionEventArgs e)
					{
						// Stops the deep load once the session holds more than three entries, so a
						// chain of related entities cannot recurse without limit. The handler is
						// attached each time this step runs and is never removed.
						if (e.DeepSession.Count > 3)
							e.Cancel = true;
					}
				);
				
				// Check to see if we got at least 1 record in the collection before we
				// attempt to deep load.
				if (mockCollection.Count > 0)
				{
					// Load a single item and do a deep load on it
					DataRepository.TbReturPenjualanDetilCabangProvider.DeepLoad(transactionManager, mockCollection[0]);
					Console.WriteLine("TbReturPenjualanDetilCabang instance correctly deep loaded at 1 level.");
		

					// Add the other mock copy we were working with at the beginning of this step
					// This one doesn't go thru the deep load
					// Useful for the Insert/Save/Serialize tests that expect a null property value
					mockCollection.Add(mock);
				}

			}
			
		}
		
		void Step_04_Update_Generated() 
		{
			// Create a new client transaction context (if supported)
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// The values are changed after the first insert, so this row is inserted with the
				// 26-character IdDetil from CreateMockInstance, the same as the row in Step_01, and
				// Update then gives it the 27-character value from UpdateMockInstance.
				mock = CreateMockInstance(transactionManager);
				Assert.IsTrue(DataRepository.TbReturPenjualanDetilCabangProvider.Insert(transactionManager, mock), "Insert failed");
				UpdateMockInstance(transactionManager, mock);
				// Updates the row just inserted in the same transaction. A failure here means the
				// update itself failed, not that the row was missing.
				Assert.IsTrue(DataRepository.TbReturPenjualanDetilCabangProvider.Update(transactionManager, mock), "Update failed.");

				// Write some debug info for Update
				Console.WriteLine("DataRepository.TbReturPenjualanDetilCabangProvider.Update(mock):"); 
				Console.WriteLine(mock); 
			}
		}
		
		void Step_05_Delete_Generated() 
		{
			// Create a new client transaction context (if supported)
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				// The result of this insert is not checked, so a failing insert shows up as a
				// failed delete.
				DataRepository.TbReturPenjualanDetilCabangProvider.Insert(transactionManager, mock);
				Assert.IsTrue(DataRepository.TbReturPenjualanDetilCabangProvider.Delete(transactionManager, mock), "Delete failed.");
				
				// Write some debug info for Delete
				Console.WriteLine("DataRepository.TbReturPenjualanDetilCabangProvider.Delete(mock):"); 
				Console.WriteLine(mock); 
			}
		}
		
		void Step_06_SerializeEntity_Generated() 
		{
			// Create a new client transaction context (if supported)
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				
				// Step_07 reads from this fixed path in the temp folder.
				string serializePath = Path.Combine(Path.GetTempPath(), "temp_TbReturPenjualanDetilCabang.xml");
				EntityHelper.SerializeXml(mock, serializePath);
				Assert.IsTrue(File.Exists(serializePath), "Serialized mock not found");
				
				Console.WriteLine("mock correctly serialized to a temporary file."); 
			}
		}
		
		/// <summary>
		/// Reads the file that Step_06 writes to the same temp path. NUnit runs these tests in name
		/// order, so the step numbers decide that the file exists by the time this step runs. If
		/// you rename a step, check that the order still holds.
		/// </summary>
		void Step_07_DeserializeEntity_Generated() 
		{
			string serializePath = Path.Combine(Path.GetTempPath(), "temp_TbReturPenjualanDetilCabang.xml");
			Assert.IsTrue(File.Exists(serializePath), "Serialized mock file not found to deserialize");
			
			// Just read the file contents
			using (StreamReader stream = File.OpenText(serializePath))
			{
				AlneVan.Entities.TbReturPenjualanDetilCabang deserialized = 
					EntityHelper.DeserializeEntityXml<AlneVan.Entities.TbReturPenjualanDetilCabang>(stream.ReadToEnd());
				stream.Close();
			}
			
			// Delete a serialized file
			File.Delete(serializePath);
			Console.WriteLine("mock correctly deserialized from a temporary file."); 
		}
		
		void Step_08_SerializeCollection_Generated() 
		{
			// Create a new client transaction context (if supported)
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// Step_09 reads from this fixed path.
				string serializePath = Path.Combine(Path.GetTempPath(), "temp_TbReturPenjualanDetilCabangCollection.xml");
				mock = CreateMockInstance(transactionManager);
				TList<AlneVan.Entities.TbReturPenjualanDetilCabang> myCollection = new TList<AlneVan.Entities.TbReturPenjualanDetilCabang>();
				myCollection.Add(mock);
				
				EntityHelper.SerializeXml<AlneVan.Entities.TbReturPenjualanDetilCabang>(myCollection, serializePath);
				Assert.IsTrue(File.Exists(serializePath), "Serialized mock collection not found");
				
				Console.WriteLine("TList<TbReturPenjualanDetilCabang> correctly serialized to a temporary file."); 				
			}

		}
		
		/// <summary>
		/// Depends on Step_08 in the same way that Step_07 depends on Step_06. Here a plain
		/// XmlSerializer for the list type is used instead of EntityHelper, so the file must also
		/// be readable by the standard serializer.
		/// </summary>
		void Step_09_DeserializeCollection_Generated() 
		{
			string serializedPath = Path.Combine(Path.GetTempPath(), "temp_TbReturPenjualanDetilCabangCollection.xml");
			Assert.IsTrue(File.Exists(serializedPath), "Serialized mock file not found to deserialize");
			
			XmlSerializer serializer = new XmlSerializer(typeof(TList<AlneVan.Entities.TbReturPenjualanDetilCabang>));
			using ( FileStream fs = new FileStream(serializedPath, FileMode.Open))
			{
				TList<AlneVan.Entities.TbReturPenjualanDetilCabang> deserialized = (TList<AlneVan.Entities.TbReturPenjualanDetilCabang>)serializer.Deserialize(fs);
				fs.Close();
			}
			
			// Delete a serialized file
			File.Delete(serializedPath);
			
			Console.WriteLine("TList<TbReturPenjualanDetilCabang> correctly deserialized from a temporary file."); 
		}
		
		void Step_10_FK_Generated()
		{
			// Create a new client transaction context (if supported)
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// Create a new mock instance to work with.
				AlneVan.Entities.TbReturPenjualanDetilCabang entity = CreateMockInstance(transactionManager);
		
				// Try Insert the new mock instance, so we can test the relationships.
				// Note: an insert will force the FK columns to have valid values.
				bool ok = DataRepository.TbReturPenjualanDetilCabangProvider.Insert(transactionManager, entity);
				Assert.IsTrue(ok, "Could Not Test FK, Insert Failed");
				
			}
		}

		void Step_11_IX_Generated()
		{
			// Create a new client transaction context (if supported)
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// Generate a mock instance to be used for testing.
				AlneVan.Entities.TbReturPenjualanDetilCabang entity = CreateMockInstance(transactionManager);
		
				// Insert the new mock entity - everybody has one.
				bool ok = DataRepository.TbReturPenjualanDetilCabangProvider.Insert(transactionManager, entity);
				Assert.IsTrue(ok, "Could Not Test IX, Insert Failed");
		
		
			// Get By IdDetil
			AlneVan.Entities.TbReturPenjualanDetilCabang reloaded = DataRepository.TbReturPenjualanDetilCabangProvider.GetByIdDetil(transactionManager, entity.IdDetil);
			}
	}

		void Step_20_TestEntityHelper_Generated() 
		{
			// Create a new client transaction context (if supported)
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);

				AlneVan.Entities.TbReturPenjualanDetilCabang copy;
				
				// ----------------------
				// Test Shallow Copy
				// ----------------------
				
				// Test the Clone method
				copy = mock.Copy();
			
				// Test the Clone method overload
				copy = (AlneVan.Entities.TbReturPenjualanDetilCabang)mock.Clone();
				
				// ValueEquals compares property values, not references, so a clone that is a new
				// object still passes.
				Assert.IsTrue(AlneVan.Entities.TbReturPenjualanDetilCabangBase.ValueEquals(copy, mock), "Clone is not working");
			}
		}
		#endregion Individual Tests

		#region Mock Instance
		/// <summary>
		/// Both static wrappers are public, so other fixtures can use them to build this entity for
		/// their own inserts.
		/// </summary>
		public static AlneVan.Entities.TbReturPenjualanDetilCabang CreateMockInstance(TransactionManager tm)
		{
			AlneVan.Entities.TbReturPenjualanDetilCabang mock = CreateMockInstance_Generated(tm);
			return mock;
		}

		public static void UpdateMockInstance(TransactionManager tm, AlneVan.Entities.TbReturPenjualanDetilCabang mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		#endregion Mock Instance

		#region Generated Mock Helpers
		
		/// <summary>
		/// Provides an instance of it's type with mock values assigned
		/// <remarks>
		/// Returns a mock type with guids, dates, integers, and varchars with all
		/// potential values assigned. Used for testing, shallow clone tests, and 
		/// serialization tests
		/// </remarks>
		/// </summary>
		public static AlneVan.Entities.TbReturPenjualanDetilCabang CreateMockInstance_Generated(TransactionManager tm)
		{
			// Provide an instance of TbReturPenjualanDetilCabang with all required properties
			// assigned, to test Inserts, etc.. and to test properties used in seeking
			AlneVan.Entities.TbReturPenjualanDetilCabang mock = new AlneVan.Entities.TbReturPenjualanDetilCabang();
				mock.IdTrx = @"HWOSBORNZDZFDZUAZXIQATBL";				
				
				mock.IdDetil = @"HWOSBORNZDZFDZUAZXIQATBLdf";				
				
				mock.KodeBarang = @"HWOSBORNZDZFDZUAZXIQATBL";				
				
				mock.HargaJual = (Decimal)47;
				
				mock.HargaRetur = (Decimal)47;
				
				mock.Jumlah = (Decimal)47;
				
				mock.Subtotal = (Decimal)47;
				// The list is filled and emptied again, so the mock returned is not left inside
				// any list.
				TList<AlneVan.Entities.TbReturPenjualanDetilCabang> dummyList = new TList<AlneVan.Entities.TbReturPenjualanDetilCabang>();
			dummyList.Add(mock);
			dummyList.Remove(mock);
				
			return mock; 
		}

		/// <summary>
		/// Updates the provided instance of it's type with mock values assigned.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, AlneVan.Entities.TbReturPenjualanDetilCabang mock)
		{ 
			 
				mock.IdTrx = @"HWOSBORNZDZFDZUAZXIQATBL2";
				
				mock.IdDetil = @"HWOSBORNZDZFDZUAZXIQATBL732";
				
				mock.KodeBarang = @"HWOSBORNZDZFDZUAZXIQATBL2";
				
				mock.HargaJual = (Decimal)47;
				
				mock.HargaRetur = (Decimal)137;
				
				mock.Jumlah = (Decimal)137;
				
				mock.Subtotal = (Decimal)137;
			
		}


		#endregion
	} // End Test Class
} // End Namespace
