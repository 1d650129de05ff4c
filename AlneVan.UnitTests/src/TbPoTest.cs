using System;
using System.IO;
using System.Data;
using NUnit.Framework;
using System.Collections.Generic;
using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;

namespace AlneVan.UnitTests
{	
	/// <summary>
	/// This class is used to test the TbPo entity and the TbPoProvider class.
	/// </summary>
	[TestFixture]
	public class TbPoTest
	{		
		/// <summary>
		/// Shared by all steps, and each step replaces it with a new instance; no step relies on
		/// the value left by an earlier one.
		/// </summary>
		TbPo mock;
		TList<TbPo> mockCollection;
		
		/// <summary>
		/// Creates a new <see cref="TbPoTest"/> instance.
		/// </summary>
		public TbPoTest()
		{
		}

		[TestFixtureSetUp]
		public void Init() { Init_Generated(); }
	
		[TestFixtureTearDown]
		public void Dispose() { CleanUp_Generated(); }
	
		[Test]
		public void Step_01_Insert() { Step_01_Insert_Generated(); }

		[Test]
		public void Step_02_SelectAll() {  Step_02_SelectAll_Generated(); }

		[Test]
		public void Step_03_DeepLoad() { Step_03_DeepLoad_Generated(); }

		[Test]
		public void Step_04_Update() {  Step_04_Update_Generated(); }

		[Test]
		public void Step_05_Delete() { Step_05_Delete_Generated(); }
		
		[Test]
		public void Step_06_SerializeEntity() { Step_06_SerializeEntity_Generated(); }
		
		[Test]
		public void Step_07_DeserializeEntity() { Step_07_DeserializeEntity_Generated(); }
		
        [Test]
        public void Step_08_SerializeCollection() { Step_08_SerializeCollection_Generated(); }
        
        [Test]
        public void Step_09_DeserializeCollection() { Step_09_DeserializeCollection_Generated(); }
        
		[Test]
		public void Step_10_FK() { Step_10_FK_Generated(); }
		
		[Test]
		public void Step_11_IX() { Step_11_IX_Generated(); }
		
		[Test]
		public void Step_20_TestEntityHelper() { Step_20_TestEntityHelper_Generated(); }
			
		#region CreateMockInstance
		/// <summary>
		/// Creates a new mock instance for the class with filled properties, not saved yet.
		/// <seealso cref="TbPo"/>
		/// </summary>
		/// <returns>a new <see cref="TbPo"/> instance </returns>
        public static TbPo CreateMockInstance(TransactionManager tm)
        {
            TbPo item = CreateMockInstance_Generated(tm);
	
			return item;	
		}

		/// <summary>
		/// Updates the properties of an instance with different values than <seealso cref="CreateMockInstance"/>.
		/// </summary>
        public static void UpdateMockInstance(TransactionManager tm, TbPo mock)
        {
           UpdateMockInstance_Generated(tm, mock);
		}
		
		#endregion
		
