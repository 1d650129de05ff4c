using System;
using System.IO;
using System.Xml.Serialization;
using NUnit.Framework;
using System.Configuration.Provider;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;

namespace AlneVan.UnitTests
{
	/// <summary>
	/// Steps share state through the mock and mockCollection fields and a temporary file, so they
	/// rely on NUnit running them in name order: Step_07 reads the file Step_06 writes, and Step_09
	/// reads the one Step_08 writes.
	/// </summary>
	[TestFixture]
	public class TbReturPenjualanCabangTest
	{
		TbReturPenjualanCabang mock = null;
		TList<TbReturPenjualanCabang> mockCollection = null;

		// Create instance of TransactionManager object.
		static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			// When the provider has no transaction support this returns null, and every using
			// block then works outside a transaction, so inserts made by the tests are not wrapped
			// in one.
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// The transaction is begun but never committed in these tests; disposing it at the
				// end of each using block is what keeps inserted rows from staying behind when a
				// rollback applies.
				tm.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			return tm;
		}		

		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}			
		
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
		
		#region " Initialization Methods for all Test cases"
		
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-',75));
			Console.WriteLine("-- Testing the TbReturPenjualanCabang Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-',75));
		}
		
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		/// <summary>
		/// Factory method to create an instance of TbReturPenjualanCabang.
		/// </summary>
		/// <returns>Instance of TbReturPenjualanCabang.</returns>
		public static TbReturPenjualanCabang CreateMockInstance(TransactionManager tm)
		{
			TbReturPenjualanCabang entity = CreateMockInstance_Generated(tm);
					
			return entity;
		}
		
		/// <summary>
		/// Updates the specified instance.
		/// </summary>
		/// <param name="tm">TransactionManager object.</param>
		/// <param name="mock">TbReturPenjualanCabang instance to update.</param>
		public static void UpdateMockInstance(TransactionManager tm, TbReturPenjualanCabang mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
	#endregion "Initialization Methods for all Test cases"
		#region "Methods Test cases"
		private void Step_01_Insert_Generated()
		{
			// create a new transaction...
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);								

				// The Insert methods returns a bool, however it does not mean anything.
				// The underlying code will raise an exception if an error occurs.
				Assert.IsTrue(DataRepository.TbReturPenjualanCabangProvider.Insert(tm, mock), "Insert failed");
				
				Console.WriteLine("DataRepository.TbReturPenjualanCabangProvider.Insert(mock):");
				Console.WriteLine(mock);
				
			}
		}
		
		private void Step_02_SelectAll_Generated()
		{
			// create a new transaction...
			using (TransactionManager tm = CreateTransaction())
			{
				// The DataRepository class exposes Static Methods to various DataAccess methods.
				
				// Calling the SELECT ALL method from DataRepository class. (static methods)
				int count = -1;
				// A null where clause with an empty order asks for all rows; start 0 and page
				// length 10 return at most the first 10, while count gets the total number of
				// matches.
				mockCollection = DataRepository.TbReturPenjualanCabangProvider.Find(tm, null, String.Empty, 0, 10, out count);
				// count starts at -1 so the assertion can tell whether the provider ever wrote the
				// out value.
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				
				Console.WriteLine("DataRepository.TbReturPenjualanCabangProvider.Find():");
				Console.WriteLine(mockCollection);
				
				// get Paged Record Count
				count = -1; // reset
				mockCollection = DataRepository.TbReturPenjualanCabangProvider.GetPaged(tm, 0, 10, out count); 
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				
				Console.WriteLine("#get paged count: " + count);
				
			}
		}
		
		private void Step_03_DeepLoad_Generated()
		{
			// create a new transaction...
			using (TransactionManager tm = CreateTransaction())
			{
				// Deep Load Records
				
				int count = -1;
				mock = CreateMockInstance(tm);

				// get some records
				mockCollection = DataRepository.TbReturPenjualanCabangProvider.GetPaged(tm, 0, 10, out count);

				// subscribe to monitor stack depth
				DataRepository.TbReturPenjualanCabangProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e) 
				{ 
					// DeepSession.Count holds the loading chain so far; cancelling once it passes
					// 3 caps a deep load at 4 hops and stops cycles between related tables from
					// recursing without end.
					if( e.DeepSession.Count > 3 )  e.Cancel = true; // 4 hops maximum
				};
								
				// An empty table gives an empty page, so the deep load is skipped and the step
				// still passes.
				if (mockCollection.Count > 0)
				{
					// Load some children so there is something more to track.
					DataRepository.TbReturPenjualanCabangProvider.DeepLoad(tm, mockCollection[0]);

					Console.WriteLine("TbReturPenjualanCabang instance correctly deep loaded at 1 level.");
					
					// to exercise the paths...
					mockCollection.Add(mock);					
				}
				
			}
		}
		
		private void Step_04_Update_Generated()
		{
			// create a new transaction...
			using (TransactionManager tm = CreateTransaction())
			{
				// Create a new instance
				mock = CreateMockInstance(tm);

				// Insert the instance
				Assert.IsTrue(DataRepository.TbReturPenjualanCabangProvider.Insert(tm, mock), "Insert failed");
												
				// Update the instance				
				UpdateMockInstance(tm, mock);
				// Update method returns a bool, however it does not mean anything.
				// The underlying DAL code will raise an exception if an error occurs.
				Assert.IsTrue(DataRepository.TbReturPenjualanCabangProvider.Update(tm, mock), "Update failed.");
				
				Console.WriteLine("DataRepository.TbReturPenjualanCabangProvider.Update(mock):");
				Console.WriteLine(mock);
				
			}
		}
		
		private void Step_05_Delete_Generated()
		{
			// Create a new transaction
			using (TransactionManager tm = CreateTransaction())
			{
				// Create a new instance
				mock = CreateMockInstance(tm);
				
				// Insert the Entity
				DataRepository.TbReturPenjualanCabangProvider.Insert(tm, mock);
				
				// Delete method returns a bool, however it does not mean anything.
				// The underlying DAL code will raise an exception if an error occurs.
				Assert.IsTrue(DataRepository.TbReturPenjualanCabangProvider.Delete(tm, mock), "Delete failed.");
				
				Console.WriteLine("DataRepository.TbReturPenjualanCabangProvider.Delete(mock):");
				Console.WriteLine(mock);
				
			}
		}
		
		private void Step_06_SerializeEntity_Generated()
		{
			// Create a new transaction
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// Save this instance to a file...				
				string path = Path.Combine(Path.GetTempPath(), "temp_TbReturPenjualanCabang.xml");				
				EntityHelper.SerializeXml(mock, path);
				Assert.IsTrue(File.Exists(path), "Serialized mock not found");
				
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		private void Step_07_DeserializeEntity_Generated()
		{
			// De-serialize	the mock instance from file...
			string path = Path.Combine(Path.GetTempPath(), "temp_TbReturPenjualanCabang.xml");
			// This step has no data of its own; it needs the file left by Step_06 and fails here
			// if that step did not run first.
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");
			
			using (StreamReader rdr = File.OpenText(path))
			{
				object newEntity = EntityHelper.DeserializeEntityXml<TbReturPenjualanCabang>(rdr.ReadToEnd());
				rdr.Close();
			}
			// The file is deleted only after the reader is closed, since an open reader would lock
			// it.
			File.Delete(path);	// delete temporary file
				
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		private void Step_08_SerializeCollection_Generated()
		{
			// Create a new transaction
			using (TransactionManager tm = CreateTransaction())
			{
				// Save this list to a file...
				string path = Path.Combine(Path.GetTempPath(), "temp_TbReturPenjualanCabangCollection.xml");
				mock = CreateMockInstance(tm);
				
				// Create empty instance
                TList<TbReturPenjualanCabang> mockList = new TList<TbReturPenjualanCabang>();

				// Add an item to the list
				mockList.Add(mock);
			
				// Serialize list
				EntityHelper.SerializeXml(mockList, path);
				Assert.IsTrue(File.Exists(path), "Serialized mock collection not found");
				
				Console.WriteLine("TList<TbReturPenjualanCabang> correctly serialized to a temporary file.");
			}
		}

		private void Step_09_DeserializeCollection_Generated()
		{
			// De-serialize	the list from file...
			string path = Path.Combine(Path.GetTempPath(), "temp_TbReturPenjualanCabangCollection.xml");
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");
			// The collection is read back with a plain XmlSerializer rather than EntityHelper,
			// which checks that the TList format written in Step_08 can be read by standard XML
			// serialization.
			XmlSerializer mySerializer = new XmlSerializer(typeof(TList<TbReturPenjualanCabang>));
			using(FileStream stream = new FileStream(path, FileMode.Open))
			{
				TList<TbReturPenjualanCabang> list = (TList<TbReturPenjualanCabang>) mySerializer.Deserialize(stream);
				// Closing before the block ends releases the file lock so the File.Delete below
				// can succeed.
				stream.Close(); // release file lock
			}
			File.Delete(path); // delete temporary file
			
			Console.WriteLine("TList<TbReturPenjualanCabang> correctly deserialized from a temporary file.");
		}
		
		private void Step_10_FK_Generated()
		{
			// create a new transaction...
			using(TransactionManager tm = CreateTransaction())
			{
				TbReturPenjualanCabang entity = CreateMockInstance(tm);				

				bool success = DataRepository.TbReturPenjualanCabangProvider.Insert(tm, entity);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			}
		}
		
		private void Step_11_IX_Generated()
		{
			// create a new transaction...
			using(TransactionManager tm = CreateTransaction())
			{
				TbReturPenjualanCabang entity = CreateMockInstance(tm);				

				bool success = DataRepository.TbReturPenjualanCabangProvider.Insert(tm, entity);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
               
                // The row is looked up by the key just inserted in the same transaction, so it has
                // to be visible to tm even when not committed.
                TbReturPenjualanCabang retEntity = DataRepository.TbReturPenjualanCabangProvider.GetByIdTrx(tm, entity.IdTrx );
			}
		}
		
		private void Step_20_TestEntityHelper_Generated()
        {
			// create a new transaction...
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				                    				
					// shallow copy
					TbReturPenjualanCabang Copy = mock.Copy();
					
					// deep copy
					Copy = mock.Clone() as TbReturPenjualanCabang;
					// ValueEquals compares field values, so a clone with the same values passes
					// even though it is a separate object.
					Assert.IsTrue(TbReturPenjualanCabangBase.ValueEquals(Copy, mock), "Clone is not working");
				
			}
        }
		
		#endregion "Test Methods"
		
		#region "Generated Test Factory"
			
		#region Create Methods

		///<summary>
		/// Create an instance of the <see cref="AlneVan.Entities.TbReturPenjualanCabang"/> class by filling it with dummy data.		
		///</summary>
		/// <param name="tm">The transaction manager object that provides transactional services.</param>
		/// <returns>The entity class instance filled with dummy data.</returns>
		public static TbReturPenjualanCabang CreateMockInstance_Generated(TransactionManager tm)
		{
			TbReturPenjualanCabang instance = new TbReturPenjualanCabang();
			 						
			// IdTrx is the key passed to GetByIdTrx, so each insert in one run relies on its
			// transaction being undone; otherwise the second insert of this same value could
			// collide.
			instance.IdTrx = "HWOSBORNZDZFDZUAZXIQATBLf8";
			// A fixed date keeps the mock the same on every run, so serialized output and value
			// comparisons stay repeatable.
			instance.Tgltrx = new DateTime(2022, 4, 22, 17, 4, 17, 540);
			instance.IdCustomer = "HWOSBORNZDZFDZUAZXIQATBL";
			instance.Jenis = "HWOSBORNZDZFDZUAZXIQATBL";
			instance.Grandtotal = 149;
			instance.Username = "HWOSBORNZDZFDZUAZXIQATBL";
			instance.Nip = "HWOSBORNZDZFDZUAZXIQATBL";
			instance.Cabang = "HWOSBORNZDZFDZUAZXIQATBL";
			// create a dummy list to add to item list
			TList<TbReturPenjualanCabang> dummyList = new TList<TbReturPenjualanCabang>();
			// Adding to a TList and removing again runs the list's change handling against the new
			// entity while leaving the returned instance free of any list.
			dummyList.Add(instance);
			dummyList.Remove(instance);
		
			return instance;
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		/// Updates the specified instance.
		/// </summary>
		/// <param name="tm">TransactionManager object.</param>
		/// <param name="mock">TbReturPenjualanCabang instance to update.</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbReturPenjualanCabang mock)
		{
			 
			// Every field gets a value that differs from the one set by
			// CreateMockInstance_Generated, including the key, while Tgltrx and Grandtotal keep
			// the same values.
			mock.IdTrx = "HWOSBORNZDZFDZUAZXIQATBLad2";
			mock.Tgltrx = new DateTime(2022, 4, 22, 17, 4, 17, 540);
			mock.IdCustomer = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Jenis = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Grandtotal = 149;
			mock.Username = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nip = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Cabang = "HWOSBORNZDZFDZUAZXIQATBL2";
		}
		#endregion
		
		#endregion		
	}
}
