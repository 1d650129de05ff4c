using System;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using NUnit.Framework;
using System.Configuration.Provider;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;

namespace AlneVan.UnitTests
{
	/// <summary>
	/// This class contains all methods to test the TbKas entity. 
	/// </summary>
	[TestFixture]
	public class TbKasTest
	{
		#region "Properties"
		
		/// <summary>
		/// The Mock Test item
		/// </summary>
		private TbKas mock;
		
		/// <summary>
		/// The Mock Test Collection
		/// </summary>
		private TList<TbKas> mockCollection;
		
		#endregion
		
		#region "Constructors"
		
		/// <summary>
		/// Standard Constructor
		/// </summary>
		public TbKasTest()
		{
		}
		
		#endregion

		#region "Initialization And Disposal Methods"
		/// <summary>
		/// Init unit tests
		/// </summary>
		[TestFixtureSetUp()]
		public void Init()
		{
			Init_Generated();
		}
		
		/// <summary>
		/// Clean Up Unit tests
		/// </summary>
		[TestFixtureTearDown()]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		
		#endregion

		#region "Test Methods"
		
		/// <summary>
		/// Test insert method
		/// </summary>
		[Test()]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		
		/// <summary>
		/// Test select method
		/// </summary>
		[Test()]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// Test deepload method
		/// </summary>
		[Test()]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		
		/// <summary>
		/// Test update method
		/// </summary>
		[Test()]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		/// <summary>
		/// Test delete method
		/// </summary>
		[Test()]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		/// <summary>
		/// Test Serialize entity method
		/// </summary>
		[Test()]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// Test Deserialize entity method
		/// </summary>
		[Test()]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		/// Test Serialize collection method
		/// </summary>
		[Test()]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// Test Deserialize collection method
		/// </summary>
		[Test()]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		
		/// <summary>
		/// Test FK insert
		/// </summary>
		[Test()]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		
		/// <summary>
		/// Test IX equality
		/// </summary>
		[Test()]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		
		/// <summary>
		/// Test the entity helper methods (equals, copy, clone, etc.)
		/// </summary>
		[Test()]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		
		#endregion

		#region "Helper methods"
		/// <summary>
		/// Create an Entity instance with some dummy data
		/// </summary>
		/// <param name="tm">The Transaction Manager</param>
		public static TbKas CreateMockInstance(TransactionManager tm)
		{
			TbKas entity = CreateMockInstance_Generated(tm);

			return entity;
		}

		/// <summary>
		/// Update an Instance with some new Values
		/// </summary>
		/// <param name="tm">The Transaction Manager</param>
		/// <param name="mock">The mock</param>
		public static void UpdateMockInstance(TransactionManager tm, TbKas mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		
		/// <summary>
		/// Create a ready to use Transaction for the generated tests
		/// If Transactions are supported.
		/// </summary>
		/// <returns></returns>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
						
			// When the provider reports no transaction support this returns null, and every
			// caller's using block then holds null, which using accepts; the tests run straight
			// against the store with nothing rolled back.
			if (	DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets reads inside the transaction see rows written earlier in
				// the same run that are not yet committed.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}

			return tm;
		}
		
		#endregion
		
		#region "Generated Methods"
		
		/// <summary>
		/// Init unit tests
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbKas Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		
		/// <summary>
		/// Clean Up Unit tests
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		/// <summary>
		/// Test insert method
		/// </summary>
		void Step_01_Insert_Generated()
		{
			// The transaction is disposed without a commit, so with a transactional provider the
			// inserted row is expected to be rolled back and the test leaves no data behind.
			using(TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue( DataRepository.TbKasProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbKasProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// Test select method
		/// </summary>
		void Step_02_SelectAll_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				int count =  -1;
				
				// Paging is zero-based with a page size of 10, so this asks for at most the first
				// ten rows; count receives the total number of matching rows, not the page length.
				mockCollection = DataRepository.TbKasProvider.Find(tm, null, string.Empty, 0, 10, out count);
				
				// Starting count at -1 means the check fails if the provider never assigns it.
				Assert.IsTrue( count >=0 && mockCollection != null, "Query Failed to issue Find Command.");
				
				Console.WriteLine("DataRepository.TbKasProvider.Find():");
				Console.WriteLine(mockCollection);
				
				// Reset so the GetPaged check cannot pass on the value left by Find.
				count = -1;
				
				mockCollection = DataRepository.TbKasProvider.GetPaged(tm, 0, 10, out count);
				
				Assert.IsTrue( count >=0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				
				Console.WriteLine("#get paged count: " + count.ToString());
			}
		}
		
		/// <summary>
		/// Test deepload method
		/// </summary>
		void Step_03_DeepLoad_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				
				//create a new mock instance
				mock = CreateMockInstance(tm);
				
				//get a collection of them
				mockCollection = DataRepository.TbKasProvider.GetPaged(tm, 0, 10, out count);
				
				//Add an event handler to the deep loading event to
				//only allow 3 objects and no more to get deep loaded
				DataRepository.TbKasProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e) 
				{ 
					// DeepSession grows as related objects are loaded, so this cancels loading
					// once more than three are in the session. The handler is added anew each time
					// this step runs and is never removed, so handlers pile up on the provider
					// across runs.
					if ( e.DeepSession.Count > 3 )
						e.Cancel = true;
				};
				
				//if we have at least one, deepload the first
				if ( mockCollection.Count > 0)
				{
					DataRepository.TbKasProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbKas instance correctly deep loaded at 1 level.");
				
					// The new mock is only added to the local collection here, not inserted into
					// the store.
					mockCollection.Add(mock);
				}
			}
		}
		
