#region using directives

using System;
using System.IO;
using System.Data;
using System.Xml.Serialization;
using com = System.ComponentModel;
using System.Collections.Generic;
using Entity = AlneVan.Entities.TbakNeracaLajur;
using EntityKey = AlneVan.Entities.TbakNeracaLajurKey;
using EntityCollection = AlneVan.Entities.TList<AlneVan.Entities.TbakNeracaLajur>;

using AlneVan;
using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;

using NUnit.Framework;

#endregion

namespace AlneVan.UnitTests
{		
	///<summary>
	/// The test class for the TbakNeracaLajur entity and TbakNeracaLajurProvider class.
	///</summary>	
	[TestFixture]
	public class TbakNeracaLajurTest
	{

		#region SetUp & CleanUp
		///<summary>
		/// Setup for the tests in this fixture
		///</summary>
		[TestFixtureSetUp]
        public void Init()
		{
			Init_Generated();
		}

		///<summary>
		/// CleanUp after the tests in this fixture
		///</summary>
		[TestFixtureTearDown]
        public void Dispose()
		{
			CleanUp_Generated();
		}		
		#endregion SetUp & CleanUp

		#region Tests
		
		/// <summary>
		/// Test Entity Insert Method.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		/// <summary>
		/// Test Provider SelectAll Method.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// Test Provider Deep Load Method.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// Test Entity Update Method.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		/// Test Entity Delete Method.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		/// <summary>
		/// Test Entity Serialization.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// Test Entity Deserialization.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		/// Test Entity Collection Serialization.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// Test Entity Collection Deserialization.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		/// Test Provider GetBy_ForeignKey Methods.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		/// Test Provider GetBy_Index Methods.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		
		/// <summary>
		/// Test EntityHelper methods.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		
		/// <summary>
		/// Test Provider Query related.
		/// </summary>
		[Test]
		public void Step_30_TestFindByQuery()
		{
		}
		
		#endregion Tests

		
		#region Helper data members
		///<summary>
		/// The entity instance used in unit tests.
		///</summary>
		TbakNeracaLajur mock = null;
		
		///<summary>
		/// The entity collection instance used in unit tests.
		///</summary>	
		TList<Entity> mockCollection = null;
		
		#endregion
		
		#region Public Shared Methods

		/// <summary>
		/// Creates an instance of the Entity class and sets a value fo each property.
		/// </summary>
		/// <returns>The instance of the Entity class.</returns>
		/// <remarks>
		/// Some values may not be set inside this method, as they may have been set with specific test data.
		/// </remarks>
		public static TbakNeracaLajur CreateMockInstance(TransactionManager tm)
		{
			TbakNeracaLajur mock = CreateMockInstance_Generated(tm);
			
			// You may override any properties that you want to set to a specific value here.
			SetSpecialTestData(mock);
			
			return mock;
		}

		/// <summary>
		/// Updates the properties of an instance of the Entity class.
		/// </summary>
		/// <param name="mock">The instance of the Entity class to modify.</param>
		/// <remarks>
		/// Some values may not be changed inside this method.
		/// </remarks>
		public static void UpdateMockInstance(TransactionManager tm, TbakNeracaLajur mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		
			// You may override any properties that you want to set to a specific value here.
			SetSpecialTestData(mock);
		}
		#endregion
			
		#region Helper methods
		/// <summary>
		/// Sets the special test data for properties that shouldn't be randomly assigned.
		/// </summary>
		private static void SetSpecialTestData(TbakNeracaLajur mock)
		{
		}
		
		/// <summary>
		/// Initialize a transaction.
		/// </summary>
		/// <remarks>
		/// Not all providers support transaction, a try is made asserted is no exception is raised.
		/// </remarks>
		/// <returns>TransactionManager</returns>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager transaction = null;
			
			// If transaction are supported
			if (DataRepository.Provider.IsTransactionSupported)
			{
				// Create a new transaction
				transaction = DataRepository.Provider.CreateTransaction();
				
				// Begin a transaction
				transaction.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			
			return transaction;
		}
		#endregion	

