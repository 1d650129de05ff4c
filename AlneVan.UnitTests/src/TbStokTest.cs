#region Using Directives
using System;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Configuration.Provider;

using Entities = AlneVan.Entities;
using NUnit.Framework;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

#endregion

namespace AlneVan.UnitTests
{
	/// <summary>
	/// This class is test for TbStoks Entities
	/// </summary>
	[TestFixture]
	public class TbStokTest
	{
		#region Variable Declarations
		TbStok mock;
		TList<TbStok> mockCollection;
		#endregion
		
		#region Constructors/Destructors
		/// <summary>
		/// Constructor
		/// </summary>
		public TbStokTest()
		{
		}
		#endregion
		
		#region Test Methods
		
		/// <summary>		
		/// Create the transaction and open connection 		
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
	
		   TransactionManager transactionManager = null; 
	
		   // When the provider does not support transactions this returns null, and every caller's
		   // using block then works without a transaction; disposing a null reference in a using
		   // statement is skipped, so no exception follows.
		   if (DataRepository.Provider.IsTransactionSupported)
		   {
				transactionManager = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets queries in this transaction see rows not yet committed by
				// others. The tests never call Commit, so each test's changes are expected to be
				// rolled back when the manager is disposed.
				transactionManager.BeginTransaction(IsolationLevel.ReadUncommitted);
		   }
		   return transactionManager;
		}

