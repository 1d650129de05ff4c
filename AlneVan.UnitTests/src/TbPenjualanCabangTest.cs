#region Using Directives
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Data;
using System.Xml.Schema;

using NUnit.Framework;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;  

#endregion Using Directives

namespace AlneVan.UnitTests
{	
	/// <summary>
	///This is a test class for TbPenjualanCabangTest and is intended
	///to contain all TbPenjualanCabangTest Unit Tests
	///</summary>
	[TestFixture]
	public class TbPenjualanCabangTest
	{
		#region Declarations

		private TbPenjualanCabang mock;
		private TList<TbPenjualanCabang> mockCollection;
		#endregion
		
		#region Constructors
		
		public TbPenjualanCabangTest(): base()
		{
		}	
		#endregion
			
		#region Unit Tests Code
		/// <summary>
		///Initializes the test fixture
		///</summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		///<summary>
		///A test to Dispose all resources
		///</summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		///<summary>
		///A test for Insert Method
		///</summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		///<summary>
		///A test for Select All
		///</summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		///<summary>
		///A test for testing DeepLoad
		///</summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		///<summary>
		///A test for Update Method
		///</summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		///<summary>
		///A test for Delete Method
		///</summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		///<summary>
		///A test for Serializing Entity
		///</summary> 
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		///<summary>
		///A test for Deserializing Entity
		///</summary> 
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
	
		///<summary>
		///A test for Serializing EntityCollection
		///</summary>
		[Test]
		
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		
		///<summary>
		///A test for Deserializing EntityCollection
		///</summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		
		/// <summary>
		///A test to verify any Foreign Key Constraints
		///</summary>
		[Test]
		public void Step_10_FK()
		{
		    Step_10_FK_Generated();
		}
		
		/// <summary>
		///A test for Finding Records using Indexers
		///</summary>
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
		
		#endregion

		#region Test Helpers
		
		#region CreateMockInstance
		/// <summary>
		/// Create mock instance of the TbPenjualanCabang type.
		/// </summary>
		public static TbPenjualanCabang CreateMockInstance(TransactionManager tm)
		{
			TbPenjualanCabang entity = CreateMockInstance_Generated(tm);
			
			return entity;
		}

		/// <summary>
		/// Modifies mock instance of TbPenjualanCabang.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbPenjualanCabang mock)
		{
			UpdateMockInstance_Generated(tm, mock);
	
		}
		#endregion

		#region crate test transaction
		private static TransactionManager CreateTransaction()
		{
		    TransactionManager tm = null;
		    
		    // Transactions are used only when the provider supports them. Otherwise tm stays null,
		    // and each step passes null to the provider calls. Records inserted by a step are then
		    // written with no transaction to roll them back.
		    if (DataRepository.Provider.IsTransactionSupported)
		    {
		        tm = DataRepository.Provider.CreateTransaction();
		        // ReadUncommitted lets queries inside the transaction run without waiting on locks
		        // held by other sessions. The transaction is never committed, so disposing tm at
		        // the end of each using block discards whatever the step wrote.
		        tm.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
		    }
		    
		    return tm;
		}
		#endregion

		#endregion
		/// <summary>
		///Initializes the test fixture
		///</summary>
		
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbPenjualanCabang Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		
		///<summary>
		///A test to Dispose all resources
		///</summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		///<summary>
		///A test for Insert Method
		///</summary>
		
		private void Step_01_Insert_Generated()
		{
			// When tm is null, the using statement skips disposal without throwing. The insert
			// then happens outside any transaction.
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbPenjualanCabangProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbPenjualanCabangProvider.Insert(mock):");
				Console.WriteLine(this.mock);
			}
		}
		
