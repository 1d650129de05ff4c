#region Using Directives
using System;
using System.Data;
using System.IO;
using System.Xml.Serialization;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;


using NUnit.Framework;
#endregion

namespace AlneVan.UnitTests
{
	/// <summary>
	///This is a test class for AlneVan.TbPenjualanDetilCabangProvider and is intended
	///to contain TbPenjualanDetilCabangProvider Unit Tests
	///</summary>
	[TestFixture]
	public class TbPenjualanDetilCabangTest
	{
		private TbPenjualanDetilCabang mock = null;
		private TList<TbPenjualanDetilCabang> mockCollection = null;
		#region Constructors
		/// <summary> 
		/// This is a example test class for Entity, DataContainers and Data Repository class
		///</summary>
		public TbPenjualanDetilCabangTest()
		{
		}


		#endregion
		
		#region Init, CleanUp

		/// <summary>
		/// An example of TestFixtureSetUp - OneTimeSetUp is fired once before all tests in the class
		///  are run.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		
		/// <summary> 
		/// An example of TestFixtureTearDown - OneTimeTearDown is fired once all tests in the class
		///  have run.
		///</summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();	
		}

		#endregion

		#region TestMethods

		/// <summary>
		///A Example test that verifies if TbPenjualanDetilCabang is working correctly.
		///</summary>
		[Test]
		public void Step_01_Insert()
		{
			this.Step_01_Insert_Generated();
		}

		/// <summary>
		///A Example test that verifies if TbPenjualanDetilCabang is working correctly.
		///</summary>
		[Test]
		public void Step_02_SelectAll()
		{
			this.Step_02_SelectAll_Generated();
		}

