using System;
using System.Collections.Generic;
using NUnit.Framework;
using NUnit.Framework.Constraints;

using System.Data;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;

namespace AlneVan.UnitTests
{
	/// <summary>
	///This is a test class for TbReturPenjualanTest and is intended
	///to contain all TbReturPenjualanTest Unit Tests
	///</summary>
	[TestFixture]
	public class TbReturPenjualanTest
	{
		private TbReturPenjualan mock = null;
		private TList<TbReturPenjualan> mockCollection = null;

		#region Transaction Management

		private static TransactionManager CreateTransaction()
		{
			TransactionManager transaction = null;

			// When the provider does not support transactions this returns null; the using blocks
			// that receive it skip disposal of a null reference, so each step then runs directly
			// against the database with nothing rolled back.
			if ( DataRepository.Provider.IsTransactionSupported )
			{
				transaction = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets a step read rows it has just written inside the same
				// transaction without waiting on locks held by other sessions.
				transaction.BeginTransaction(IsolationLevel.ReadUncommitted);
			}

			return transaction;
		}

		#endregion

		#region Test Init and Cleanup
		
		/// <summary>
        /// During the initialization, let's just some useful information
		/// </summary>
        public static void Init_Generated()
        {
            System.Console.WriteLine(new String('-', 75));
            System.Console.WriteLine("-- Testing the TbReturPenjualan Entity with the {0} --", DataRepository.Provider.Name);
            System.Console.WriteLine(new String('-', 75));
		}
		
		/// <summary>
		/// put here what needs to be done after all tests are run
		/// </summary>
        public static void CleanUp_Generated()
        {
			System.Console.WriteLine("All Tests Completed");
			System.Console.WriteLine();
		} 

		/// <summary>
		/// Runs once before all tests of the fixture.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		/// <summary>
		/// Runs once after all tests of the fixture.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		
		#endregion
		#region Step Methods


        /// <summary>
        /// Inserts the entity.
        /// A. If the underlying table contains only one primary key that is not unique, you can generate randomly.
        /// B. If the underlying table contains a composite primary key, you can also generate randomly.
        /// Some Things to consider:
        /// 	A. If the underlying table contains a unique key constraint on the Name Column. 
        /// 	   make sure that if you're generating the value is unique in the database.
        /// 	   Also make sure that if you're hard-coding the Name that no duplicate key violation occurs when the database is updated.
        /// 	   Better yet, would be to make sure that when you're generating the value that in UnitTestSetup() method, a value
        /// 	   is put inside the custom columns that you will check during testing.
        /// 
        ///	B. Apply a similar solution as above for any column that has a unique constraint to improve success of running unit test.
        ///	   
        /// C. If a given foreign key constraint is on delete no action, make sure that you hard-code a valid value to the test
        ///    Try to avoid any test that might affect live data. When testing just assume that the test will be done on an empty database
        ///    and all inserts, updates and delete will be relevant only to the unit test used and not to your existing database data.
        /// </summary>
        private void Step_01_Insert_Generated()
        {
            // The transaction is disposed without a commit, so the inserted row is not meant to
            // persist past this block when transactions are supported.
            using ( TransactionManager transaction = CreateTransaction() )
			{

				mock = CreateMockInstance(transaction);
                Assert.IsTrue(DataRepository.TbReturPenjualanProvider.Insert(transaction, mock), "Insert failed");
                System.Console.WriteLine("DataRepository.TbReturPenjualanProvider.Insert(mock):");
                System.Console.WriteLine(mock);
            }
		}
		