		/// <summary>
		/// Creates a new transaction for the data source actually used.
		/// Returns null if transaction is not supported.
		/// </summary>
        private static TransactionManager CreateTransaction()
        {
			TransactionManager txmgr = null;
			// Returns null when the provider has no transaction support; a using block accepts
			// null, so every step still runs, just without a transaction.
			if( DataRepository.Provider.IsTransactionSupported )
			{
				txmgr = DataRepository.Provider.CreateTransaction();
				// Every step opens its transaction with ReadUncommitted, so reads inside it can
				// see rows written by other uncommitted work. Commit is never called anywhere in
				// this class.
				txmgr.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			
			return txmgr;
		}

        private static EntityProviderBaseCore<TbPo, TbPoKey>.DeepLoadingEventHandler deepLoadingHandler;
        #region Generated Test

	    public static void Init_Generated()
        {
            Console.WriteLine(new string('-', 75));
            Console.WriteLine("-- Testing the TbPo Entity with the {0} --", DataRepository.Provider.Name);
            Console.WriteLine(new string('-', 75));
        }

        public static void CleanUp_Generated()
        {
            Console.WriteLine("All Tests Completed");
            Console.WriteLine();
        }

	    
        /// <summary>
        /// inserts TbPo instance.
        /// </summary>
        private void Step_01_Insert_Generated()
        {  
			using ( TransactionManager txmgr = CreateTransaction() )
			{          
				// The mock is created and inserted inside the same transaction, and no commit
				// follows.
				mock = CreateMockInstance(txmgr);
            
				Assert.IsTrue(DataRepository.TbPoProvider.Insert(txmgr, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbPoProvider.Insert(mock):");
				Console.WriteLine(mock);
			} // TransactionManager should be disposed here.
		}
        
        /// <summary>
        /// finds all TbPo instances
        /// </summary>
        private void Step_02_SelectAll_Generated()
        {
			using ( TransactionManager txmgr = CreateTransaction() )
			{          
				int counter = -1;
			
				// A null filter and an empty sort string are passed; 0 and 10 request the first
				// page of at most 10 rows. counter is set to -1 beforehand so the assert can tell
				// whether the call assigned it.
				mockCollection = DataRepository.TbPoProvider.Find(txmgr, null, "", 0, 10, out counter);			
				Assert.IsTrue((counter >= 0 && mockCollection != null), "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbPoProvider.Find():");
				Console.WriteLine(mockCollection);
				
            
				counter = -1;
				// counter is reset so this assert checks the value from GetPaged and not the one
				// left by Find.
				mockCollection = DataRepository.TbPoProvider.GetPaged(txmgr, 0, 10, out counter);			
				Assert.IsTrue((counter >= 0 && mockCollection != null), "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + counter.ToString());
			}
		}
        
        /// <summary>
        /// Deep load an entity along its one-level descendants.
        /// </summary>
        private void Step_03_DeepLoad_Generated()
        { 
			using ( TransactionManager txmgr = CreateTransaction() )
			{          
				int count = -1;
				mock = CreateMockInstance(txmgr);
				
				mockCollection = DataRepository.TbPoProvider.GetPaged(txmgr, 0, 10, out count);
				// This adds a new handler to the shared provider on every call and never removes
				// it, so repeated runs stack up handlers.
				DataRepository.TbPoProvider.DeepLoading +=
					delegate(object sender, DeepSessionEventArgs e)
					{
						// Cancels the deep load once the session holds more than 3 entries, which
						// keeps the load from following relations indefinitely.
						if(e.DeepSession.Count > 3) e.Cancel = true;
					};
				
				// An empty page, such as an empty table, skips the deep load entirely rather than
				// failing.
				if(mockCollection.Count > 0)
				{
					DataRepository.TbPoProvider.DeepLoad(txmgr, mockCollection[0]);
					Console.WriteLine("TbPo instance correctly deep loaded at 1 level.");
					mockCollection.Add(mock);  
				}
            }
		}
        
        /// <summary>
        /// Updates Mock instance.
        /// </summary>
        private void Step_04_Update_Generated()
        {
			using ( TransactionManager txmgr = CreateTransaction() )
			{          
				mock = CreateMockInstance(txmgr);
            
				// The row has to exist before it can be updated, so the mock is inserted first and
				// changed afterwards.
				Assert.IsTrue(DataRepository.TbPoProvider.Insert(txmgr, mock), "Insert failed");
				UpdateMockInstance(txmgr, mock);
				Assert.IsTrue(DataRepository.TbPoProvider.Update(txmgr, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbPoProvider.Update(mock):");
				Console.WriteLine(mock);
			} // TransactionManager should be disposed here.
		}
        
        /// <summary>
        /// deletes Mock instance.
        /// </summary>
        private void Step_05_Delete_Generated()
        {
			using ( TransactionManager txmgr = CreateTransaction() )
			{          
				mock = CreateMockInstance(txmgr);
				// The insert result is not checked here; the assert is only on Delete.
				DataRepository.TbPoProvider.Insert(txmgr, mock);
				
				Assert.IsTrue(DataRepository.TbPoProvider.Delete(txmgr, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbPoProvider.Delete(mock):");
				Console.WriteLine(mock);
			} // TransactionManager should be disposed here.
		}
		
		
        /// <summary>
        /// Serializes Mock instance to a temporary file.
        /// </summary>
        private void Step_06_SerializeEntity_Generated()
        {
			using ( TransactionManager txmgr = CreateTransaction() )
			{          
				mock = CreateMockInstance(txmgr);
				// The file name is fixed, so each run overwrites the file left by any earlier run.
				string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbPo.xml");
				EntityHelper.SerializeXml(mock, tempPath);
				
				Assert.IsTrue(File.Exists(tempPath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			} // TransactionManager should be disposed here.
		}
		
        /// <summary>
        /// Deserializes an existing instance from the temporary file; the instance is not actually saved.
        /// </summary>
        /// <remarks> the temporary file written by the entity serialization step should exist. </remarks>
        private void Step_07_DeserializeEntity_Generated()
        {	
			// This step only passes if Step_06 has already written this file. It relies on NUnit
			// running the tests in name order, which the Step_NN prefixes provide.
			string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbPo.xml");
			Assert.IsTrue(File.Exists(tempPath), "Serialized mock file not found to deserialize");
			using (StreamReader sr = File.OpenText(tempPath))
			{
				object obj = EntityHelper.DeserializeEntityXml<TbPo>(sr.ReadToEnd());
				sr.Close();
			}
			// The file is removed after reading, so running this test a second time without
			// Step_06 first fails the File.Exists check.
			File.Delete(tempPath);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
        /// <summary>
        /// Serializes a collection holding the mock instance.
        /// </summary>
        private void Step_08_SerializeCollection_Generated()
        {
			using ( TransactionManager txmgr = CreateTransaction() )
			{          
				string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbPoCollection.xml");
				
				mock = CreateMockInstance(txmgr);
				TList<TbPo> list = new TList<TbPo>();
				list.Add(mock);
				EntityHelper.SerializeXml(list, tempPath);
				
				Assert.IsTrue(File.Exists(tempPath), "Serialized mock collection not found");
				Console.WriteLine("TList<TbPo> correctly serialized to a temporary file.");
			} // TransactionManager should be disposed here.
		}

        /// <summary>
        /// Deserializes the serialized collection.
        /// </summary>
        private void Step_09_DeserializeCollection_Generated()
        {	
			// This reads the file written by Step_08 and has the same ordering dependency on the
			// step names as Step_07.
			string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbPoCollection.xml");
			Assert.IsTrue(File.Exists(tempPath), "Serialized mock file not found to deserialize");
			System.Xml.Serialization.XmlSerializer xser = new System.Xml.Serialization.XmlSerializer( typeof(TList<TbPo>) );
			using (System.IO.FileStream fs = new System.IO.FileStream(tempPath, System.IO.FileMode.Open))
			{
				TList<TbPo> list = (TList<TbPo>)xser.Deserialize(fs);
				fs.Close();
			}
			// Removing the file here means Step_08 must run again before this step can pass.
			File.Delete(tempPath);
			Console.WriteLine("TList<TbPo> correctly deserialized from a temporary file.");
		}
		
        /// <summary>
        /// Foreign Key Testing
        /// </summary> 
		private void Step_10_FK_Generated()
        {
            using (TransactionManager txmgr = CreateTransaction())
            {
				TbPo entity = CreateMockInstance(txmgr);
				// Only the insert is asserted in this test.
				bool success = DataRepository.TbPoProvider.Insert(txmgr, entity);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
            }
		}
		
        /// <summary>
        /// Index Testing
        /// </summary> 
		private void Step_11_IX_Generated()
        {
            using (TransactionManager txmgr = CreateTransaction())
            {
                TbPo entity = CreateMockInstance(txmgr);
				bool success = DataRepository.TbPoProvider.Insert(txmgr, entity);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				TbPo check;
				// This looks the row up again by its key, IdTrx, inside the same transaction that
				// inserted it.
				check = DataRepository.TbPoProvider.GetByIdTrx(txmgr, entity.IdTrx);;
            }
		}
		
        /// <summary>
        /// Tests TbPo static Helper methods
        /// </summary> 
        private void Step_20_TestEntityHelper_Generated()
        {	
			using ( TransactionManager txmgr = CreateTransaction() )
			{          
				mock = CreateMockInstance(txmgr);
				// Test Copy Method
				TbPo copyObj = mock.Copy();
				// Test Clone Method
				copyObj = (TbPo)mock.Clone();
				// Test Equals
				Assert.IsTrue(TbPo.ValueEquals(copyObj, mock), "Clone is not working");
			}
		}
		#region CreateMockInstance (Generated)
		/// <summary>
		/// Creates a new mock instance for the class with filled properties, not saved yet.
		/// <seealso cref="TbPo"/>
		/// </summary>
		/// <returns>a new <see cref="TbPo"/> instance </returns>
        public static TbPo CreateMockInstance_Generated(TransactionManager tm)
        {
        	// create instance
			TbPo item = new TbPo();
	
			// initialize properties
            item.IdTrx = "HWOSBORNZDZFDZUAZXIQATBL35";
            item.Tgltrx = new System.DateTime(2022,4,22,17,4,1,502);
            item.IdSupplier = "HWOSBORNZDZFDZUAZXIQATBL";
            item.Jenis = "HWOSBORNZDZFDZUAZXIQATBL";
            item.TglJatuhTempo = new System.DateTime(2022,4,22,17,4,1,502);
            item.Diskon = 115m;
            item.Grandtotal = 115m;
            item.Username = "HWOSBORNZDZFDZUAZXIQATBL";
            item.Nip = "HWOSBORNZDZFDZUAZXIQATBL";
            

            // Adding the item to a list and removing it again leaves the list empty and returns
            // the item with its properties unchanged.
            TList<TbPo> tmpList = new TList<TbPo>();
            tmpList.Add(item);
            tmpList.Remove(item);

			return item;
		}

		/// <summary>
		/// Updates the properties of an instance with different values than <seealso cref="CreateMockInstance"/>.
		/// </summary>
        public static void UpdateMockInstance_Generated(TransactionManager tm, TbPo mock)
        {
            // New Properties
            mock.IdTrx = "HWOSBORNZDZFDZUAZXIQATBLc22";
            // Each updated value differs from the one set at creation, so the updated row has its
            // own IdTrx key.
            mock.Tgltrx = new System.DateTime(2022,4,22,17,4,1,503);
            mock.IdSupplier = "HWOSBORNZDZFDZUAZXIQATBL2";
            mock.Jenis = "HWOSBORNZDZFDZUAZXIQATBL2";
            mock.TglJatuhTempo = new System.DateTime(2022,4,22,17,4,1,503);
            // Diskon and Grandtotal are left at 115 here, the same as at creation, so the update
            // does not change them.
            mock.Diskon = 115m;
            mock.Grandtotal = 115m;
            mock.Username = "HWOSBORNZDZFDZUAZXIQATBL2";
            mock.Nip = "HWOSBORNZDZFDZUAZXIQATBL2";
        }
		#endregion
		#endregion
	}
}
