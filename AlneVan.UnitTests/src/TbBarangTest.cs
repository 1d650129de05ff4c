// This class is "generated" and will be overwritten.
using NUnit.Framework;
using System;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;

namespace AlneVan.UnitTests
{
	/// <summary>
	/// NUnit Test Class for the TbBarang Entity
	/// </summary>
	[TestFixture] 
	public partial class TbBarangTest
	{
		/// <summary>
		///  This function is used to Create a Transaction
		/// </summary>
		static TransactionManager CreateTransaction()
		{
			// Returns null when the provider reports no transaction support; every caller wraps
			// the result in a using block, which is legal with null because C# skips Dispose on a
			// null resource.
			TransactionManager transaction = null;
			if( DataRepository.Provider.IsTransactionSupported )
			{
				transaction = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets reads in this transaction see rows that other transactions
				// have changed but not yet committed.
				transaction.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			
			return transaction;
		}
			
		/// <summary>
		/// Shared between test steps and reassigned by most of them, so its value depends on which
		/// step ran last.
		/// </summary>
		private TbBarang mock;
		/// <summary>
		/// Filled by Step_02 and Step_03 from paged queries; Step_03 also appends its fresh mock to
		/// it.
		/// </summary>
		private TList<TbBarang> mockCollection;
		
		public static void Init_Generated()
		{		
			// Prints a 75-character rule of dashes above and below the provider banner.
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbBarang Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		public static void CleanUp_Generated() 
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

        /// <summary>
        /// In NUnit, TestFixtureSetUp runs once before any test in the fixture, so the banner is
        /// printed a single time per run.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
           Init_Generated();
        }

        /// <summary>
        /// Runs once after every test in the fixture has finished.
        /// </summary>
        [TestFixtureTearDown]
        public void Dispose()
        {
           CleanUp_Generated();
        }

 
		/// <summary>
		///	Create a stub instance to use for our tests.  
		///  this instance is not saved, only passed through the repository
		///  methods in a transaction for testing purposes
		/// </summary>
		public static TbBarang CreateMockInstance(TransactionManager tm)
		{
			// Each call builds a new entity with the same fixed property values, so separate steps
			// insert rows with an identical KodeBarang.
			TbBarang entity = CreateMockInstance_Generated(tm);
		    return entity;
		}
		/// <summary>
		///  Make some changes to the entity to run Update tests with
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbBarang mock)
		{
			// Changes the passed entity in place and returns nothing; the caller keeps using the
			// same object.
			UpdateMockInstance_Generated(tm, mock);
		}

		/// <summary>
		/// The two-digit Step_NN names put the steps in sequence; Step_07 and Step_09 read files
		/// that Step_06 and Step_08 write.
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