		/// <summary>
		/// Test update method
		/// </summary>
		void Step_04_Update_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				Assert.IsTrue( DataRepository.TbKasProvider.Insert(tm, mock), "Insert failed");
				// Fields are changed after the insert, so the update writes values that differ from
				// the ones just inserted; it only proves Update reports success, not that values
				// persist.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue( DataRepository.TbKasProvider.Update(tm, mock), "Update failed.");

				Console.WriteLine("DataRepository.TbKasProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// Test delete method
		/// </summary>
		void Step_05_Delete_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The result of this insert is not asserted, so a failed insert shows up as a
				// failed delete.
				DataRepository.TbKasProvider.Insert(tm, mock);
				
				Assert.IsTrue( DataRepository.TbKasProvider.Delete(tm, mock), "Delete failed.");
				
				Console.WriteLine("DataRepository.TbKasProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
				
		/// <summary>
		/// Test Serialize entity method
		/// </summary>
		void Step_06_SerializeEntity_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// Step 07 reads this exact path, so it relies on this step having run first;
				// NUnit's default ordering is alphabetical by name, which is what the Step_NN
				// prefixes keep.
				string fileName = Path.Combine(Path.GetTempPath(), "temp_TbKas.xml");
				
				EntityHelper.SerializeXml(mock, fileName);
				
				Assert.IsTrue( File.Exists(fileName), "Serialized mock not found");

				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Test Deserialize entity method
		/// </summary>
		void Step_07_DeserializeEntity_Generated()
		{
			string fileName = Path.Combine(Path.GetTempPath(), "temp_TbKas.xml");
			// Fails when Step 06 has not run or its file was already removed by an earlier run of
			// this step.
			Assert.IsTrue( File.Exists(fileName), "Serialized mock file not found to deserialize");

			using (StreamReader sr = File.OpenText(fileName))
			{
				object tempMock = EntityHelper.DeserializeEntityXml<TbKas>(sr.ReadToEnd());
				sr.Close();
			}
			
			//cleanup
			File.Delete(fileName);

			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		/// Test Serialize collection method
		/// </summary>
		void Step_08_SerializeCollection_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				string path = Path.GetTempPath();
				// Step 09 reads this exact path, so the two steps must run in this order.
				string fileName = Path.Combine(path, "temp_TbKasCollection.xml");
				
				// create a collection
				mock = CreateMockInstance(tm);
				TList<TbKas> mocks = new TList<TbKas>();
				mocks.Add(mock);
				
				// Serialize collection
				EntityHelper.SerializeXml<TbKas>(mocks, fileName);
				
				Assert.IsTrue( File.Exists(fileName), "Serialized mock collection not found");

				Console.WriteLine("TList<TbKas> correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Test Deserialize collection method
		/// </summary>
		void Step_09_DeserializeCollection_Generated()
		{
			
			string fileName = Path.Combine(Path.GetTempPath(), "temp_TbKasCollection.xml");
			Assert.IsTrue( File.Exists(fileName), "Serialized mock file not found to deserialize");

			// Deserialize first item
			XmlSerializer serializer = new XmlSerializer( typeof(TList<TbKas>));
			
			using (FileStream stream = new FileStream(fileName, FileMode.Open))
			{
				TList<TbKas> tempMocks = (TList<TbKas>) serializer.Deserialize(stream);
				stream.Close();
			}
			
			//cleanup
			File.Delete(fileName);

			Console.WriteLine("TList<TbKas> correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		/// Test FK insert
		/// </summary>
		void Step_10_FK_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				//create a new mock instance
				TbKas instance = CreateMockInstance(tm);
				// Every insert here and in Step 11 uses the same Nomer as the other steps, so
				// without a rollback a second insert would clash with the unique Nomer column.
				bool res = DataRepository.TbKasProvider.Insert(tm, instance);
				Assert.IsTrue( res, "Could Not Test FK, Insert Failed");
			}
		}
		
		/// <summary>
		/// Test IX equality
		/// </summary>
		void Step_11_IX_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				//create a new mock instance
				TbKas instance = CreateMockInstance(tm);
				bool res = DataRepository.TbKasProvider.Insert(tm, instance);
				Assert.IsTrue( res, "Could Not Test IX, Insert Failed");

				// Find the result by UNIQUE Column
				TbKas storedInstance = DataRepository.TbKasProvider.GetByNomer(tm, instance.Nomer);
			}	
		}
		
		/// <summary>
		/// Test the entity helper methods (equals, copy, clone, etc.)
		/// </summary>
		void Step_20_TestEntityHelper_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				//create a new mock instance
				mock = CreateMockInstance(tm);
				
				//test Copy method
				TbKas copyMock = mock.Copy();
				
				//test Clone method
				copyMock = (TbKas) mock.Clone();
				
				//check that they are value equal
				Assert.IsTrue(TbKasBase.ValueEquals(copyMock, mock), "Clone is not working");
			}
		}

