#region using directives

using System;
using System.IO;
using System.Configuration.Provider;
using System.Data;
using System.Security.Permissions;
using System.Xml.Serialization;
using AlneVan.Data;
using AlneVan.Data.Bases;
using NUnit.Framework;

using AlneVan.Entities;

#endregion

namespace AlneVan.UnitTests
{	
	/// <summary>
	///This is a test class for TbakJurnalPenyesuaianTest and is intended
	///to contain all TbakJurnalPenyesuaianTest Unit Tests
	///</summary>
	[TestFixture]
	public class TbakJurnalPenyesuaianTest
	{
		#region Declarations
		TbakJurnalPenyesuaian mock;
		TList<TbakJurnalPenyesuaian> mockCollection;
		#endregion

		#region Constructors

		/// <summary>
		/// Constructor
		///</summary>
		public TbakJurnalPenyesuaianTest()
		{
		}
		#endregion		
		
		#region Testing Boilerplate Code
		
		/// <summary>
		/// Called before any other tests in this class are run
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		
		/// <summary>
		/// called after all other tests in this class have run
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
#if DEBUG
			CleanUp_Generated();
#else
			throw new ApplicationException("Make Sure You Compile the Tests in DEBUG Mode, or you just deleted all the rows from your developement Database");
#endif
		}

		/// <summary>
		/// a simple Test to ensure the database is properly connected
		///</summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		/// <summary>
		/// A Simple select all Test
		///</summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		
		/// <summary>
		/// A Simple Deep Load Test
		///</summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// A Simple Update Test
		///</summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		/// <summary>
		/// A Simple Delete Test
		///</summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		/// <summary>
		/// A Simple Serialize Entity Test
		///</summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		
		/// <summary>
		/// A Simple Deserialize Entity Test
		///</summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		
		/// <summary>
		/// A Simple Serialize TList Test
		///</summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		
		/// <summary>
		/// A Simple Deserialize TList Test
		///</summary>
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

		/// <summary>
		/// Run some simple Tests on the EntityHelper class if present
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		/// <summary>
		/// Run one of your custom queries 
		/// </summary>
		[Test]
		public void Step_30_TestFindByQuery()
		{
		}
		#endregion
		#region Data Mocking Methods

		/// <summary>
		/// Returns a populated Mock Instance of TbakJurnalPenyesuaian
		/// </summary>
		public static TbakJurnalPenyesuaian CreateMockInstance(TransactionManager tm)
		{
			TbakJurnalPenyesuaian entity = CreateMockInstance_Generated(tm);
			SetSpecialTestData(entity);
			
			return entity;
		}
		
		public static void UpdateMockInstance(TransactionManager tm, TbakJurnalPenyesuaian mock)
		{
			UpdateMockInstance_Generated(tm, mock);
			SetSpecialTestData(mock);
		}

		/// <summary>
		/// Assigns test data that is more specific than arbitrary.
		/// </summary>
		private static void SetSpecialTestData(TbakJurnalPenyesuaian mock)
		{
		}