		#region Generated Methods
		#region Init_Generated
		///<summary>
		/// Setup for the tests in this fixture
		///</summary>
        public static void Init_Generated()
		{
			Console.WriteLine(new string('-',75));
			Console.WriteLine("-- Testing the TbakNeracaLajur Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-',75));
		}
		#endregion Init_Generated

		#region CleanUp_Generated
		///<summary>
		/// CleanUp after the tests in this fixture
		///</summary>
        public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion CleanUp_Generated
		
		#region CreateMockInstance_Generated
		/// <summary>
		/// Creates an instance of the Entity class and sets a value fo each property.
		/// </summary>
		/// <returns>The instance of the Entity class.</returns>
		/// <remarks>
		/// Some values may not be set inside this method, as they may have been set with specific test data.
		/// </remarks>
		public static TbakNeracaLajur CreateMockInstance_Generated(TransactionManager tm)
		{
			TbakNeracaLajur mock = new TbakNeracaLajur();
            mock.Tahun = "HWOSBORNZDZFDZUAZXIQATBL0e"; 
            mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL34"; 
            mock.TbDebet = 75; 
            mock.TbKredit = 75; 
            mock.AdDebet = 75; 
            mock.AdKredit = 75; 
            mock.BtbDebet = 75; 
            mock.BtbKredit = 75; 
            mock.InDebet = 75; 
            mock.InKredit = 75; 
            mock.BDebet = 75; 
            mock.BKredit = 75; 
			
			TList<TbakNeracaLajur> source = new TList<TbakNeracaLajur>();
			source.Add(mock);
			source.Remove(mock); 						
			
			return mock;
		}
		#endregion CreateMockInstance_Generated
		
		#region UpdateMockInstance_Generated
		/// <summary>
		/// Updates the properties of an instance of the Entity class.
		/// </summary>
		/// <param name="mock">The instance of the Entity class to modify.</param>
		/// <remarks>
		/// Some values may not be changed inside this method.
		/// </remarks>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbakNeracaLajur mock)
		{
            mock.Tahun = "HWOSBORNZDZFDZUAZXIQATBLc42"; 
            mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL582"; 
            mock.TbDebet = 75; 
            mock.TbKredit = 75; 
            mock.AdDebet = 75; 
            mock.AdKredit = 75; 
            mock.BtbDebet = 75; 
            mock.BtbKredit = 75; 
            mock.InDebet = 75; 
            mock.InKredit = 75; 
            mock.BDebet = 75; 
            mock.BKredit = 75; 
		}
		#endregion UpdateMockInstance_Generated

		#region Step_01_Insert_Generated
		/// <summary>
		/// Test Entity Insert Method.
		/// </summary>
        private void Step_01_Insert_Generated()
		{
			using ( TransactionManager transactionManager = CreateTransaction() )
			{	
				// Create an instance that will be inserted
				mock = CreateMockInstance(transactionManager);
	
				// Insert instance
				Assert.IsTrue( DataRepository.TbakNeracaLajurProvider.Insert(transactionManager, mock), "Insert failed");

				// Display data 
				Console.WriteLine("DataRepository.TbakNeracaLajurProvider.Insert(mock):");
#if (DEBUG)
				Console.WriteLine(mock);
#endif
			}
		}
		#endregion Step_01_Insert_Generated

		#region Step_02_SelectAll_Generated
		/// <summary>
		/// Test Provider SelectAll Method.
		/// </summary>
        private void Step_02_SelectAll_Generated()
		{
			using ( TransactionManager transactionManager = CreateTransaction() )
			{	
				int totalCount = -1;
				mockCollection = DataRepository.TbakNeracaLajurProvider.Find(transactionManager, null, string.Empty, 0, 10, out totalCount);
				Assert.IsTrue( totalCount >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbakNeracaLajurProvider.Find():");
				Console.WriteLine(mockCollection);

				totalCount = -1;
				mockCollection = DataRepository.TbakNeracaLajurProvider.GetPaged(transactionManager, 0, 10, out totalCount);
				Assert.IsTrue( totalCount >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + totalCount);

			}
		}
		#endregion Step_02_SelectAll_Generated		

		#region Step_03_DeepLoad_Generated
		/// <summary>
		/// Test Provider Deep Load Method.
		/// </summary>
        private void Step_03_DeepLoad_Generated()
		{
			using ( TransactionManager transactionManager = CreateTransaction() )
			{	
				int totalCount = -1;
				mock = CreateMockInstance(transactionManager);
				mockCollection = DataRepository.TbakNeracaLajurProvider.GetPaged(transactionManager, 0, 10, out totalCount);
				
				// Add event handlers
				DataRepository.TbakNeracaLajurProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e) {
					if (e.DeepSession.Count > 3)
					{
						e.Cancel = true;
					}
				};
				
				// Deep Loads	
				if (mockCollection.Count > 0)
				{
				    DataRepository.TbakNeracaLajurProvider.DeepLoad(transactionManager, mockCollection[0]);
				    Console.WriteLine("TbakNeracaLajur instance correctly deep loaded at 1 level.");
				    
				    // For Performance Improvement, on each deep load we will
				    // add the mock instance to the collection after each deep load.
				    mockCollection.Add( mock );	
				}		
			}
		}
		#endregion Step_03_DeepLoad_Generated
					
		#region Step_04_Update_Generated
		/// <summary>
		/// Test Entity Update Method.
		/// </summary>
        private void Step_04_Update_Generated()
		{
			using ( TransactionManager transactionManager = CreateTransaction() )
			{	
				// Create an instance that will be updated
				mock = CreateMockInstance(transactionManager);
		
				// Insert it in the database first
				Assert.IsTrue(DataRepository.TbakNeracaLajurProvider.Insert(transactionManager, mock), "Insert failed");

				// Make sure we are updating something
				UpdateMockInstance(transactionManager, mock);
				Assert.IsTrue(DataRepository.TbakNeracaLajurProvider.Update(transactionManager, mock), "Update failed.");
				
				// Display data 
				Console.WriteLine("DataRepository.TbakNeracaLajurProvider.Update(mock):");
#if (DEBUG)
				Console.WriteLine(mock);
#endif
			}
		}
		#endregion Step_04_Update_Generated

		#region Step_05_Delete_Generated
		/// <summary>
		/// Test Entity Delete Method.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using ( TransactionManager transactionManager = CreateTransaction() )
			{	
				// Create an instance that will be Deleteed
				mock = CreateMockInstance(transactionManager);
		
				// Insert it in the database first
				DataRepository.TbakNeracaLajurProvider.Insert(transactionManager, mock);
				Assert.IsTrue(DataRepository.TbakNeracaLajurProvider.Delete(transactionManager, mock), "Delete failed.");
				
				// Display data 
				Console.WriteLine("DataRepository.TbakNeracaLajurProvider.Delete(mock):");
#if (DEBUG)
				Console.WriteLine(mock);
#endif
			}
		}
		#endregion Step_05_Delete_Generated