		/// <summary>
		/// Create an Entity instance with some dummy data
		/// </summary>
		/// <param name="tm">The Transaction Manager</param>
		public static TbKas CreateMockInstance_Generated(TransactionManager tm)
		{
			TbKas entity = new TbKas();	
			// Nomer is unique, so each test that inserts this mock depends on the previous row
			// having been rolled back or deleted.
			entity.Nomer = @"HWOSBORNZDZFDZUAZXIQATBLda";// string
			entity.NoFaktur = @"HWOSBORNZDZFDZUAZXIQATBL";// string
			// Milliseconds are set, so a store that rounds times may return a slightly different
			// value than was written.
			entity.Tanggal = new DateTime(2022, 4, 22, 17, 4, 30, 679);// System.DateTime
			entity.Jenis = @"HWOSBORNZDZFDZUAZXIQATBL";// string
			entity.Kategori = @"HWOSBORNZDZFDZUAZXIQATBL";// string
			entity.Pemasukan = 3;// System.Decimal
			entity.Pengeluaran = 3;// System.Decimal
			entity.Keterangan = @"NFMBFYMRI[RHX[UM[XBJIHZJWHONVZZDEDYETXPJSECIH[OKHQVQTUBGHCEYKZWKBODUBRTDIRQDFRCWUEHFDJKLCSXRTR[UISHUXTJQXTICDXBQBIEGSRGSESSJ";// string
			entity.NamaUser = @"HWOSBORNZDZFDZUAZXIQATBL";// string
			entity.Cabang = @"HWOSBORNZDZFDZUAZXIQATBL";// string
			// The entity is added to a list and removed again, leaving the returned entity with no
			// list.
			TList<TbKas> mocks = new TList<TbKas>();
			mocks.Add(entity);
			mocks.Remove(entity);
			return entity;
		}

		/// <summary>
		/// Update an Instance with some new Values
		/// </summary>
		/// <param name="tm">The Transaction Manager</param>
		/// <param name="mock">The mock</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbKas mock)
		{
			// Every field gets a new value differing from the created mock, including the unique
			// Nomer.
			mock.Nomer = @"HWOSBORNZDZFDZUAZXIQATBLa72";// string
			mock.NoFaktur = @"HWOSBORNZDZFDZUAZXIQATBL2";// string
			// One millisecond later than the created value, so the two instances differ in
			// Tanggal.
			mock.Tanggal = new DateTime(2022, 4, 22, 17, 4, 30, 680);// System.DateTime
			mock.Jenis = @"HWOSBORNZDZFDZUAZXIQATBL2";// string
			mock.Kategori = @"HWOSBORNZDZFDZUAZXIQATBL2";// string
			mock.Pemasukan = 3;// System.Decimal
			mock.Pengeluaran = 3;// System.Decimal
			mock.Keterangan = @"NFMBFYMRI[RHX[UM[XBJIHZJWHONVZZDEDYETXPJSECIH[OKHQVQTUBGHCEYKZWKBODUBRTDIRQDFRCWUEHFDJKLCSXRTR[UISHUXTJQXTICDXBQBIEGSRGSESSJ2";// string
			mock.NamaUser = @"HWOSBORNZDZFDZUAZXIQATBL2";// string
			mock.Cabang = @"HWOSBORNZDZFDZUAZXIQATBL2";// string
		}

		
		#endregion
	}
}