		/// <summary>
		/// This can be randomly ran
        /// This selects all by paging mechanism.
		/// </summary>
        /// <remarks>This method could possibly fail if the table is empty. That is why it is advisable to always insert first before updating or selecting.</remarks>
        private void Step_02_SelectAll_Generated()
        {
            using ( TransactionManager transaction = CreateTransaction() )
			{
                int count = -1;
                // Arguments are a null where clause, an empty order by, start index 0 and page
                // length 10, so at most ten rows come back while count receives the total matching
                // rows.
                mockCollection = DataRepository.TbReturPenjualanProvider.Find(transaction, null, "", 0, 10, out count);
                // Count starts at -1 so the check fails if the out parameter is never set; an
                // empty table still passes with count 0 and an empty list.
                Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
                System.Console.WriteLine("DataRepository.TbReturPenjualanProvider.Find():");
                System.Console.WriteLine(mockCollection);

                count = -1;
                mockCollection = DataRepository.TbReturPenjualanProvider.GetPaged(transaction, 0, 10, out count);
                Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
                System.Console.WriteLine("#get paged count: " + count.ToString());
			}
		}
				
		/// <summary>
        /// A deep load retrieves the selected entity and all its child relationships
        /// up to a provided 'depth'.
        /// A deep load can load the entire database into memory as the 'depth' increases
        /// </summary>
        private void Step_03_DeepLoad_Generated()
        {
            using ( TransactionManager transaction = CreateTransaction() )
			{
                int count = -1;

				mock = CreateMockInstance(transaction);

				// select a collection and pick the first entity
                mockCollection = DataRepository.TbReturPenjualanProvider.GetPaged(transaction, 0, 10, out count);

                // overrides Deep Loading default handling
				DataRepository.TbReturPenjualanProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{
					// Cancels deep loading once the session holds more than three entries, which
					// keeps the load from walking too far into related tables.
					if (e.DeepSession.Count > 3)
						e.Cancel = true; // Cancel IDeepLoadable.DeepLoad method
				};

                // On an empty table nothing is deep loaded and the step passes without asserting
                // anything.
                if (mockCollection.Count > 0)	// make sure we have something to deep load
				{
					// deep load entity
                    DataRepository.TbReturPenjualanProvider.DeepLoad(transaction, mockCollection[0]);
					System.Console.WriteLine("TbReturPenjualan instance correctly deep loaded at 1 level.");
                    // The mock is only added to the in-memory list and is never inserted here.
                    mockCollection.Add(mock);
                }
            }
		}
		
		/// <summary>
		/// Update an Entity.
        /// In Updating an entity, always follow the convention of updating only
        /// the properties that is needed to be updated.
        /// 	A. If the column included in a unique constraint, it is advisable to update this
        ///        column along with the other columns so that conflict will be avoided.
        /// </summary>
        private void Step_04_Update_Generated()
        {
            using ( TransactionManager transaction = CreateTransaction() )
            {
                // The update values are applied after the insert, so the row is written with the
                // CreateMockInstance values first and then updated with the new key and values;
                // the Update call therefore writes a real change.
                mock = CreateMockInstance(transaction);

                // we first insert the mock then update after
                Assert.IsTrue(DataRepository.TbReturPenjualanProvider.Insert(transaction, mock), "Insert failed");

                UpdateMockInstance(transaction, mock);
                // mock has now been updated with <UpdateMockObject>
                Assert.IsTrue(DataRepository.TbReturPenjualanProvider.Update(transaction, mock), "Update failed.");
                System.Console.WriteLine("DataRepository.TbReturPenjualanProvider.Update(mock):");
				System.Console.WriteLine(mock);
			}
        }
		