		#region Step_06_SerializeEntity_Generated
		/// <summary>
		/// Test Entity Serialization.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using ( TransactionManager transactionManager = CreateTransaction() )
			{
				// Create an instance that will be serialized
				mock = CreateMockInstance(transactionManager);
				
				//Serialize the mock to a temporary file.
				string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbakNeracaLajur.xml");
				EntityHelper.SerializeXml(mock, tempFile);
				Assert.IsTrue(File.Exists(tempFile), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		#endregion Step_06_SerializeEntity_Generated

		#region Step_07_DeserializeEntity_Generated
		/// <summary>
		/// Test Entity Deserialization.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbakNeracaLajur.xml");
			Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize");

			using ( StreamReader reader = File.OpenText(tempFile) )
			{
				object o = EntityHelper.DeserializeEntityXml< TbakNeracaLajur >(reader.ReadToEnd());
				reader.Close();
			}
			
			File.Delete(tempFile);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		#endregion Step_07_DeserializeEntity_Generated
		
		#region Step_08_SerializeCollection_Generated
		/// <summary>
		/// Test Entity Collection Serialization.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using ( TransactionManager transactionManager = CreateTransaction() )
			{
				//Serialize a collection
				string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbakNeracaLajurCollection.xml");
				mock = CreateMockInstance(transactionManager);
				TList< TbakNeracaLajur > mockCollection = new TList< TbakNeracaLajur > ();
				mockCollection.Add(mock);			
				EntityHelper.SerializeXml< TbakNeracaLajur >(mockCollection, tempFile);
				Assert.IsTrue(File.Exists(tempFile), "Serialized mock collection not found");
				Console.WriteLine("TList<TbakNeracaLajur> correctly serialized to a temporary file.");
			}
		}
		#endregion Step_08_SerializeCollection_Generated

		#region Step_09_DeserializeCollection_Generated
		/// <summary>
		/// Test Entity Collection Deserialization.
		/// </summary>
        private void Step_09_DeserializeCollection_Generated()
		{
			//Deserialize a collection
			string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbakNeracaLajurCollection.xml");
			Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize");

			XmlSerializer xmlSerializer = new XmlSerializer(typeof(TList<TbakNeracaLajur>));
			
			using ( FileStream fileStream = new FileStream(tempFile, FileMode.Open) )
			{
				TList< TbakNeracaLajur > deserialized = (TList< TbakNeracaLajur >)xmlSerializer.Deserialize(fileStream);
				fileStream.Close();
			}

			File.Delete(tempFile);	
			Console.WriteLine("TList<TbakNeracaLajur> correctly deserialized from a temporary file.");
		}
		#endregion Step_09_DeserializeCollection_Generated			
		
		#region Step_10_FK_Generated
		/// <summary>
		/// Test Provider GetBy_ForeignKey Methods.
		/// </summary>
        private void Step_10_FK_Generated()
		{
			using ( TransactionManager transactionManager = CreateTransaction() )
			{	
				TbakNeracaLajur mock = CreateMockInstance(transactionManager);

				bool result = DataRepository.TbakNeracaLajurProvider.Insert(transactionManager, mock);
				Assert.IsTrue(result, "Could Not Test FK, Insert Failed");
				    
			}
		}
		#endregion Step_10_FK_Generated				

		#region Step_11_IX_Generated
		/// <summary>
		/// Test Provider GetBy_Index Methods.
		/// </summary>
        private void Step_11_IX_Generated()
		{
			using ( TransactionManager transactionManager = CreateTransaction() )
			{	
				TbakNeracaLajur mock = CreateMockInstance(transactionManager);
				
				bool result = DataRepository.TbakNeracaLajurProvider.Insert(transactionManager, mock);
				Assert.IsTrue(result, "Could Not Test IX, Insert Failed");
				
				TbakNeracaLajur entity = DataRepository.TbakNeracaLajurProvider.GetByTahunNoAkun(transactionManager, mock.Tahun, mock.NoAkun);
		
			}
		}
		#endregion Step_11_IX_Generated
				
		#region Step_20_TestEntityHelper_Generated
		/// <summary>
		/// Test EntityHelper methods.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using ( TransactionManager transactionManager = CreateTransaction() )
			{
				mock = CreateMockInstance(transactionManager);
				TbakNeracaLajur copy = mock.Copy();
				copy = (TbakNeracaLajur)mock.Clone();
				Assert.IsTrue( TbakNeracaLajurBase.ValueEquals(copy, mock), "Clone is not working");
			}
		}
		#endregion Step_20_TestEntityHelper_Generated
		
		#endregion Generated Methods
	}
}
