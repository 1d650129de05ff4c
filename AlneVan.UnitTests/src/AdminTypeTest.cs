namespace AlneVan.UnitTests
{
	using System;
	using NUnit.Framework;
	using System.Data;
	using System.Collections.Generic;
	using System.Configuration.Provider;
	using System.Xml.Serialization;
	using System.IO;
	using AlneVan.Data;
	using AlneVan.Data.Bases;

	using AlneVan.Entities;

	/// <summary>
	/// Entity Test fixture for the AdminType table.
	/// </summary>	
	[TestFixture]
	public class AdminTypeTest
	{
		private AdminType mock;
		private TList<AdminType> mockCollection;
		
		#region Helper Methods
		/// <summary>
		/// Creates a mock instance of a deep loaded AdminType instance.
		/// </summary>
		/// <param name="tm">An open transaction</param>
		/// <returns>A filled AdminType entity</returns>
		public static AdminType CreateMockInstance(TransactionManager tm)
		{
			// Any extra setup of the mock belongs after the generated call, so that it builds on
			// the generated values.
			AdminType tmp = CreateMockInstance_Generated(tm);
			// This method was added to provide the opportunity
			// for the developers to add in some 'Marginal' deep loaded code
			// AFTER the 'Generated' code has finished executing.
			return tmp;
		}

		/// <summary>
		/// This method can be used to update the state of an existing mock instance to test the EditableRow functionality.
		/// </summary>
		/// <param name="tm">An open transaction</param>
		/// <param name="mock">A reference to a mock instance</param>
		public static void UpdateMockInstance(TransactionManager tm, AdminType mock)
		{	
			//	This method was added to provide the opportunity
			// to Update New Mock instances until the appropriate state
			// is reached without worrying about the Generated code.
			UpdateMockInstance_Generated(tm, mock);
		}

		/// <summary>
		///  Create the operation scope used to test transactional support
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			// Stays null when the provider reports no transaction support, and callers then get a
			// null manager. A using block over null skips Dispose, so the tests still run, just
			// without a transaction.
			TransactionManager tm = null;
			// make sure the provider supports transactions
			if (DataRepository.Provider.IsTransactionSupported)
			{
				// create a Transaction object off the repository object.
				tm = DataRepository.Provider.CreateTransaction();
				// begin the transaction
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}
		#endregion

		#region Init

		/// <summary>
		/// Initialize the Test Fixture
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		/// <summary>
		/// Code executed prior to the test
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			// The provider name is printed so the output shows which data provider ran the tests.
			Console.WriteLine("-- Testing the AdminType Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		#endregion 

		#region Dispose
		/// <summary>
		/// Destroy the Test Fixture
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		/// <summary>
		/// Code executed upon completion of the test
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion

		#region Transactional Tests

		#region Insert Methods
		
			/// <summary>
		///  The 'Generated' DeepSave Insert Test
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		
		/// <summary>
		///  This is the base test method for the DeepSave Method
		/// <para>Post Test Execution:</para>
		/// The mock instance should have a valid PrimaryKey property
		/// and should be added to the Database.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			// The transaction is disposed without being committed, so the inserted mock does not
			// remain as data for later steps.
			using (TransactionManager tm = CreateTransaction())
			{
				// Make your mock instance
				this.mock = CreateMockInstance(tm);

				// Insert the mock
				bool success = DataRepository.AdminTypeProvider.Insert(tm, mock);

				// Test that the Insert process went as expected
				Assert.IsTrue(success, "Insert failed");

				Console.WriteLine("DataRepository.AdminTypeProvider.Insert(mock):");
				Console.WriteLine(mock.ToString());
			}
		}
		
		#endregion

		#region SelectAll, GetPaged, Find

		/// <summary>
		///  The 'Generated' Select Test
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		
		/// <summary>
		/// This test method exercises the Generated Find, SelectAll and GetPaged Methods
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Get the total # of records in the database
				int count = -1;
				// Count starts at -1 so the assertion below passes only if Find writes back a
				// non-negative total. The arguments ask for the first page of at most 10 rows,
				// starting at row 0, with no filter.
				this.mockCollection = DataRepository.AdminTypeProvider.Find(tm, null, "", 0, 10, out count);

				Assert.IsTrue(count >= 0 && this.mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.AdminTypeProvider.Find():");
				Console.WriteLine(this.mockCollection);

				// Resetting to -1 keeps the GetPaged check independent of the total Find already
				// wrote into count.
				count = -1; // reset the counter
				this.mockCollection = DataRepository.AdminTypeProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && this.mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: "+count);
			}
		}
		
		#endregion

		#region Deep Loading Tests

		/// <summary>
		///  The 'Generated' Deep Load Tests
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		
		/// <summary>
		/// This test method asserts that the DeepLoad() method works as expected.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int total = -1;
				this.mock = CreateMockInstance(tm);
				this.mockCollection = DataRepository.AdminTypeProvider.GetPaged(tm, 0, 10, out total);
				// The handler cancels deep loading once the session holds more than three entries,
				// which bounds the recursion through related entities. It is added to the shared
				// provider and stays attached after this test ends.
				DataRepository.AdminTypeProvider.DeepLoading += new EntityProviderBaseCore<AdminType, AdminTypeKey>.DeepLoadingEventHandler(delegate(object sender, DeepSessionEventArgs e)
					{
						if (e.DeepSession.Count > 3)
							e.Cancel = true;
					});
				// An empty table gives an empty page. In that case nothing is deep loaded and the
				// test passes without asserting anything.
				if (mockCollection.Count > 0)
				{
					// Deep Load by foreign keys
					DataRepository.AdminTypeProvider.DeepLoad(tm, mockCollection[0]);

					Console.WriteLine("AdminType instance correctly deep loaded at 1 level.");

					// This adds the unsaved mock to the in-memory page only; it causes no database
					// write.
					mockCollection.Add(mock);
				}
			}
		}
		
		#endregion

		#region EditableRowTest
		/// <summary>
		///  The 'Generated' EditableRow Test
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		/// <summary>
		/// This method assert that the Update method works as expected.
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);

				// The row has to exist before Update can succeed, so Insert runs first. Both use
				// the same transaction.
				Assert.IsTrue(DataRepository.AdminTypeProvider.Insert(tm, mock), "Insert failed");
				// The updated key value differs from the one CreateMockInstance sets, so the
				// entity carries changed state when Update saves it.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.AdminTypeProvider.Update(tm, mock), "Update failed.");

				Console.WriteLine("DataRepository.AdminTypeProvider.Update(mock):");
				Console.WriteLine(mock.ToString());
			}
		}
		
		#endregion

		#region Delete Tests
		
		/// <summary>
		///  Test the 'Generated' Delete Method
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		/// <summary>
		/// 	This method assert that the Delete method works as expected
		/// <para>Post Test Execution:</para>
		/// 	Database should be returned to it's previous state.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);
				// Insert's result is not asserted here; only Delete's return value decides the
				// test.
				DataRepository.AdminTypeProvider.Insert(tm, mock);

				Assert.IsTrue(DataRepository.AdminTypeProvider.Delete(tm, mock),"Delete failed.");

				Console.WriteLine("DataRepository.AdminTypeProvider.Delete(mock):");
				Console.WriteLine(mock.ToString());
			}
		}
		
		#endregion

		#region Serialization/Deserialization Tests
		/// <summary>
		///  Test the 'generated' entity serialization
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		///	This method asserts that an entity is properly serialized.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);
				// This path must match the one Step_07 reads. Step_07 deletes the file, so Step_06
				// has to run before each Step_07 run.
				string filePath = Path.Combine(Path.GetTempPath(), "temp_AdminType.xml");
				EntityHelper.SerializeXml(this.mock, filePath);
				Assert.IsTrue(File.Exists(filePath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		///  Test the 'generated' entity deserialization
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		///	This method asserts that an entity is properly deserialized.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// The file exists only if Step_06 ran earlier. The numbered method names put the steps
			// in that order.
			string filePath = Path.Combine(Path.GetTempPath(), "temp_AdminType.xml");
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");

			using (StreamReader reader = File.OpenText(filePath))
			{
				// The test only checks that deserializing does not throw; the result is not
				// compared with the mock.
				object deserialized = EntityHelper.DeserializeEntityXml<AdminType>(reader.ReadToEnd());
				reader.Close();
			}

			// Deleting the file means a second run of this step fails until Step_06 writes the
			// file again.
			File.Delete(filePath);

			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// Test the 'generated' collection serialization method
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		///	This method asserts that an entity is properly serialized.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// This path must match Step_09, which reads the file and then deletes it.
				string filePath = Path.Combine(Path.GetTempPath(), "temp_AdminTypeCollection.xml");
				
				// Make sure the mock instance has at least one value
				// in it's child collection
				mock = CreateMockInstance(tm);

				TList<AdminType> theCollection = new TList<AdminType>();
				// The collection holds exactly one entity, so the XML file contains a single item.
				theCollection.Add(mock);

				EntityHelper.SerializeXml<AdminType>(theCollection, filePath);
				Assert.IsTrue(File.Exists(filePath), "Serialized mock collection not found");
				Console.WriteLine("TList<AdminType> correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// Test the 'generated' collection deserializer
		/// </summary>		
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		///	This method asserts that an entity is properly deserialized.
		/// </summary>
		/// <remarks>
		///	Do a Step_08 before doing this step.
		/// </remarks>
		private void Step_09_DeserializeCollection_Generated()
		{
			string filePath = Path.Combine(Path.GetTempPath(), "temp_AdminTypeCollection.xml");
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");

			// The collection is read back with a plain XmlSerializer for TList<AdminType>. This
			// checks that the file EntityHelper wrote can be read by standard XML deserialization.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<AdminType>));
			using (FileStream stream = new FileStream(filePath, FileMode.Open))
			{
				TList<AdminType> deserialized = (TList<AdminType>)serializer.Deserialize(stream);
				stream.Close();
			}
			
			File.Delete(filePath);

			Console.WriteLine("TList<AdminType> correctly deserialized from a temporary file.");
		}
		#endregion

		#region FK & IX Tests
		/// <summary>
		/// Test the 'Generated' Foreign Key Collection getter methods
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		///	This method asserts that the foreign key methods and code work as expected
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Make sure the mock instance prerequisites are in place
				AdminType source = CreateMockInstance(tm);
				bool inserted = DataRepository.AdminTypeProvider.Insert(tm, source);
				Assert.IsTrue(inserted, "Could Not Test FK, Insert Failed");
			}
		}
		/// <summary>
		/// Test the 'Generated' Index Collection getter methods
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		/// <summary>
		///	This method asserts that the index methods and code work as expected
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Make sure the mock instance prerequisites are in place
				AdminType source = CreateMockInstance(tm);
				bool inserted = DataRepository.AdminTypeProvider.Insert(tm, source);

				Assert.IsTrue(inserted, "Could Not Test IX, Insert Failed");
				// This looks the row up by the value just inserted, inside the same transaction.
				// The result is not asserted, so only an exception would fail the test.
				AdminType tmp = DataRepository.AdminTypeProvider.GetByAdminType(tm, source.AdminType);
			}
		}
		#endregion

		#endregion

		
		#region Entity Helper methods Tests

		/// <summary>
		/// Test the 'Generated' TestEntityHelper Method
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		/// <summary>
		///	This method asserts that the Copy, Clone and ValueEquals methods work as expected
		/// </summary>		
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);
				// Copy is only required not to throw; its result is overwritten by Clone, and only
				// the clone is compared.
				AdminType copy = mock.Copy();
				copy = (AdminType) mock.Clone();
				// ValueEquals compares property values, not references, so a separate cloned
				// object can pass.
				Assert.IsTrue(AdminType.ValueEquals(copy, this.mock), "Clone is not working");
			}
		}
		#endregion


		#region CreateMockInstance
		/// <summary>
		/// Creates a Mock Instance
		/// </summary>		
		public static AdminType CreateMockInstance_Generated(TransactionManager tm)
		{
			AdminType mock = new AdminType();
			// CreateMockInstance and UpdateMockInstance set different values, so Update has a real
			// change to write.
			mock.AdminType = "HWOSBORNZDZFDZUAZXIQATBLb7";
			// Test Collections
			TList<AdminType> mockList = new TList<AdminType>();
			// Adding and then removing the mock exercises the collection's Add and Remove; the
			// mock is returned outside any list.
			mockList.Add(mock);
			mockList.Remove(mock);
			return mock;
		}

		/// <summary>
		/// Updates the state of a mock instance
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, AdminType mock)
		{
			mock.AdminType = "HWOSBORNZDZFDZUAZXIQATBLbe2";
		}
		#endregion

	}
}
