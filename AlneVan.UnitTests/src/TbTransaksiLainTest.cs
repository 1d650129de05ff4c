#region Using Directives
using System;
using System.Configuration.Provider;
using System.Data;
using System.IO;
using System.Xml.Serialization;

using NUnit.Framework;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
#endregion

namespace AlneVan.UnitTests
{
	/// <summary>
	/// This class is used to test all methods on a datasource
	/// using the TbTransaksiLainTest and TbTransaksiLainProvider class.
	/// </summary>
	[TestFixture]
	public class TbTransaksiLainTest
	{
		#region Declarations
		/// <summary>
		/// This field is reassigned by most steps. Its value depends on which step ran last.
		/// </summary>
		private TbTransaksiLain mock;
		/// <summary>
		/// This field is filled by the query steps. Step_03 also appends the unsaved mock to it.
		/// </summary>
		private TList<TbTransaksiLain> mockCollection;
		#endregion

		/// <summary>
		/// Creates a TransactionManager instance.
		/// </summary>
		/// <returns>The TransactionManager instance.</returns>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager transactionManager = null;
			// The manager stays null when the provider has no transaction support, and every
			// caller still wraps it in a using block. C# skips Dispose on a null resource, so the
			// steps run without a transaction instead of throwing.
			if (DataRepository.Provider.IsTransactionSupported)
			{
				transactionManager = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets the Find and GetPaged calls in later steps see rows from
				// transactions that are still open.
				transactionManager.BeginTransaction(IsolationLevel.ReadUncommitted);
			}

			return transactionManager;
		}