		/// <summary>
        /// Inserts an entity and deletes it again.
		/// </summary>
        private void Step_05_Delete_Generated()
        {
            using ( TransactionManager transaction = CreateTransaction() )
			{
                mock = CreateMockInstance(transaction);
                // The insert result is not asserted, so a failed insert shows up only as a failed
                // delete.
                DataRepository.TbReturPenjualanProvider.Insert(transaction, mock);

                // mock has now been deleted
                Assert.IsTrue(DataRepository.TbReturPenjualanProvider.Delete(transaction, mock), "Delete failed.");
				System.Console.WriteLine("DataRepository.TbReturPenjualanProvider.Delete(mock):");
				System.Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Convert a sample TValue entity into XML format.
		/// </summary>
        private void Step_06_SerializeEntity_Generated()
        {
            using ( TransactionManager transaction = CreateTransaction() )
			{
                mock = CreateMockInstance(transaction);

				// The file name is fixed and shared with Step_07, which reads and deletes it; the
				// two steps must use the same name.
				String fullName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbReturPenjualan.xml");
				EntityHelper.SerializeXml(mock, fullName);
				Assert.IsTrue(System.IO.File.Exists(fullName), "Serialized mock not found");
                System.Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// Convert XML File to Entity
		/// </summary>
		/// <remarks>Expects the XML file written by Step_06_SerializeEntity.</remarks>
        private void Step_07_DeserializeEntity_Generated()
        {
            // Depends on Step_06 having run first and left the file in the temp folder; run alone,
            // this step fails on the next assertion.
            String fullName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbReturPenjualan.xml");
			Assert.IsTrue(System.IO.File.Exists(fullName), "Serialized mock file not found to deserialize");

			using ( System.IO.StreamReader reader = System.IO.File.OpenText(fullName) )
			{
                // The deserialized object is not checked against the original; the step only
                // proves that the XML can be read back without an exception.
                object mock = EntityHelper.DeserializeEntityXml<TbReturPenjualan>(reader.ReadToEnd());
				reader.Close();
			}
			// Deleting the file here means Step_07 cannot be run twice after a single Step_06.
			System.IO.File.Delete(fullName);

            System.Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// Serialize a generic list of an entity type to XML.
		/// </summary>
        /// <remarks>This method may fail if the underlying table is empty.</remarks>
        private void Step_08_SerializeCollection_Generated()
        {
            using ( TransactionManager transaction = CreateTransaction() )
			{
				// Shared with Step_09 by name; the collection holds only the mock, so the file
				// does not depend on table contents.
				String fullName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbReturPenjualanCollection.xml");
                mock = CreateMockInstance(transaction);
                TList<TbReturPenjualan> mockCollection = new TList<TbReturPenjualan>();
                mockCollection.Add(mock);
                EntityHelper.SerializeXml<TbReturPenjualan>(mockCollection, fullName);
                Assert.IsTrue(System.IO.File.Exists(fullName), "Serialized mock collection not found");
                System.Console.WriteLine("TList<TbReturPenjualan> correctly serialized to a temporary file.");
            }
		}

		/// <summary>
		/// Deserialize a list to an entity type.
		/// </summary>
        /// <remarks>Expects the XML file written by Step_08_SerializeCollection.</remarks>
        private void Step_09_DeserializeCollection_Generated()
        {
            // Depends on Step_08 having written this file; running this step alone fails the
            // existence check.
            String fullName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbReturPenjualanCollection.xml");
            Assert.IsTrue(System.IO.File.Exists(fullName), "Serialized mock file not found to deserialize");

            // Deserialize a Generic List
			System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(typeof(TList<TbReturPenjualan>));
			using ( System.IO.FileStream reader = new System.IO.FileStream(fullName, System.IO.FileMode.Open) )
			{
                TList<TbReturPenjualan> mockCollection = ( TList<TbReturPenjualan> )x.Deserialize(reader);
				reader.Close();
			}
			System.IO.File.Delete(fullName);
            
            System.Console.WriteLine("TList<TbReturPenjualan> correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// Test Foreign Key Relationship.
		/// </summary>
        private void Step_10_FK_Generated()
        {
            using ( TransactionManager transaction = CreateTransaction() )
			{
                TbReturPenjualan tmp = CreateMockInstance(transaction);
                bool isInserted = DataRepository.TbReturPenjualanProvider.Insert(transaction, tmp);
				Assert.IsTrue(isInserted, "Could Not Test FK, Insert Failed");
            }
		}
		
		/// <summary>
		/// Test Index Inserted.
		/// </summary>
        private void Step_11_IX_Generated()
        {
            using ( TransactionManager transaction = CreateTransaction() )
			{
                TbReturPenjualan tmp = CreateMockInstance(transaction);
                bool isInserted = DataRepository.TbReturPenjualanProvider.Insert(transaction, tmp);
				Assert.IsTrue(isInserted, "Could Not Test IX, Insert Failed");

                // Looks up by the key just inserted inside the same transaction; the result is not
                // asserted.
                TbReturPenjualan test = DataRepository.TbReturPenjualanProvider.GetByIdTrx(transaction, tmp.IdTrx);
			}
		}

		/// <summary>
		/// Test the generated methods of the entity.
		/// </summary>
		/// <remarks>methods tested: ValueEquals, Copy, Clone</remarks>
		private void Step_20_TestEntityHelper_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				mock = CreateMockInstance(transaction);
				// The Copy result is overwritten by the Clone on the next line, so only Clone is
				// compared by ValueEquals.
				TbReturPenjualan copy = mock.Copy();
				copy = (TbReturPenjualan) mock.Clone();
				Assert.IsTrue(TbReturPenjualanBase.ValueEquals(copy, mock), "Clone is not working");
			}
		}
		#endregion

		#region Tests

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

		#endregion

        #region Mock Instance Creation and Update method(s)
        /// <summary>
		/// Create sample mock entity of type TbReturPenjualan
        /// </summary>
        /// <param name="tm">transaction to pass</param>
        /// <returns>a sample entity</returns>
        public static TbReturPenjualan CreateMockInstance_Generated(TransactionManager tm)
        {
            
            TbReturPenjualan entity = new TbReturPenjualan();
			// IdTrx differs from the other string fields by its suffix; a second insert with this
			// same key, outside a rolled-back transaction, would collide on the primary key.
			entity.IdTrx = "HWOSBORNZDZFDZUAZXIQATBLde";
			// A fixed timestamp keeps the mock reproducible between runs.
			entity.Tgltrx = new System.DateTime(2022, 4, 22, 17, 4, 16, 296);
			entity.IdCustomer = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Jenis = "HWOSBORNZDZFDZUAZXIQATBL";
			// Grandtotal is the same 241 in both create and update, so an update test cannot
			// detect whether this column changed.
			entity.Grandtotal = Convert.ToDecimal(241);
			entity.Username = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Nip = "HWOSBORNZDZFDZUAZXIQATBL";

			// The add and immediate remove leave the list empty and the entity unchanged apart
			// from any side effect TList has on membership.
			TList<TbReturPenjualan> list = new TList<TbReturPenjualan>();
			list.Add(entity);
			list.Remove(entity);		

			return entity;
        }
        
        /// <summary>
		/// Updates an instance of an entity of type TbReturPenjualan
		/// </summary>
		/// <param name="tm">transaction to pass</param>
        /// <param name="mock">sample mock entity to update</param>
        public static void UpdateMockInstance_Generated(TransactionManager tm, TbReturPenjualan mock)
		{
			// The key changes here too, so Step_04's update moves the row to this key from the one
			// set by CreateMockInstance_Generated.
			mock.IdTrx = "HWOSBORNZDZFDZUAZXIQATBL9e2";
			// One millisecond later than the created value so the timestamp differs after an
			// update.
			mock.Tgltrx = new System.DateTime(2022, 4, 22, 17, 4, 16, 297);
			mock.IdCustomer = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Jenis = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Grandtotal = Convert.ToDecimal(241);
			mock.Username = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nip = "HWOSBORNZDZFDZUAZXIQATBL2";
		}

		/// <summary>
		/// Create sample mock entity of type TbReturPenjualan
		/// </summary>
		/// <param name="tm">transaction to pass</param>
		/// <returns>a sample entity</returns>
		public static TbReturPenjualan CreateMockInstance(TransactionManager tm)
		{
			// Callers go through this wrapper, so extra setup can be added here without touching
			// the generated method.
			TbReturPenjualan entity = CreateMockInstance_Generated(tm);
			return entity;
		}

		/// <summary>
		/// Updates an instance of an entity of type TbReturPenjualan
		/// </summary>
		/// <param name="tm">transaction to pass</param>
		/// <param name="mock">sample mock entity to update</param>
		public static void UpdateMockInstance(TransactionManager tm, TbReturPenjualan mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		#endregion
	} // End Class
} // End Namespace