		static TransactionManager CreateTransaction()
		{
			TransactionManager txn = null; 
			if (DataRepository.Provider.IsTransactionSupported)
			{
				txn = DataRepository.Provider.CreateTransaction();
				txn.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return txn;
		}
		#endregion
		#region Boilerplate Functions
		public static void Init_Generated()
		{
			System.Console.WriteLine(new string('-', 75));
			System.Console.WriteLine("-- Testing the TbakJurnalPenyesuaian Entity with the {0} --", DataRepository.Provider.Name);
			System.Console.WriteLine(new string('-', 75));
		}

		public static void CleanUp_Generated()
		{
			System.Console.WriteLine("All Tests Completed");
			System.Console.WriteLine();
		}

		#endregion
		#region Unit Test Functions
		/// <summary>
		/// Entity Inserts to member data store.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager txn = CreateTransaction())
			{
				this.mock = CreateMockInstance(txn);
				Assert.IsTrue(DataRepository.TbakJurnalPenyesuaianProvider.Insert(txn, this.mock), "Insert failed");
			
				System.Console.WriteLine("DataRepository.TbakJurnalPenyesuaianProvider.Insert(mock):");
				System.Console.WriteLine(mock);
			}
		}
		/// <summary>
		/// Gets All records and tests the Find() methods family.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager txn = CreateTransaction())
			{
			int count = -1;
			
			this.mockCollection  = DataRepository.TbakJurnalPenyesuaianProvider.Find(txn, null, string.Empty, 0, 10, out count);
			Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
			
			System.Console.WriteLine("DataRepository.TbakJurnalPenyesuaianProvider.Find():");
			System.Console.WriteLine(this.mockCollection);
			
			count = -1;
			this.mockCollection  = DataRepository.TbakJurnalPenyesuaianProvider.GetPaged(txn, 0, 10, out count);
			Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
			
			System.Console.WriteLine("#get paged count: " + count);
			}
		}
		
		/// <summary>
		/// Simple Deep Load Test
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager txn = CreateTransaction())
			{
			int count = -1;
			this.mock = CreateMockInstance(txn);
			this.mockCollection  = DataRepository.TbakJurnalPenyesuaianProvider.GetPaged(txn, 0, 10, out count);

			DataRepository.TbakJurnalPenyesuaianProvider.DeepLoading += new EntityProviderBaseCore<TbakJurnalPenyesuaian, TbakJurnalPenyesuaianKey>.DeepLoadingEventHandler(delegate(object sender, DeepSessionEventArgs e)
				{
					if (e.DeepSession.Count > 3)
						e.Cancel = true;
				});
				
			if (this.mockCollection.Count > 0)
			{
				DataRepository.TbakJurnalPenyesuaianProvider.DeepLoad(txn, this.mockCollection[0]);
				System.Console.WriteLine("TbakJurnalPenyesuaian instance correctly deep loaded at 1 level.");
			
				this.mockCollection.Add(mock); 
			}
			}
		}

		/// <summary>
		/// Entity updating to member data store.
		///</summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager txn = CreateTransaction())
			{
				this.mock = CreateMockInstance(txn);
				Assert.IsTrue(DataRepository.TbakJurnalPenyesuaianProvider.Insert(txn, this.mock), "Insert failed");
				UpdateMockInstance(txn, this.mock);
				Assert.IsTrue(DataRepository.TbakJurnalPenyesuaianProvider.Update(txn, this.mock), "Update failed.");
			
				System.Console.WriteLine("DataRepository.TbakJurnalPenyesuaianProvider.Update(mock):");
				System.Console.WriteLine(this.mock);
			}
		}	
		
		/// <summary>
		/// Simple Deletes added Entity record from member data store.
		///</summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager txn = CreateTransaction())
			{
				this.mock = CreateMockInstance(txn);
				DataRepository.TbakJurnalPenyesuaianProvider.Insert(txn, this.mock);
				Assert.IsTrue(DataRepository.TbakJurnalPenyesuaianProvider.Delete(txn, this.mock), "Delete failed.");
			
				System.Console.WriteLine("DataRepository.TbakJurnalPenyesuaianProvider.Delete(mock):");
				System.Console.WriteLine(this.mock);
			}
		}
		
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager txn = CreateTransaction())
			{
				this.mock = CreateMockInstance(txn);
				string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbakJurnalPenyesuaian.xml");
				
				EntityHelper.SerializeXml(mock, tempFile);
				
				Assert.IsTrue(File.Exists(tempFile), "Serialized mock not found");
			
				System.Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		private void Step_07_DeserializeEntity_Generated()
		{
			string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbakJurnalPenyesuaian.xml");
			
			Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize");

			using (StreamReader reader = File.OpenText(tempFile))
			{
				object obj = EntityHelper.DeserializeEntityXml<TbakJurnalPenyesuaian>(reader.ReadToEnd());
				reader.Close();
			}
			
			// Cleanup
			File.Delete(tempFile);
			
			System.Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager txn = CreateTransaction())
			{
				string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbakJurnalPenyesuaianCollection.xml");
				this.mock = CreateMockInstance(txn);
				TList<TbakJurnalPenyesuaian> mockCollection = new TList<TbakJurnalPenyesuaian>();
				mockCollection.Add(mock);
				
				EntityHelper.SerializeXml<TbakJurnalPenyesuaian>(mockCollection, tempFile);
				
				Assert.IsTrue(File.Exists(tempFile), "Serialized mock collection not found");
			
				System.Console.WriteLine("TList<TbakJurnalPenyesuaian> correctly serialized to a temporary file.");
			}
		}

		private void Step_09_DeserializeCollection_Generated()
		{
			string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbakJurnalPenyesuaianCollection.xml");
			
			Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize");
			
			XmlSerializer s = new XmlSerializer(typeof(TList<TbakJurnalPenyesuaian>));
						
			TList<TbakJurnalPenyesuaian> mockCollection;
			using (FileStream fs = new FileStream(tempFile, FileMode.Open))
			{
				mockCollection = (TList<TbakJurnalPenyesuaian>) s.Deserialize(fs);
				fs.Close();
			}
			
			// Cleanup
			File.Delete(tempFile);
			
			System.Console.WriteLine("TList<TbakJurnalPenyesuaian> correctly deserialized from a temporary file.");
		}

		/// <summary>
		// You can test for an Entity's Foreign Key references using this method
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager txn = CreateTransaction())
			{
				TbakJurnalPenyesuaian entity = CreateMockInstance(txn);
				bool inserted = DataRepository.TbakJurnalPenyesuaianProvider.Insert(txn, entity);
				Assert.IsTrue(inserted, "Could Not Test FK, Insert Failed");
			}
		}

		/// <summary>
		// You can test for an Entity's Index using this method
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager txn = CreateTransaction())
			{
				TbakJurnalPenyesuaian entity = CreateMockInstance(txn);
				bool inserted = DataRepository.TbakJurnalPenyesuaianProvider.Insert(txn, entity);
				Assert.IsTrue(inserted, "Could Not Test IX, Insert Failed");

				TbakJurnalPenyesuaian tmpEntity = DataRepository.TbakJurnalPenyesuaianProvider.GetByIdJurnal(txn, entity.IdJurnal);
			}
		}
		
		/// <summary>
		/// Simple check of the entity's EntityHelper class
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager txn = CreateTransaction())
			{
				mock = CreateMockInstance(txn);

				TbakJurnalPenyesuaian entityCopy = mock.Copy();
				entityCopy = mock.Clone() as TbakJurnalPenyesuaian;
				Assert.IsTrue(TbakJurnalPenyesuaian.ValueEquals(entityCopy, mock), "Clone is not working");
			}
		}
		
		#endregion

		#region "Column Mock Methods"
		/// <summary>
		/// Returns a populated Mock Instance of TbakJurnalPenyesuaian
		/// </summary>
		public static TbakJurnalPenyesuaian CreateMockInstance_Generated(TransactionManager tm)
		{
			TbakJurnalPenyesuaian mock = new TbakJurnalPenyesuaian();
			mock.IdJurnal = "HWOSBORNZDZFDZUAZXIQATBL1d"; 
			mock.Tanggal = new DateTime(2022, 4, 22, 17, 4, 26, 780); 
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL"; 
			mock.Debet = 138m; 
			mock.Kredit = 138m; 
			mock.Keterangan = "NFMBFYMRI[RHX[UM[XBJIHZJWHONVZZDEDYETXPJSECIH[OKHQVQTUBGHCEYKZWKBODUBRTDIRQDFRCWUEHFDJKLCSXRTR[UISHUXTJQXTICDXBQBIEGSRGSESSJ"; 

			TList<TbakJurnalPenyesuaian> _TbakJurnalPenyesuaianCollection = new TList<TbakJurnalPenyesuaian>();
			_TbakJurnalPenyesuaianCollection.Add(mock);
			_TbakJurnalPenyesuaianCollection.Remove(mock);
			return mock;
		}
		
		/// <summary>
		/// Updates a populated Mock Instance of TbakJurnalPenyesuaian
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbakJurnalPenyesuaian mock)
		{
			mock.IdJurnal = "HWOSBORNZDZFDZUAZXIQATBLfe2";
			mock.Tanggal = new DateTime(2022, 4, 22, 17, 4, 26, 781);
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Debet = 138m;
			mock.Kredit = 138m;
			mock.Keterangan = "NFMBFYMRI[RHX[UM[XBJIHZJWHONVZZDEDYETXPJSECIH[OKHQVQTUBGHCEYKZWKBODUBRTDIRQDFRCWUEHFDJKLCSXRTR[UISHUXTJQXTICDXBQBIEGSRGSESSJ2";
		}
		#endregion
	}
}