		/// <summary>
		///A Example test that verifies if TbPenjualanDetilCabang is working correctly.
		///</summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			this.Step_03_DeepLoad_Generated();
		}

		/// <summary>
		///A Example test that verifies if TbPenjualanDetilCabang is working correctly.
		///</summary>
		[Test]
		public void Step_04_Update()
		{
			this.Step_04_Update_Generated();
		}

		/// <summary>
		///A Example test that verifies if TbPenjualanDetilCabang is working correctly.
		///</summary>
		[Test]
		public void Step_05_Delete()
		{
			this.Step_05_Delete_Generated();
		}

		/// <summary>
		///A Example test that verifies if TbPenjualanDetilCabang is working correctly.
		///</summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			this.Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		///A Example test that verifies if TbPenjualanDetilCabang is working correctly.
		///</summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			this.Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		///A Example test that verifies if TbPenjualanDetilCabang is working correctly.
		///</summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			this.Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		///A Example test that verifies if TbPenjualanDetilCabang is working correctly.
		///</summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			this.Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		///A Example test that verifies if TbPenjualanDetilCabang is working correctly.
		///</summary>
		[Test]
		public void Step_10_FK()
		{
			this.Step_10_FK_Generated();
		}

		/// <summary>
		///A Example test that verifies if TbPenjualanDetilCabang is working correctly.
		///</summary>
		[Test]
		public void Step_11_IX()
		{
			this.Step_11_IX_Generated();
		}

		/// <summary>
		///A Example test that verifies if TbPenjualanDetilCabang is working correctly.
		///</summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			this.Step_20_TestEntityHelper_Generated();
		}

		
		/// <summary>
		///CreateMockInstance: Creates the mock instance with test data
		///</summary>
		public static TbPenjualanDetilCabang CreateMockInstance(TransactionManager tm)
		{
			TbPenjualanDetilCabang instance = CreateMockInstance_Generated(tm);
			return instance;
		}
		
		/// <summary>
		///UpdateMockInstanceWithFKs: updates the given instance with parent data
		///</summary>
		public static void UpdateMockInstance(TransactionManager tm, TbPenjualanDetilCabang mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}


		
		/// <summary>
		/// Initializes a transactionManager object only if transactions are supported.
		/// </summary>
		/// <returns>Returns a TransactionManager object or NULL depending on if
		/// Transactions are supported.</returns>
		private static TransactionManager CreateTransaction()
		{
			// Stays null when the provider does not support transactions; the callers still pass
			// it to the provider and still wrap it in using, which is harmless because using skips
			// Dispose on a null reference.
			TransactionManager tm = null;
			
			if( DataRepository.Provider.IsTransactionSupported )
			{
				tm = DataRepository.Provider.CreateTransaction();
				// Read-uncommitted isolation lets the test transaction see rows it has just
				// written, and no test here commits, so disposing the manager at the end of each
				// using block is expected to roll back every insert, update and delete.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			
			return tm;
		}



		#endregion

		#region Init, CleanUp

		/// <summary>
		/// Initializes test environment. This runs once before the tests start.
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.Write("-- ");
			Console.Write("Testing the TbPenjualanDetilCabang Entity ");
			Console.WriteLine("with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));

		}

		/// <summary>
		/// Cleans up after all test methods have run.
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		#endregion
			
		#region TestMethodHelpers
				
		/// <summary>
		/// A test for Insert.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue((DataRepository.TbPenjualanDetilCabangProvider.Insert(tm, mock)), "Insert failed");
				Console.WriteLine("DataRepository.TbPenjualanDetilCabangProvider.Insert(mock):");
				Console.WriteLine(mock);
			} // using
		}

		/// <summary>
		/// A test for GetPaged.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				// The null filter and empty ordering ask for the first page of 10 rows from offset
				// 0; count starts at -1 so a call that leaves it untouched fails the assertion.
				mockCollection = DataRepository.TbPenjualanDetilCabangProvider.Find(tm, null, "", 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbPenjualanDetilCabangProvider.Find():");
				Console.WriteLine(mockCollection);

				count = -1;
				// Reset to -1 so the second check cannot pass on the total left by Find.
				mockCollection = DataRepository.TbPenjualanDetilCabangProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count);
			} // using
		}

		/// <summary>
		/// A test for DeepLoad.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				
				
				mock = CreateMockInstance(tm);

				// get list of items
				mockCollection = DataRepository.TbPenjualanDetilCabangProvider.GetPaged(tm, 0, 10, out count);
				
				// attach custom event
				DataRepository.TbPenjualanDetilCabangProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{
					// Cancels the deep load once the session holds more than three entries, which
					// keeps related-data loading from following references indefinitely.
					if(e.DeepSession.Count > 3) e.Cancel = true;
				};
				
				// An empty table gives an empty page, so the deep load is skipped and the test
				// still passes; only an existing row, not the unsaved mock, is deep loaded.
				if(mockCollection.Count > 0)
				{
					DataRepository.TbPenjualanDetilCabangProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbPenjualanDetilCabang instance correctly deep loaded at 1 level.");
					mockCollection.Add( mock );
				}
				
			} // using
		}

		/// <summary>
		/// A test for Update.
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// insert mock instance
				Assert.IsTrue(DataRepository.TbPenjualanDetilCabangProvider.Insert(tm, mock), "Insert failed");
				// The update values are applied after the insert, so the row is saved with the
				// first set of values and Update then writes the second set over it.
				UpdateMockInstance(tm, mock);
				// test update method
				Assert.IsTrue(DataRepository.TbPenjualanDetilCabangProvider.Update(tm, mock), "Update failed.");

				Console.WriteLine("DataRepository.TbPenjualanDetilCabangProvider.Update(mock):");
				Console.WriteLine(mock);
			} // using
		}

		/// <summary>
		/// A test for Delete.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// The insert result is not asserted here, so a failed insert shows up only as a
				// failed Delete.
				mock = CreateMockInstance(tm); DataRepository.TbPenjualanDetilCabangProvider.Insert(tm, mock);

				// Call the method being tested
				Assert.IsTrue(DataRepository.TbPenjualanDetilCabangProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbPenjualanDetilCabangProvider.Delete(mock):");
				Console.WriteLine(mock);

			} // using
		}

		/// <summary>
		/// A test for SerializeEntity.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// The same temp file name is used on every run, so each run overwrites the file
				// from the previous one.
				string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbPenjualanDetilCabang.xml");
				mock = CreateMockInstance(tm);
				EntityHelper.SerializeXml(mock, tempPath);
				Assert.IsTrue(File.Exists(tempPath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file."); 
			} // using
		}

		/// <summary>
		/// A test for DeserializeEntity.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// This file is written by Step_06 and must match its name exactly; the test depends on
			// Step_06 running first, which the Step_NN names give under NUnit's alphabetical
			// ordering.
			string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbPenjualanDetilCabang.xml");

			// check if previous test serialized the file first.
			Assert.IsTrue(File.Exists(tempPath), "Serialized mock file not found to deserialize");

			using(StreamReader rs = File.OpenText(tempPath))
			{
				// Call the method being tested
				object obj = EntityHelper.DeserializeEntityXml<TbPenjualanDetilCabang>(rs.ReadToEnd());
				rs.Close();
			}

			// Deleted only after the reader is closed, because the open handle from File.OpenText
			// would block the delete.
			File.Delete(tempPath);
			
			Console.WriteLine("mock correctly deserialized from a temporary file."); 
		}
		
		/// <summary>
		/// A test for SerializeCollection.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbPenjualanDetilCabangCollection.xml");
				mock = CreateMockInstance(tm);
				TList<TbPenjualanDetilCabang> testList = new TList<TbPenjualanDetilCabang>();
				testList.Add(mock);
				EntityHelper.SerializeXml<TbPenjualanDetilCabang>(testList, tempPath);
				Assert.IsTrue(File.Exists(tempPath), "Serialized mock collection not found");
				Console.WriteLine("TList<TbPenjualanDetilCabang> correctly serialized to a temporary file."); 
			} // using
		}

		/// <summary>
		/// A test for DeserializeCollection.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// Must match the collection file name used in Step_08, which has to run first to
			// create it.
			string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbPenjualanDetilCabangCollection.xml");
			
			// check if previous test serialized the file first.
			Assert.IsTrue(File.Exists(tempPath), "Serialized mock file not found to deserialize");

			XmlSerializer xSer = new XmlSerializer( typeof(TList<TbPenjualanDetilCabang>) );
			
			using(FileStream rs = new FileStream(tempPath, FileMode.Open))
			{
				// Call the method being tested
				TList<TbPenjualanDetilCabang> list = (TList<TbPenjualanDetilCabang>) xSer.Deserialize(rs);
				rs.Close();
			}
			
			// Removed after reading so a later run cannot pass on a stale file left behind by an
			// earlier one.
			File.Delete(tempPath);
			
			Console.WriteLine("TList<TbPenjualanDetilCabang> correctly deserialized from a temporary file."); 
		}

		/// <summary>
		/// A test for testing Foreign keys support.
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				
				TbPenjualanDetilCabang instance = CreateMockInstance(tm);
				
				// insert data into the database first.
				// we dont want replace data that we might have from previous failed test runs.
				bool result = DataRepository.TbPenjualanDetilCabangProvider.Insert(tm, instance);
				
				Assert.IsTrue(result, "Could Not Test FK, Insert Failed");


			} // using
		}


		/// <summary>
		/// A test for testing Index support.
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				
				TbPenjualanDetilCabang instance = CreateMockInstance(tm);
				
				// insert data into the database first.
				// we dont want replace data that we might have from previous failed test runs.
				bool result = DataRepository.TbPenjualanDetilCabangProvider.Insert(tm, instance);
				
				Assert.IsTrue(result, "Could Not Test IX, Insert Failed");
				

				// try to query by the index keys.
				TbPenjualanDetilCabang IX_TbPenjualanDetilCabang = DataRepository.TbPenjualanDetilCabangProvider.GetByIdDetil(tm, instance.IdDetil);
			
				
			} // using
		}
		

		/// <summary>
		/// A test for TbPenjualanDetilCabangEntityHelper.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// Copy's result is overwritten by Clone on the next line, so only Clone is
				// compared by ValueEquals.
				TbPenjualanDetilCabang target = mock.Copy();
				target = (TbPenjualanDetilCabang)mock.Clone();
				// ValueEquals compares field values, so this checks that Clone carries every
				// property across, not that both references point to one object.
				Assert.IsTrue( TbPenjualanDetilCabang.ValueEquals(target, mock), "Clone is not working");
			} // using
		}
		#endregion

		#region CreateMockInstanceHelpers

		
		/// <summary>
		/// This method can be used for the Create Method
		/// </summary>
		public static TbPenjualanDetilCabang CreateMockInstance_Generated(TransactionManager tm)
		{
			// create a mock instance
			TbPenjualanDetilCabang instance = new TbPenjualanDetilCabang();
			// IdTrx and Idbarang share one 24-character value while IdDetil appends two more
			// characters; string lengths must fit the table columns or every insert-based test
			// fails.
			instance.IdTrx = "HWOSBORNZDZFDZUAZXIQATBL";
			instance.IdDetil = "HWOSBORNZDZFDZUAZXIQATBLec";
			instance.Idbarang = "HWOSBORNZDZFDZUAZXIQATBL";
			// All amounts are set to 92 so a round trip can be checked against one known figure;
			// Subtotal is not derived from price, quantity, discount or tax here.
			instance.Hpp= 92m;
			instance.HargaJual= 92m;
			instance.Jumlah= 92m;
			instance.Diskon= 92m;
			instance.Pajak= 92m;
			instance.Subtotal= 92m;
			
			// The entity is added to a throwaway list and removed again to exercise the list's
			// tracking of removed items; the instance returned is not in any list.
			TList<TbPenjualanDetilCabang> listInstance = new TList<TbPenjualanDetilCabang>();
			listInstance.Add(instance);
			
			// used for testing Collection Remember/Tracking
			listInstance.Remove(instance);

			return instance;
		}

		/// <summary>
		/// This method can be used to associate data in the database with other data.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbPenjualanDetilCabang mock)
		{
			// Each key gets a suffix so the updated values differ from those set in
			// CreateMockInstance_Generated, for example IdDetil ends in "532" instead of "ec".
			mock.IdTrx = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.IdDetil = "HWOSBORNZDZFDZUAZXIQATBL532";
			mock.Idbarang = "HWOSBORNZDZFDZUAZXIQATBL2";
			// The amounts change from 92 to 51, which makes an applied update visible in the
			// printed entity.
			mock.Hpp= 51m;
			mock.HargaJual= 51m;
			mock.Jumlah= 51m;
			mock.Diskon= 51m;
			mock.Pajak= 51m;
			mock.Subtotal= 51m;
		}
		#endregion
	} // End of Test Class TbPenjualanDetilCabangTest
} // End of Namespace
