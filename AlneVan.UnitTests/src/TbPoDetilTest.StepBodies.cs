namespace AlneVan.UnitTests
{
	using System;
	using System.Data;

	using AlneVan.Data;	
	using AlneVan.Data.Bases;
	using AlneVan.Entities;
	
	using NUnit.Framework;

	/// <summary>
	///	This class is used to test each generated method for the data access 
	///	layer and business layer (if applicable).
	/// </summary>
	public partial class TbPoDetilTest
	{
		#region Test Execution
	
		/// <summary>
		/// Shared across steps. Each step overwrites it, so no step can rely on what an earlier
		/// step left here.
		/// </summary>
		TbPoDetil mock;
		TList<TbPoDetil> mockCollection;
		/// <summary>
		///		This method is used to create a new transaction so it can be reused by a new insert.
		/// </summary>
		/// <remarks>
		///		The transaction will be null if the data access layer does not support transactions.
		///		Currently only TransactionNative and TransactionSql (or the compatability provider version of SqlNativeTransaction) supports transactions.
		/// </remarks>		
		static TransactionManager CreateTransaction()
		{
			// Stays null when the provider cannot run transactions. Callers pass it on as is, and
			// their using blocks accept a null value.
			TransactionManager _transactionManager = null;
			
			if (DataRepository.Provider.IsTransactionSupported)
			{
				// Create a transaction.
				_transactionManager = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets reads inside this transaction see rows that this same test
				// inserted but has not committed.
				_transactionManager.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}

			// Commit is never called on this manager in the shown code. The using block in each
			// step only disposes it.
			return _transactionManager;
		}
		#endregion

		#region Test Initialize
		
		/// <summary>
		///		This method is used to execute any bootstrap code such as configuration for the test process.
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			// Prints the provider's configured name, so the log shows which backend the run used.
			Console.WriteLine("-- Testing the TbPoDetil Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		#endregion

		#region Test CleanUp
	
		/// <summary>
		///		This method is used for any cleanup processing after all test methods have completed.
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion
		
		#region Test Methods

		/// <summary>
		///		A test method for Integration testing all generated methods for the Insert method.
		///		Step 1 of the tests
		/// </summary>
		void Step_01_Insert_Generated()
		{
			// Create a new transaction
			using (TransactionManager _transactionManager = CreateTransaction())
			{
				// Initialize a new mock instance
				mock = CreateMockInstance(_transactionManager);
				
				// Insert the mock entity
				Assert.IsTrue(DataRepository.TbPoDetilProvider.Insert(_transactionManager, mock), "Insert failed");
				
				Console.WriteLine("DataRepository.TbPoDetilProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		///		A test method for Integration testing all generated methods for the 
		///		Select All 'base' methods. This integration test is for demonstration purposes
		///		and should be altered to fit the solution being tested. 
		///		Step 2 of the tests
		/// </summary>
		void Step_02_SelectAll_Generated()
		{
			// Tests are each done one after another so you can view the results in the 
			// Unit testing Results window in Visual Studio. 
			
			// Create a new transaction
			using (TransactionManager _transactionManager = CreateTransaction())
			{
				// TbPoDetil collection based on a query
				int _count = -1;				
				// Finds with no filter and returns the first page of at most 10 rows. _count
				// receives the total number of matching rows, not the page size.
				mockCollection = DataRepository.TbPoDetilProvider.Find(_transactionManager, null, "", 0, 10, out _count);
				
				// Make sure that the find statement worked. The _count parameter is the count that 
				// would have been performed if GetPaged had been used instead of Find. You can use
				// this to determine total pagination numbers and counts.						
				Assert.IsTrue(_count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbPoDetilProvider.Find():");
				Console.WriteLine(mockCollection);
				
				// Run a GetPaged TbPoDetil
				_count = -1;			
				// Paging arguments are the same as Find above: page index 0, page size 10.
				mockCollection = DataRepository.TbPoDetilProvider.GetPaged(_transactionManager,  0, 10, out _count);
				
				// Make sure that the find statement worked. The _count parameter is the count that 
				// would have been performed if GetPaged had been used instead of Find. You can use
				// this to determine total pagination numbers and counts.	
				Assert.IsTrue(_count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				// _count starts at -1 before each query, so the assert above shows the out
				// parameter was actually written.
				Console.WriteLine("#get paged count: " + _count.ToString());
			}					
		}
		
		/// <summary>
		///		A test method for Integration testing all generated methods for the 
		///		Deep Load, using DeepSessions and the Collections. 
		///		This integration test is for demonstration purposes
		///		and should be altered to fit the solution being tested. 
		///		Step 3 of the tests
		/// </summary>
		void Step_03_DeepLoad_Generated()
		{
			// This mock is never inserted. It only gets appended to the in-memory collection
			// further down.
			using (TransactionManager _transactionManager = CreateTransaction())
			{
				// The handler attached below cancels deep loading once the session has visited
				// more than 3 entities. This bounds recursion through related tables.
				int _count = -1;			
				mock = CreateMockInstance(_transactionManager);
		
				//Get an instance of the TbPoDetil using GetPaged
				mockCollection = DataRepository.TbPoDetilProvider.GetPaged(_transactionManager, 0, 10, out _count);
				//hook up the deep loading event.
				DataRepository.TbPoDetilProvider.DeepLoading += delegate(object sender, AlneVan.Data.Bases.DeepSessionEventArgs e) { if (e.DeepSession.Count > 3) { e.Cancel = true; }}; 
		
				// An empty table skips deep loading entirely, so this step also passes on an empty
				// database.
				if (mockCollection.Count > 0)
				{	
					// Deep load the collection (need a method that returns a collection)
					DataRepository.TbPoDetilProvider.DeepLoad(_transactionManager, mockCollection[0]);					
					Console.WriteLine("TbPoDetil instance correctly deep loaded at 1 level.");			
					
					// Only changes the local collection. Nothing is written back to the database.
					mockCollection.Add(mock);
				}
			}
		}

		/// <summary>
		///		A test method for Integration testing all generated methods for the Update method
		///		This test will create a mock instance, insert it, modify the mock instance and then
		///		call the Update method. 
		///		Step 4 of the tests
		/// </summary>
		void Step_04_Update_Generated()
		{
			// Create a new transaction
			using (TransactionManager _transactionManager = CreateTransaction())
			{
				//Insert a record to update
				mock = CreateMockInstance(_transactionManager);
				
				// now perform an insert so the update actually goes somewhere
				Assert.IsTrue(DataRepository.TbPoDetilProvider.Insert(_transactionManager, mock), "Insert failed");
				
				// The update runs after the insert. The row is therefore inserted with the
				// created key values, and Update then finds that row and writes the new ones.
				UpdateMockInstance(_transactionManager, mock);
				// Update the mock entity
				Assert.IsTrue(DataRepository.TbPoDetilProvider.Update(_transactionManager, mock), "Update failed.");				
				Console.WriteLine("DataRepository.TbPoDetilProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		///		A test method for Integration testing all generated methods for the Delete. 
		///		Step 5 of the tests
		/// </summary>
		void Step_05_Delete_Generated()
		{	
			// Create a new transaction
			using (TransactionManager _transactionManager = CreateTransaction())
			{	
				// Initialize a new mock instance
				mock = CreateMockInstance(_transactionManager);
				
				// Insert the mock
				DataRepository.TbPoDetilProvider.Insert(_transactionManager, mock);

				// Delete the mock entity
				Assert.IsTrue(DataRepository.TbPoDetilProvider.Delete(_transactionManager, mock), "Delete failed.");				
				// Step 5 does not check the result of its insert, so a failed insert shows up as a
				// delete failure.
				Console.WriteLine("DataRepository.TbPoDetilProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		
		
		/// <summary>
		///		A test method for Integration testing all generated methods for 
		///		serializing an entity to a file.
		///		Step 6 of the tests
		/// </summary>
		void Step_06_SerializeEntity_Generated()
		{
			// Create a new transaction
			using (TransactionManager _transactionManager = CreateTransaction())
			{	
				// Initialize a new mock instance
				mock = CreateMockInstance(_transactionManager);

				// Fixed file name in the temp folder. Step 7 reads and deletes this exact path, so
				// both names must stay identical.
				string tempFileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPoDetil.xml");
				EntityHelper.SerializeXml(mock, tempFileName);
				// Checks only that the file exists, not what it contains.
				Assert.IsTrue(System.IO.File.Exists(tempFileName), "Serialized mock not found");
				
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		///		A test method for Integration testing all generated methods for 
		///		deserializing an entity from a file
		///		Step 7 of the tests
		/// </summary>
		void Step_07_DeserializeEntity_Generated()
		{
			// This step needs the file from step 6. Running it alone fails this assert.
			string tempFileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPoDetil.xml");
			Assert.IsTrue(System.IO.File.Exists(tempFileName), "Serialized mock file not found to deserialize");

			using (System.IO.StreamReader sr = System.IO.File.OpenText(tempFileName))
			{
				// The deserialized object is not compared with anything; the step passes as long
				// as parsing does not throw.
				object obj = EntityHelper.DeserializeEntityXml<TbPoDetil>(sr.ReadToEnd());
				sr.Close();
			}

			// Deleting the file here means step 6 must run again before this step can pass.
			System.IO.File.Delete(tempFileName);
			
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		
		/// <summary>
		///		A test method for Integration testing all generated methods for 
		///		serializing an entity collection to a file
		///		Step 8 of the tests
		/// </summary>
		void Step_08_SerializeCollection_Generated()
		{
			// Create a new transaction
			using (TransactionManager _transactionManager = CreateTransaction())
			{	
				// Get a unique filename
				string tempFileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPoDetilCollection.xml");
	
				// Initialize a new mock instance
				mock = CreateMockInstance(_transactionManager);
			
				// Wraps a single mock in a collection so the collection serializer is exercised
				// with one element.
				TList<TbPoDetil> tempCollection = new TList<TbPoDetil>();
				tempCollection.Add(mock);				
				EntityHelper.SerializeXml<TbPoDetil>(tempCollection, tempFileName);
				Assert.IsTrue(System.IO.File.Exists(tempFileName), "Serialized mock collection not found");

				Console.WriteLine("TList<TbPoDetil> correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		///		A test method for Integration testing all generated methods for 
		///		deserializing an entity collection from a file
		///		Step 9 of the tests
		/// </summary>
		void Step_09_DeserializeCollection_Generated()
		{
			// This step needs the file written by step 8 under the same name, and it deletes that
			// file afterwards.
			string tempFileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPoDetilCollection.xml");
			Assert.IsTrue(System.IO.File.Exists(tempFileName), "Serialized mock file not found to deserialize");

			// Reads the file with a plain XmlSerializer instead of EntityHelper. This checks that
			// the collection written by EntityHelper is standard XML-serializer output.
			System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(TList<TbPoDetil>));

			using (System.IO.FileStream fs = new System.IO.FileStream(tempFileName, System.IO.FileMode.Open))
			{
				TList<TbPoDetil> temp = (TList<TbPoDetil>) serializer.Deserialize(fs);
				fs.Close();
			}

			System.IO.File.Delete(tempFileName);
			Console.WriteLine("TList<TbPoDetil> correctly deserialized from a temporary file.");
		}
		

		/// <summary>
		///		A test method for Integration testing all generated methods for the Foreign Key references
		///		correctly.
		///		Step 10 of the tests
		/// </summary>
		void Step_10_FK_Generated()
		{
			using (TransactionManager _transactionManager = CreateTransaction())
			{
				// Initialize a new mock instance
				TbPoDetil mock = CreateMockInstance(_transactionManager);	
				
				// Insert the mock
				bool isOK = DataRepository.TbPoDetilProvider.Insert(_transactionManager, mock);
				// Only the insert is checked. If foreign keys are enforced, insert success depends
				// on the referenced rows existing.
				Assert.IsTrue(isOK, "Could Not Test FK, Insert Failed");
			}
		}
		
		/// <summary>
		///		A test method for Integration testing all generated methods for the Indexes references
		///		correctly.
		///		Step 11 of the tests
		/// </summary>
		void Step_11_IX_Generated()
		{
			using (TransactionManager _transactionManager = CreateTransaction())
			{
				// Initialize a new mock instance
				TbPoDetil mock = CreateMockInstance(_transactionManager);	
				
				// Insert the mock
				bool isOK = DataRepository.TbPoDetilProvider.Insert(_transactionManager, mock);
				// The insert has to succeed first, or the lookup below has no row to find.
				Assert.IsTrue(isOK, "Could Not Test IX, Insert Failed");
				
				// Select the mock on the index
				TbPoDetil record = DataRepository.TbPoDetilProvider.GetByIdDetil(_transactionManager, mock.IdDetil);
			}
		}


		/// <summary>
		///		A test method for Integration testing all generated methods for the EntityHelper class
		/// </summary>
		void Step_20_TestEntityHelper_Generated()
		{
			// Create a new transaction
			using (TransactionManager _transactionManager = CreateTransaction())
			{
				// Copy and Clone both run, but only the Clone result is compared. The Copy result
				// is overwritten on the next line.
				mock = CreateMockInstance(_transactionManager);
				
				//Deep copy
				TbPoDetil m2 = mock.Copy();
				
				//Test Clone
				m2 = mock.Clone() as TbPoDetil;	
				
				// ValueEquals compares field values, so a clone that is a different object
				// instance still passes.
				Assert.IsTrue(TbPoDetil.ValueEquals(m2, mock), "Clone is not working");
			}
		}
		#endregion

		#region TestHelper methods
		
		/// <summary>
		///		This method is used to create a new mock entity for testing.
		/// </summary>
		/// <param name="tm">A Transaction Manager.</param>
		/// <remarks>Use for generation method: Test_Should_InsertNew_Entities</remarks>
		public static TbPoDetil CreateMockInstance_Generated(TransactionManager tm)
		{
			// The same key values are used on every call. Repeated inserts that reach the database
			// under one key would collide.
			TbPoDetil mock = new TbPoDetil();
			mock.IdTrx = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.IdDetil = "HWOSBORNZDZFDZUAZXIQATBLc5";
			mock.KodeBarang = "HWOSBORNZDZFDZUAZXIQATBL";
			// Every numeric field gets the same value 2. Subtotal is not derived from Harga,
			// Jumlah, Diskon or Pajak.
			mock.Harga = 2;
			mock.Hpp = 2;
			mock.Jumlah = 2;
			mock.Diskon = 2;
			mock.Pajak = 2;
			mock.Subtotal = 2;
	
			// The list is discarded right after. Add followed by Remove leaves the mock unchanged
			// apart from any side effect inside TList.
			TList<TbPoDetil> temp = new TList<TbPoDetil>();
			temp.Add(mock);
			temp.Remove(mock);
	
			// Takes no values from tm; the transaction parameter is unused here.
			return mock;
		}
	
		/// <summary>
		///		This method is used to update an existing mock entity.
		/// </summary>
		/// <param name="tm">The transaction manager.</param>
		/// <param name="mock">The entity to update.</param>
		/// <remarks>Use for generation method: Test_Should_Update_Entities</remarks>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbPoDetil mock)
		{
			// IdDetil changes as well, so this entity has a different key from the one
			// CreateMockInstance produced.
			mock.IdTrx = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.IdDetil = "HWOSBORNZDZFDZUAZXIQATBLf62";
			mock.KodeBarang = "HWOSBORNZDZFDZUAZXIQATBL2";
			// Numeric values equal the ones set at creation, so only the string fields differ
			// after this update.
			mock.Harga = 2;
			mock.Hpp = 2;
			mock.Jumlah = 2;
			mock.Diskon = 2;
			mock.Pajak = 2;
			mock.Subtotal = 2;
		}
		#endregion
	}
}