		/// <summary>
		/// Init Step for the tests.
		/// </summary>
		public static void Init_Generated()
		{
			// output test data from the currently enabled provider
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbTransaksiLain Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		/// <summary>
		/// CleanUp Step for the tests.
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

	    /// <summary>
		///	This method is used to test the 'Insert' method. 
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			// The insert happens inside this transaction. The step commits nothing.
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// Initialize
				this.mock = CreateMockInstance(transactionManager);

				// Save
				Assert.IsTrue(DataRepository.TbTransaksiLainProvider.Insert(transactionManager, this.mock), "Insert failed");

				// Write the results to Console
				Console.WriteLine("DataRepository.TbTransaksiLainProvider.Insert(mock):");
				Console.WriteLine(this.mock);
			}
		}

		/// <summary>
		///	This method is used to test the 'SelectAll' method. 
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// Search based on selection criteria
				int recCount = -1;

				// search with the original parameters
				this.mockCollection = DataRepository.TbTransaksiLainProvider.Find(transactionManager, null, "", 0, 10, out recCount);

				// test integrity of the results
				Assert.IsTrue(recCount >= 0 && this.mockCollection != null, "Query Failed to issue Find Command.");

				// output results
				Console.WriteLine("DataRepository.TbTransaksiLainProvider.Find():");
            	Console.WriteLine(this.mockCollection);

				//--------------------------------------------------------------------//
				// Do a paging test
				recCount = -1;

				// search with the original parameters
				this.mockCollection = DataRepository.TbTransaksiLainProvider.GetPaged(transactionManager,  0, 10, out recCount);

				// test integrity of the results
				Assert.IsTrue(recCount >= 0 && this.mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + recCount);
			}
		}
		
		/// <summary>
		///	This method is used to test the 'Deep Loading' capabilities. 
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			// Setup
			int pageCount = -1; // unknown

			using (TransactionManager transactionManager = CreateTransaction())
			{
                // Initialize entity
                this.mock = CreateMockInstance(transactionManager);

				// NOTE: Some inner properties may be NULL.
				this.mockCollection = DataRepository.TbTransaksiLainProvider.GetPaged(transactionManager, 0, 10 , out pageCount);

				// This event is fired for each 'object node' created
				DataRepository.TbTransaksiLainProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{
				   // Each deep-load node raises this event. Cancelling once the session holds more
				   // than 3 entries stops recursion through related objects at a shallow depth.
				   if (e.DeepSession.Count > 3) 
				       e.Cancel = true;
				};

				// Load the first nodes, second level of children objects are left null
				if (this.mockCollection.Count > 0)
				{
					// Only the first fetched row is deep-loaded. That one is enough to exercise
					// the event handler above.
					DataRepository.TbTransaksiLainProvider.DeepLoad(transactionManager, this.mockCollection[0]);
					Console.WriteLine("TbTransaksiLain instance correctly deep loaded at 1 level.");
                    // The mock was never inserted. Adding it only changes the in-memory collection
                    // and writes nothing to the database.
                    this.mockCollection.Add(this.mock);
				}
			}
		}
		/// <summary>
		///	This method is used to test the 'Update' method. 
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// Create a instance
				this.mock = CreateMockInstance(transactionManager);

				// save
				Assert.IsTrue(DataRepository.TbTransaksiLainProvider.Insert(transactionManager, this.mock), "Insert failed");
				// modify the instance
				UpdateMockInstance(transactionManager, this.mock);
				// The row is inserted first so that Update has a stored record to change. Update
				// then writes the values changed by UpdateMockInstance.
				Assert.IsTrue(DataRepository.TbTransaksiLainProvider.Update(transactionManager, this.mock), "Update failed.");

				// Write the results to Console
				Console.WriteLine("DataRepository.TbTransaksiLainProvider.Update(mock):");
				Console.WriteLine(this.mock);
			}
		}

		/// <summary>
		///	This method is used to test the 'Delete' method. 
		/// </summary>
		private void Step_05_Delete_Generated()
		{		
			using (TransactionManager transactionManager = CreateTransaction())
			{
				this.mock = CreateMockInstance(transactionManager);
				// The insert result is not asserted here. Delete needs the row to be stored inside
				// the same transaction.
				DataRepository.TbTransaksiLainProvider.Insert(transactionManager, this.mock);

				Assert.IsTrue(DataRepository.TbTransaksiLainProvider.Delete(transactionManager, this.mock), "Delete failed.");

				// output results
				Console.WriteLine("DataRepository.TbTransaksiLainProvider.Delete(mock):");
				Console.WriteLine(this.mock);
			}		
		}
		
		/// <summary>
		/// This method is used to test the 'SerializaEntity' method. 
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// Create a instance
				this.mock = CreateMockInstance(transactionManager);

				// The fixed file name in the temp folder is the link to Step_07, which builds the
				// same path.
				string tempFilePath = Path.Combine(Path.GetTempPath(), "temp_TbTransaksiLain.xml");
				EntityHelper.SerializeXml(mock, tempFilePath);
				Assert.IsTrue(File.Exists(tempFilePath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// This method is used to test the 'DeserializeEntity' method. 
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			string	tempFilePath = Path.Combine(Path.GetTempPath(), "temp_TbTransaksiLain.xml");
			// This step reads the file that Step_06 leaves behind. The zero-padded step numbers
			// keep the test names sorted in that order. Renaming a step, or running this one
			// alone, fails this assertion.
			Assert.IsTrue(File.Exists(tempFilePath), "Serialized mock file not found to deserialize");
			using (StreamReader reader = File.OpenText(tempFilePath))
			{
				// The deserialized entity is not compared with the mock. The step passes if
				// parsing does not throw.
				TbTransaksiLain temp = EntityHelper.DeserializeEntityXml<TbTransaksiLain>(reader.ReadToEnd());
				reader.Close();
			}
		 	// Removing the file means every run must serialize again before it can deserialize.
		 	File.Delete(tempFilePath);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		/// This method is used to test the 'SerializaCollection' method. 
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// Define a temporary <see cref="System.String"/> used to store the file path
				string tempFilePath = Path.Combine(Path.GetTempPath(), "temp_TbTransaksiLainCollection.xml");
				// Create a instance
				this.mock = CreateMockInstance(transactionManager);

				// Create a collection
				TList<TbTransaksiLain> list = new TList<TbTransaksiLain>();
				// The collection holds a single unsaved mock, so the file always has exactly one
				// item.
				list.Add(mock);
				EntityHelper.SerializeXml<TbTransaksiLain>(list, tempFilePath);
				Assert.IsTrue(File.Exists(tempFilePath), "Serialized mock collection not found");
				Console.WriteLine("TList<TbTransaksiLain> correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// This method is used to test the 'DeserializeColletion' method. 
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// Define a temporary <see cref="System.String"/> used to store the file path
			string tempFilePath = Path.Combine(Path.GetTempPath(), "temp_TbTransaksiLainCollection.xml");
			// The collection file from Step_08 must exist, under the same ordering rule as
			// Step_07.
			Assert.IsTrue(File.Exists(tempFilePath), "Serialized mock file not found to deserialize");
			// The serializer is built for TList<TbTransaksiLain>, the same type Step_08 wrote, so
			// the root element matches.
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(TList<TbTransaksiLain>));
			using (FileStream reader = new FileStream(tempFilePath, FileMode.Open))
			{
				// The deserialized list is not inspected. Success means the XML parsed into the
				// expected type.
				TList<TbTransaksiLain> temp = (TList<TbTransaksiLain>)xmlSerializer.Deserialize(reader);
				reader.Close();
			}
		 	File.Delete(tempFilePath);
			Console.WriteLine("TList<TbTransaksiLain> correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// This method is used to test the 'FK_Test' method. 
		/// </summary>
		private void Step_10_FK_Generated()
		{
			// Begin a transaction
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// Create a instance
				TbTransaksiLain entity = CreateMockInstance(transactionManager);

				// insert mock
				bool result = DataRepository.TbTransaksiLainProvider.Insert(transactionManager, entity);
				Assert.IsTrue(result, "Could Not Test FK, Insert Failed");
		   }
		}

		/// <summary>
		/// This method is used to test the 'IX_Test' method. 
		/// </summary>
		private void Step_11_IX_Generated()
		{
			// Begin a transaction
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// Create a instance
				TbTransaksiLain entity = CreateMockInstance(transactionManager);

				// insert mock
				bool result = DataRepository.TbTransaksiLainProvider.Insert(transactionManager, entity);
				Assert.IsTrue(result, "Could Not Test IX, Insert Failed");
			
				// Test GetByIdtransaksi
				TbTransaksiLain entity2 = DataRepository.TbTransaksiLainProvider.GetByIdtransaksi(transactionManager, entity.Idtransaksi);
		   }
		}

		/// <summary>
		/// This method is used to test the Helper methods (Copy and Clone)
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			// using a transaction is best practice
			using(TransactionManager transactionManager = CreateTransaction())
			{
				// create a instance
				this.mock = CreateMockInstance(transactionManager);
				
				// The Copy result is overwritten at once, so only the Clone result reaches the
				// ValueEquals assertion.
				TbTransaksiLain newMock = mock.Copy();
				newMock = (TbTransaksiLain)mock.Clone();

                Assert.IsTrue(TbTransaksiLain.ValueEquals(newMock, mock), "Clone is not working");
			}
		}

		/// <summary>
		/// Create a mock instance of TbTransaksiLain class
		/// </summary>
		/// <param name="tm">a valid <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TbTransaksiLain"/> instance</returns>
		public static TbTransaksiLain CreateMockInstance_Generated(TransactionManager tm)
		{
			TbTransaksiLain entity = new TbTransaksiLain();
			// Every call sets the same values, so all mocks from all steps share this Idtransaksi.
			entity.Idtransaksi = "HWOSBORNZDZFDZUAZXIQATBL59";
			entity.Nama = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Jenis = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Nominal = 189m;
			entity.Ket = "";
			// The timestamp is fixed down to the millisecond (960). The update sets 961, so the
			// two differ by exactly 1 ms.
			entity.Tanggal = new DateTime(2022, 4, 22, 17, 4, 35, 960);
			entity.NamaUser = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Cabang = "HWOSBORNZDZFDZUAZXIQATBL";
			
			// The entity is added and then removed, so the list ends empty and is dropped. The
			// returned entity belongs to no collection.
			TList<TbTransaksiLain> childTbTransaksiLainCollection = new TList<TbTransaksiLain>();
			childTbTransaksiLainCollection.Add(entity);
			childTbTransaksiLainCollection.Remove(entity);
			return entity;
		}

		/// <summary>
		/// Update a mock instance of TbTransaksiLain class
		/// </summary>
		/// <param name="tm">a valid <see cref="TransactionManager"/> object.</param>
		/// <param name="mock">The <see cref="TbTransaksiLain"/> instance to be updated</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbTransaksiLain mock)
		{
			// The update changes the key as well, so an update mock no longer has the Idtransaksi
			// set by CreateMockInstance_Generated.
			mock.Idtransaksi = "HWOSBORNZDZFDZUAZXIQATBL302";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Jenis = "HWOSBORNZDZFDZUAZXIQATBL2";
			// Nominal stays at 189 while the other fields gain a "2" suffix or change. Nominal is
			// the one field that compares equal before and after an update.
			mock.Nominal = 189m;
			// Ket goes from the empty string to "2", so this field also changes.
			mock.Ket = "2";
			mock.Tanggal = new DateTime(2022, 4, 22, 17, 4, 35, 961);
			mock.NamaUser = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Cabang = "HWOSBORNZDZFDZUAZXIQATBL2";
		}

		/// <summary>
		/// Runs once before all tests.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// Runs once per fixture and only prints the active provider name as a header for the
			// console output.
			Init_Generated();
		}

		/// <summary>
		/// Runs once after all tests.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		/// <summary>
		/// Tests the 'Insert' method.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			// Each public test wraps a private *_Generated step. The steps share the mock and
			// mockCollection fields, so a step can leave state that a later step overwrites.
			Step_01_Insert_Generated();
		}

		/// <summary>
		/// Tests the 'SelectAll' method.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// Tests the 'Deep Loading' capabilities.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// Tests the 'Update' method.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		/// Tests the 'Delete' method.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		/// <summary>
		/// Tests the entity serialization.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// Tests the entity deserialization.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		/// Tests the collection serialization.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// Tests the collection deserialization.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		/// Tests the foreign key methods.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		/// Tests the index methods.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		/// <summary>
		/// Tests the Helper methods (Copy and Clone).
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		/// <summary>
		/// Create a mock instance of TbTransaksiLain class
		/// </summary>
		/// <param name="tm">a valid <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TbTransaksiLain"/> instance</returns>
		public static TbTransaksiLain CreateMockInstance(TransactionManager tm)
		{
			// Create and update go through these wrappers, so tests call one entry point for
			// building and changing mocks rather than the *_Generated methods directly.
			TbTransaksiLain entity = CreateMockInstance_Generated(tm);
			return entity;
		}

		/// <summary>
		/// Update a mock instance of TbTransaksiLain class
		/// </summary>
		/// <param name="tm">a valid <see cref="TransactionManager"/> object.</param>
		/// <param name="mock">The <see cref="TbTransaksiLain"/> instance to be updated</param>
		public static void UpdateMockInstance(TransactionManager tm, TbTransaksiLain mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
	}
}