		/// <summary>
		/// Setup before test
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
		   Init_Generated();
		}
		
		/// <summary>
		/// Cleanup after test
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
		   CleanUp_Generated();
		}
		
		/// <summary>
		/// Insert method
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		
		/// <summary>
		/// SelectAll method
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		
		/// <summary>
		/// DeepLoad method
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		
		/// <summary>
		/// Update method
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		/// Delete method
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		/// <summary>
		/// SerializeEntity method
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated(); 
		}
		
		/// <summary>
		/// DeserializeEntity method
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();		
		}
		
		/// <summary>
		/// SerializeCollection method
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
	
		/// <summary>
		/// DeserializeCollection method
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		
		/// <summary>
		/// FK method
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		
		/// <summary>
		/// IX method
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		
		/// <summary>
		/// TestEntityHelper method
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		#endregion		
		
		#region Generated Test Methods
		public static void Init_Generated()
		{
			System.Console.WriteLine(new string('-', 75));
			System.Console.WriteLine("-- Testing the TbStok Entity with the {0} --", DataRepository.Provider.Name);
			System.Console.WriteLine(new string('-', 75));
		}
		
		public static void CleanUp_Generated()
		{
			System.Console.WriteLine("All Tests Completed");
			System.Console.WriteLine();
		}
		
		private void Step_01_Insert_Generated()
		{
			// Create a new transaction 
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// Create a Mock Instance
				this.mock = CreateMockInstance(transactionManager);
				Assert.IsTrue(DataRepository.TbStokProvider.Insert(transactionManager, this.mock ),  "Insert failed");
				System.Console.WriteLine("DataRepository.TbStokProvider.Insert(mock):");
				System.Console.WriteLine(this.mock.ToString());
			}
		}

		private void Step_02_SelectAll_Generated()
		{
			// Create a new transaction 
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// Starts at -1 so the assertion count >= 0 only passes if Find actually wrote a
				// count through the out parameter.
				int count = -1;
				
				this.mockCollection = DataRepository.TbStokProvider.Find(transactionManager, null, "", 0, 10, out count);
				Assert.IsTrue(count >= 0 && this.mockCollection != null, "Query Failed to issue Find Command.");

				// Write out the results
				System.Console.WriteLine("DataRepository.TbStokProvider.Find():");
				System.Console.WriteLine(this.mockCollection.ToString());

				count = -1;
				
				this.mockCollection = DataRepository.TbStokProvider.GetPaged(transactionManager, 0, 10, out count);
				Assert.IsTrue(count >= 0 && this.mockCollection != null, "Query Failed to issue GetPaged Command.");
				System.Console.WriteLine("#get paged count: " + count.ToString() );
			}
			
		}
		
		private void Step_03_DeepLoad_Generated()
		{
			// Create a new transaction 
			using (TransactionManager transactionManager = CreateTransaction())
			{
				int count = -1;
				
				// set mock 
				this.mock = CreateMockInstance(transactionManager);
				
				// get a paged list
				this.mockCollection = DataRepository.TbStokProvider.GetPaged(transactionManager, 0, 10, out count);
				
				// deepload
				DataRepository.TbStokProvider.DeepLoading +=
					delegate( object sender, DeepSessionEventArgs e )
					{
						if(e.DeepSession.Count > 3)
							e.Cancel = true;
					};
				
				// An empty page is possible on an empty table, so deep loading is skipped rather
				// than indexing element 0.
				if(this.mockCollection.Count > 0)
				{
					DataRepository.TbStokProvider.DeepLoad(transactionManager, this.mockCollection[0]);						
					System.Console.WriteLine("TbStok instance correctly deep loaded at 1 level.");
					
					// add to collection
					this.mockCollection.Add(this.mock);								
				}
				
	
			}
		}

		
		private void Step_04_Update_Generated()
		{
			// Create a new transaction 
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// Create a mock instance
				this.mock = CreateMockInstance(transactionManager);

				// The mock must exist in the database before Update can succeed, so it is
				// inserted first within the same transaction.
				Assert.IsTrue( DataRepository.TbStokProvider.Insert( transactionManager, this.mock ),  "Insert failed");
				// update this mock instance with some data
				UpdateMockInstance(transactionManager, this.mock);
				Assert.IsTrue( DataRepository.TbStokProvider.Update(transactionManager, this.mock),  "Update failed.");
				System.Console.WriteLine("DataRepository.TbStokProvider.Update(mock):");
				System.Console.WriteLine( this.mock.ToString() );
			}
		}
		
		private void Step_05_Delete_Generated()
		{
			// Create a new transaction 
			using (TransactionManager transactionManager = CreateTransaction())
			{

				// Create a mock instance
				this.mock = CreateMockInstance(transactionManager);
				// The insert result is not asserted here; only the delete is checked, and Delete
				// returns false if the row was never written.
				DataRepository.TbStokProvider.Insert(transactionManager, this.mock );
				Assert.IsTrue( DataRepository.TbStokProvider.Delete(transactionManager, this.mock), "Delete failed." );
				System.Console.WriteLine("DataRepository.TbStokProvider.Delete(mock):");
				System.Console.WriteLine( this.mock.ToString() );
			}
		}

		private void Step_06_SerializeEntity_Generated()
		{
			// Create a new transaction 
			using (TransactionManager transactionManager = CreateTransaction())
			{
				this.mock = CreateMockInstance(transactionManager);
				// Step 07 reads this same fixed file name, so Step 06 must run first; NUnit orders
				// these tests by name, which is what the Step_NN prefixes rely on.
				string fileName = Path.Combine(Path.GetTempPath(), "temp_TbStok.xml"); 
				
				EntityHelper.SerializeXml(this.mock, fileName);
				Assert.IsTrue(File.Exists(fileName), "Serialized mock not found");
				System.Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}	
		
		private void Step_07_DeserializeEntity_Generated()
		{
			string fileName = Path.Combine(Path.GetTempPath(),
				"temp_TbStok.xml");
		   
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");

			using (StreamReader xmlStreamReader = File.OpenText(fileName))
			{
				string content = xmlStreamReader.ReadToEnd();
				object entity = EntityHelper.DeserializeEntityXml<TbStok>(content);

				// cleanup
				xmlStreamReader.Close();
			}
	
			// The file is removed only after the reader is disposed; deleting while the stream is
			// still open could fail on Windows.
			File.Delete(fileName);
			
			System.Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		private void Step_08_SerializeCollection_Generated()
		{
			// Create a new transaction 
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// set the filename
				string fileName = Path.Combine(Path.GetTempPath(), "temp_TbStokCollection.xml"); 
				
				// get the entity
				this.mock = CreateMockInstance(transactionManager);

				// create a serializable collection
				TList<TbStok> collectionToSerialize = new TList<TbStok>();
				collectionToSerialize.Add(mock);
				
				// serialize
				EntityHelper.SerializeXml<TbStok>(collectionToSerialize, fileName);
				Assert.IsTrue(File.Exists(fileName), "Serialized mock collection not found");
				System.Console.WriteLine("TList<TbStok> correctly serialized to a temporary file.");
			}
		}
	
		private void Step_09_DeserializeCollection_Generated()
		{
			string fileName = Path.Combine(Path.GetTempPath(), "temp_TbStokCollection.xml");
		   Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");			
		   // Reads the file back with a plain XmlSerializer rather than EntityHelper, so the
		   // collection format must also be readable by standard XML serialization.
		   XmlSerializer serializer = new XmlSerializer(typeof(TList<TbStok>));
			using (FileStream stream = new FileStream(fileName, FileMode.Open))
			{
				TList<TbStok> newObj = (TList<TbStok>)serializer.Deserialize(stream);
		
				// cleanup
				stream.Close();
			}
			File.Delete(fileName);
			
			System.Console.WriteLine("TList<TbStok> correctly deserialized from a temporary file.");
		}
				
		private void Step_10_FK_Generated()
		{
			// Create a new transaction 
			using (TransactionManager transactionManager = CreateTransaction())
			{
				TbStok mock = CreateMockInstance(transactionManager);
				bool inserted = DataRepository.TbStokProvider.Insert(transactionManager, mock);
				Assert.IsTrue(inserted, "Could Not Test FK, Insert Failed");
			}
		}
		
		private void Step_11_IX_Generated()
		{
			// Create a new transaction 
			using (TransactionManager transactionManager = CreateTransaction())
			{
				TbStok mock = CreateMockInstance(transactionManager);
				bool inserted = DataRepository.TbStokProvider.Insert(transactionManager, mock);
				Assert.IsTrue(inserted, "Could Not Test IX, Insert Failed");

                // Looks the row up by item code within the same transaction, so it can see the
                // uncommitted insert above. The result is not asserted.
                TbStok entity = DataRepository.TbStokProvider.GetByKodeBarang(transactionManager, mock.KodeBarang);
				
			}
		}
		
		private void Step_20_TestEntityHelper_Generated()
		{

			// Create a new transaction 
			using (TransactionManager transactionManager = CreateTransaction())
			{
				this.mock = CreateMockInstance(transactionManager);
				
				// Copy's result is overwritten at once by Clone, so only Clone is checked by the
				// assertion.
				TbStok entity = this.mock.Copy();
				entity = (TbStok) this.mock.Clone();
				
				Assert.IsTrue( TbStok.ValueEquals(entity, this.mock),  "Clone is not working" );
			}
		}
		
		#endregion
	
		#region Create Mock
		
		public static TbStok CreateMockInstance_Generated(TransactionManager tm)
		{
            TbStok mock = new TbStok();
            
			// Step 01 and Step 10 both insert this same code; if KodeBarang is unique in the
			// table, those inserts only succeed because each earlier transaction is rolled back.
			mock.KodeBarang = "HWOSBORNZDZFDZUAZXIQATBL3e";
			mock.Stok = 71;
			
			// this is needed for add/remove methods
			TList<TbStok> parent = new TList<TbStok>();
			parent.Add(mock);
			parent.Remove(mock);

			return mock;
		}

		public static void UpdateMockInstance_Generated(TransactionManager tm, TbStok mock)
		{
            
			// Because this code differs from the one set on creation, Step 04's update moves its
			// row to a different item code from the other steps' mock rows.
			mock.KodeBarang = "HWOSBORNZDZFDZUAZXIQATBLb02";
			mock.Stok = 71;
		}

		/// <summary>
		/// Creates a mock instance of TbStok
		/// </summary>
		public static TbStok CreateMockInstance(TransactionManager tm)
		{
			TbStok mock = CreateMockInstance_Generated(tm);
			return mock;
		}

		/// <summary>
		/// Updates the mock instance with some data
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbStok mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}

		#endregion
		
	}
}