		///<summary>
		///A test for Select All
		///</summary>
		
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				// This asks for the first page of up to 10 rows, with no filter and no ordering.
				// count is reset to -1 first, so the assertion can tell whether the provider set
				// it. A count of zero on an empty table still passes.
				this.mockCollection = DataRepository.TbPenjualanCabangProvider.Find(tm, null, "", 0, 10, out count);
				Assert.IsTrue(count >= 0 && this.mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbPenjualanCabangProvider.Find():");
				Console.WriteLine(this.mockCollection);
				
				count = -1;
				// count is reset again so that a value left over from Find cannot satisfy this
				// assertion.
				this.mockCollection = DataRepository.TbPenjualanCabangProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && this.mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count);
			}
		}
		
		///<summary>
		///A test for testing DeepLoad
		///</summary>
		
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				mock = CreateMockInstance(tm);
				this.mockCollection = DataRepository.TbPenjualanCabangProvider.GetPaged(tm, 0, 10, out count);
				// This handler stops deep loading once the session holds more than three entries,
				// which limits how far related records are followed. It is attached to the shared
				// provider and never removed, so it stays active for every later DeepLoad in the
				// run.
				DataRepository.TbPenjualanCabangProvider.DeepLoading += delegate (object sender, DeepSessionEventArgs e)
				{
					if(e.DeepSession.Count > 3)
						e.Cancel = true;
				};
				// On an empty table nothing is deep loaded and the step passes without checking
				// anything.
				if (mockCollection.Count > 0)
				{
					
					DataRepository.TbPenjualanCabangProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbPenjualanCabang instance correctly deep loaded at 1 level.");
					
					// The mock is never inserted. Adding it here changes only the in-memory
					// collection.
					mockCollection.Add(this.mock);
				}
			}
		}
		///<summary>
		///A test for Update Method
		///</summary>
		
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);
				
				Assert.IsTrue(DataRepository.TbPenjualanCabangProvider.Insert(tm, mock), "Insert failed");
				// The key is changed after the insert, so the row is inserted with the created
				// values. The update then finds it by its original key and writes the new values.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbPenjualanCabangProvider.Update(tm, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbPenjualanCabangProvider.Update(mock):");
				Console.WriteLine(this.mock);
			}
		}
		
		///<summary>
		///A test for Delete Method
		///</summary>
		
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);
				// The insert result is not asserted, so a failed insert shows up as a delete
				// failure instead.
				DataRepository.TbPenjualanCabangProvider.Insert(tm, mock);
				Assert.IsTrue(DataRepository.TbPenjualanCabangProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbPenjualanCabangProvider.Delete(mock):");
				Console.WriteLine(this.mock);
			}
		}
		
		///<summary>
		///A test for Serializing Entity
		///</summary> 
		
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);
				// This fixed temp-file name is what Step_07 reads back. Step_06 must therefore run
				// first. NUnit's default alphabetical ordering by test name relies on the Step_NN
				// prefixes to keep that order.
				string filepath = Path.Combine(Path.GetTempPath(), "temp_TbPenjualanCabang.xml");
				EntityHelper.SerializeXml(mock, filepath);
				Assert.IsTrue(File.Exists(filepath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		///<summary>
		///A test for Deserializing Entity
		///</summary> 
		
		
		private void Step_07_DeserializeEntity_Generated()
		{
			string filepath = Path.Combine(Path.GetTempPath(), "temp_TbPenjualanCabang.xml");
			// This fails if Step_06 did not run earlier in the same session, or if its file was
			// already deleted.
			Assert.IsTrue(File.Exists(filepath), "Serialized mock file not found to deserialize");
			
			using(StreamReader reader = File.OpenText(filepath))
			{
				object obj = EntityHelper.DeserializeEntityXml<TbPenjualanCabang>(reader.ReadToEnd());
				reader.Close();
			}		
			
			// The file is removed only after the read succeeds. An exception above leaves it in
			// place, and the next run of Step_07 can pick it up.
			File.Delete(filepath);
			Console.WriteLine("mock correctly deserialized from a temporary file.");

		}
	
		///<summary>
		///A test for Serializing EntityCollection
		///</summary>
		
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// This is the file Step_09 reads back, so Step_08 has to run before Step_09, just
				// like Step_06 and Step_07.
				string filepath = Path.Combine(Path.GetTempPath(), "temp_TbPenjualanCabangCollection.xml");
			
				mock = CreateMockInstance(tm);
				// This local variable hides the mockCollection field. The field is left as Step_02
				// or Step_03 set it.
				TList<TbPenjualanCabang> mockCollection = new TList<TbPenjualanCabang>();
				mockCollection.Add(mock);
				EntityHelper.SerializeXml(mockCollection, filepath);
				Assert.IsTrue(File.Exists(filepath), "Serialized mock collection not found");
				Console.WriteLine("TList<TbPenjualanCabang> correctly serialized to a temporary file.");
			}
		}


		///<summary>
		///A test for Deserializing EntityCollection
		///</summary>
		
		private void Step_09_DeserializeCollection_Generated()
		{
			string filepath = Path.Combine(Path.GetTempPath(), "temp_TbPenjualanCabangCollection.xml");
			Assert.IsTrue(File.Exists(filepath), "Serialized mock file not found to deserialize");

			// This reads the file with a plain XmlSerializer instead of EntityHelper. It shows
			// that the file written by EntityHelper.SerializeXml can be read as an ordinary TList
			// of TbPenjualanCabang.
			XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(TList<TbPenjualanCabang>));
			using(FileStream xmlfile = new FileStream(filepath, FileMode.Open))
			{
				TList<TbPenjualanCabang> mockCollection = (TList<TbPenjualanCabang>) ser.Deserialize(xmlfile);
				xmlfile.Close();
			}		
			
			File.Delete(filepath);
			Console.WriteLine("TList<TbPenjualanCabang> correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		///A test to verify any Foreign Key Constraints
		///</summary>
		
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
		    {
		        TbPenjualanCabang entity = CreateMockInstance(tm);
		        bool bResult = DataRepository.TbPenjualanCabangProvider.Insert(tm, entity);
		        
		        Assert.IsTrue(bResult, "Could Not Test FK, Insert Failed");
		    }
		}
		
		/// <summary>
		///A test for Finding Records using Indexers
		///</summary>
		
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
		    {
		        TbPenjualanCabang _tbPenjualanCabang = CreateMockInstance(tm);
		        bool bResult = DataRepository.TbPenjualanCabangProvider.Insert(tm, _tbPenjualanCabang);
				Assert.IsTrue(bResult, "Could Not Test IX, Insert Failed");
		        // The record is loaded by the IdTrx of the just-inserted mock. It is read inside
		        // the same transaction, so the uncommitted row can be seen.
		        TbPenjualanCabang tbPenjualanCabang = DataRepository.TbPenjualanCabangProvider.GetByIdTrx(tm, _tbPenjualanCabang.IdTrx);
		    }
		}

		///<summary>
		///A test for proper deep cloning
		///</summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// create a new entity
				this.mock = CreateMockInstance(tm);

				// copy the created entity to another instance
				TbPenjualanCabang discreteInstance = mock.Copy();
				
				// compare the created entity with the cloned entity
				discreteInstance = (TbPenjualanCabang)this.mock.Clone();
				// ValueEquals compares the entities' values, not their references. The Copy result
				// above is overwritten by Clone, so only Clone is checked here.
				Assert.IsTrue(TbPenjualanCabangBase.ValueEquals(discreteInstance, mock), "Clone is not working");
			}
		}
		
		#region Auto Generated Code
		/// <summary>
		/// Create mock instance of the TbPenjualanCabang type.  This is the Generated version of this method and does NOT contain any FK checks.
		/// </summary>
		public static TbPenjualanCabang CreateMockInstance_Generated(TransactionManager tm)
		{
			TbPenjualanCabang entity = new TbPenjualanCabang();
			// IdTrx is used as the lookup key in Step_11. Every step reuses this same value inside
			// its own transaction, so the steps do not collide as long as each transaction rolls
			// back.
			entity.IdTrx = @"HWOSBORNZDZFDZUAZXIQATBLc9";
			entity.Penjualan = @"HWOSBORNZDZFDZUAZXIQATBL";
			// The sale time and due date are one millisecond apart. Every run uses the same fixed
			// values, so the inserted rows can be repeated.
			entity.Tgltrx = new DateTime(2022, 4, 22, 17, 3, 59, 379);
			
			entity.IdCustomer = @"HWOSBORNZDZFDZUAZXIQATBL";
			entity.Jenis = @"HWOSBORNZDZFDZUAZXIQATBL";
			entity.TanggalJatuhTempo = new DateTime(2022, 4, 22, 17, 3, 59, 380);
			
			// Every decimal field is set to 99, parsed from a string literal. That parse can
			// depend on the current culture.
			entity.OngkosKirim = System.Decimal.Parse(@"99");
			entity.Grandtotal = System.Decimal.Parse(@"99");
			entity.Username = @"HWOSBORNZDZFDZUAZXIQATBL";
			entity.Nip = @"HWOSBORNZDZFDZUAZXIQATBL";
			
			entity.Bayar = System.Decimal.Parse(@"99");
			entity.Kembali = System.Decimal.Parse(@"99");
			entity.Cabang = @"HWOSBORNZDZFDZUAZXIQATBL";
			// The entity is added to a throwaway list and then removed again, so it comes back
			// without belonging to any collection.
			TList<TbPenjualanCabang> collection = new TList<TbPenjualanCabang>();
			
			collection.Add(entity);
			
			collection.Remove(entity);
			
			return entity;
		}
	
		/// <summary>
		/// Modifies mock instance of TbPenjualanCabang.  This is the Generated version of this method and does NOT contain any FK checks.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbPenjualanCabang mock)
		{
			// The key is changed, so after UpdateMockInstance the entity gets a different IdTrx
			// from the one CreateMockInstance gives it.
			mock.IdTrx = @"HWOSBORNZDZFDZUAZXIQATBL072";
			mock.Penjualan = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Tgltrx = new DateTime(2022, 4, 22, 17, 3, 59, 381);
			
			mock.IdCustomer = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Jenis = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.TanggalJatuhTempo = new DateTime(2022, 4, 22, 17, 3, 59, 382);
			
			mock.OngkosKirim = System.Decimal.Parse(@"99");
			mock.Grandtotal = System.Decimal.Parse(@"99");
			mock.Username = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nip = @"HWOSBORNZDZFDZUAZXIQATBL2";
			
			mock.Bayar = System.Decimal.Parse(@"99");
			mock.Kembali = System.Decimal.Parse(@"99");
			mock.Cabang = @"HWOSBORNZDZFDZUAZXIQATBL2";
		}
		#endregion Auto Generated Code
	}
}