		private void Step_01_Insert_Generated()
		{
			// No Commit is called here, so the inserted row is not committed by this method.
			using ( TransactionManager transaction = CreateTransaction() )
			{
				mock = CreateMockInstance(transaction);
				
				// Assert
				Assert.IsTrue( DataRepository.TbBarangProvider.Insert(transaction, mock ), "Insert failed");
						
				Console.WriteLine("DataRepository.TbBarangProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				// Starts at -1, so the assert passes only once the query has reported a count of
				// zero or more.
				int count = -1;
				#region Find
				// Passes null, String.Empty, 0 and 10 straight to the provider; the assert checks
				// only that a collection came back with a non-negative count, not its contents.
				mockCollection = DataRepository.TbBarangProvider.Find(transaction, null, String.Empty, 0, 10, out count);
				Assert.IsTrue( count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbBarangProvider.Find():");
				Console.WriteLine(mockCollection);
				#endregion Find

				#region Get Paged
				count = -1;
                // The count is reset first, so this assert judges GetPaged's own count and not the
                // value left over from Find.
                mockCollection = DataRepository.TbBarangProvider.GetPaged(transaction, 0, 10, out count);
				Assert.IsTrue( count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");				
				Console.WriteLine("#get paged count: " + count.ToString());				
				#endregion Get Paged
			}
		}
		
		private void Step_03_DeepLoad_Generated()
		{
			using( TransactionManager transaction = CreateTransaction() )
			{
				int count = -1;
                mock = CreateMockInstance(transaction);
				
				// select a collection of items
                mockCollection = DataRepository.TbBarangProvider.GetPaged(transaction, 0, 10, out count);

				// We wish to provide our own method for deciding whether or not to load a property		
				// This will override any default rules for the DeepLoad.
                DataRepository.TbBarangProvider.DeepLoading += new TbBarangProviderBase.DeepLoadingEventHandler(OnTbBarangDeepLoad);
				
				// With an empty table there is nothing to deep load, and the step passes without
				// calling DeepLoad.
				if( mockCollection.Count > 0 )
				{
                    DataRepository.TbBarangProvider.DeepLoad(transaction, mockCollection[0]);
					Console.WriteLine("TbBarang instance correctly deep loaded at 1 level.");				
					mockCollection.Add(mock);				
                }
			}
		}
		
		/// <summary>
		/// Cancels deep loading once the session holds more than 3 entries: a count of 3 lets
		/// loading go on, a count of 4 sets Cancel.
		/// </summary>
		static void OnTbBarangDeepLoad(object sender, DeepSessionEventArgs e)
		{
		    // We'll be limited to only 3 levels in the DeepSession
		    if (e.DeepSession.Count > 3)
		    {
		        e.Cancel = true;
		    }
		}
		
		private void Step_04_Update_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				mock = CreateMockInstance(transaction );
				// Update the temp row in the db
				Assert.IsTrue(  DataRepository.TbBarangProvider.Insert(transaction, mock), "Insert failed");
				// The values are changed after the insert, so the row is inserted with the created
				// values and Update then writes the changed ones; it does not check that changed
				// values persist.
				UpdateMockInstance(transaction, mock);
				// Update writes the values set by UpdateMockInstance over the row inserted a few
				// lines above in the same transaction.
				Assert.IsTrue(  DataRepository.TbBarangProvider.Update(transaction, mock ), "Update failed.");
				Console.WriteLine("DataRepository.TbBarangProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}

		private void Step_05_Delete_Generated()
		{
			using (TransactionManager transaction = CreateTransaction() )
			{
				mock = CreateMockInstance(transaction );
				// Insert runs first so that a row exists for Delete to remove; only the result of
				// Delete is asserted.
				DataRepository.TbBarangProvider.Insert(transaction, mock);
				Assert.IsTrue(  DataRepository.TbBarangProvider.Delete(transaction, mock ), "Delete failed.");
				Console.WriteLine("DataRepository.TbBarangProvider.Delete(mock):");
				Console.WriteLine(mock);				
			}
		}

		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager transaction = CreateTransaction() )
			{
				mock = CreateMockInstance(transaction);
				// A fixed file name in the system temp folder, which Step_07 opens later in the
				// same test run.
				string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbBarang.xml");
				// The mock is serialized without ever being inserted, so this step does not depend
				// on the database.
				EntityHelper.SerializeXml(mock, tempFile);
				Assert.IsTrue(File.Exists(tempFile), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");				
			}
		}

		private void Step_07_DeserializeEntity_Generated()
		{	
			string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbBarang.xml");
			// Fails when Step_06 has not run first, or when an earlier Step_07 has already deleted
			// the file.
			Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize");
			StreamReader sr;
			using (sr = File.OpenText(tempFile))
			{
					String input = sr.ReadToEnd();
					// Passes only if deserialization throws no exception; the resulting object is
					// not compared with the mock.
					object o = EntityHelper.DeserializeEntityXml<TbBarang>(input);
				sr.Close();  
			}
			// Deleting the file means Step_07 needs a fresh Step_06 run before it can pass again.
			File.Delete(tempFile);
			Console.WriteLine("mock correctly deserialized from a temporary file.");				
		}

		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager transaction = CreateTransaction() )
			{
				// Step_09 reads this file back.
				string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbBarangCollection.xml");
                mock = CreateMockInstance(transaction);
				TList<TbBarang> tmpCollection = new TList<TbBarang>();
				// A fresh collection holds the mock so that the collection's own XML form is
				// written, not the single entity's.
				tmpCollection.Add(mock);
				EntityHelper.SerializeXml(tmpCollection, tempFile);
				Assert.IsTrue(File.Exists(tempFile), "Serialized mock collection not found");
				Console.WriteLine("TList<TbBarang> correctly serialized to a temporary file.");				
			}
		}

		private void Step_09_DeserializeCollection_Generated()
		{
			string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbBarangCollection.xml");
			Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize");
			XmlSerializer reader = new XmlSerializer(typeof(TList<TbBarang>));
			using (FileStream fs = new FileStream(tempFile, FileMode.Open))
			{
				// With DtdProcessing set to Prohibit, a DTD in the file makes the reader throw,
				// and a null XmlResolver leaves external references unresolved.
				TList<TbBarang> results = (TList<TbBarang>) reader.Deserialize(XmlReader.Create(fs, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
				fs.Close();
			}
			// Removes the file, so Step_09 fails again until Step_08 writes a new one.
			File.Delete(tempFile);
			Console.WriteLine("TList<TbBarang> correctly deserialized from a temporary file.");
		}

		private void Step_10_FK_Generated()
		{
			using (TransactionManager transaction = CreateTransaction() )
			{
				TbBarang _TbBarang = CreateMockInstance(transaction);
				bool success =  DataRepository.TbBarangProvider.Insert(transaction, _TbBarang);
				// Only the insert is checked; no related rows are created or read in this step.
				Assert.IsTrue( success, "Could Not Test FK, Insert Failed" );
			}
		}

		private void Step_11_IX_Generated()
		{
			using (TransactionManager transaction = CreateTransaction() )
			{
                TbBarang _TbBarang = CreateMockInstance(transaction);
				bool success =  DataRepository.TbBarangProvider.Insert(transaction, _TbBarang);
				Assert.IsTrue( success, "Could Not Test IX, Insert Failed" );
				// Looks the row up by the KodeBarang just inserted, passing the same transaction
				// so the lookup runs alongside the uncommitted insert; the result is not asserted.
				TbBarang _TestTbBarang =  DataRepository.TbBarangProvider.GetByKodeBarang(transaction, _TbBarang.KodeBarang );
			}
		}

		private void Step_20_TestEntityHelper_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				mock = CreateMockInstance(transaction );
                TbBarang _mockCopy = mock.Copy();
                // The variable first holds Copy() and is then replaced by Clone(), so the assert
                // that follows checks only the Clone result against the original.
                _mockCopy = mock.Clone() as TbBarang;
				Assert.IsTrue(TbBarang.ValueEquals(_mockCopy, mock), "Clone is not working");
			}
		}
	}
}
