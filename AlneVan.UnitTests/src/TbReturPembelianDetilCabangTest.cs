#region Using Directives

using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.XPath;
using NUnit.Framework;

using System.Xml.Serialization;
using System.IO;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;

#endregion Using Directives

namespace AlneVan.UnitTests
{
	/// <summary>
	/// Step names are numbered so the steps run in order. The deserialize steps rely on files
	/// written by the steps just before them.
	/// </summary>
	[TestFixture]
	public class TbReturPembelianDetilCabangTest
	{
		#region Declarations
		/// <summary>
		/// Shared between steps, but each step sets it again before use. So the steps do not depend
		/// on one another through this field, only through the temp files.
		/// </summary>
		TbReturPembelianDetilCabang mock;
		TList<TbReturPembelianDetilCabang> mockCollection;
		public TbReturPembelianDetilCabangTest()
		{
		}

		[TestFixtureSetUpAttribute]
		public void Init()
		{
			Init_Generated();
		}

		[TestFixtureTearDownAttribute]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		#endregion Declarations

		#region Insert Test Case

		/// <summary>
		///		<code>
		///			-- Insert Test Case --
		///			DataRepository.TbReturPembelianDetilCabangProvider.Insert(TransactionManager transactionManager, TbReturPembelianDetilCabang entity)
		///		</code>
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		#endregion Insert Test Case

		#region SelectAll Test Case

		/// <summary>
		///		<code>
		///			-- SelectAll Test Case --
		///			DataRepository.TbReturPembelianDetilCabangProvider.Find(TransactionManager transactionManager, IFilterParameterCollection whereFilter, string orderBy, int start, int pageLength,out count)
		///			DataRepository.TbReturPembelianDetilCabangProvider.GetPaged(TransactionManager transactionManager,	System.Int32 start,	System.Int32 pageLength, out System.Int32 rowCount)
		///		</code>
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		#endregion SelectAll Test Case

		#region DeepLoad Test Case

		/// <summary>
		///		<code>
		///			-- DeepLoad Test Case --
		///			DataRepository.TbReturPembelianDetilCabangProvider.DeepLoad(TransactionManager transactionManager, TbReturPembelianDetilCabang entity, DeepLoadType deepLoadType, Type[] childTypes)
		///			DataRepository.TbReturPembelianDetilCabangProvider.DeepLoad(TransactionManager transactionManager, TbReturPembelianDetilCabang entity, DeepLoadType deepLoadType, Type[] childTypes, EntityProviderBase entityProvider)
		///			DataRepository.TbReturPembelianDetilCabangProvider.DeepLoad(TransactionManager transactionManager, TbReturPembelianDetilCabang entity, DeepLoadType deepLoadType, int innerList)
		///			DataRepository.TbReturPembelianDetilCabangProvider.DeepLoad(TransactionManager transactionManager, TbReturPembelianDetilCabang entity, DeepLoadType deepLoadType, int innerList, EntityProviderBase entityProvider)
		///			DataRepository.TbReturPembelianDetilCabangProvider.DeepLoad(TransactionManager transactionManager, TbReturPembelianDetilCabang entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes)
		///			DataRepository.TbReturPembelianDetilCabangProvider.DeepLoad(TransactionManager transactionManager, TbReturPembelianDetilCabang entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, EntityProviderBase entityProvider)
		///			DataRepository.TbReturPembelianDetilCabangProvider.DeepLoad(TransactionManager transactionManager, TbReturPembelianDetilCabang entity, bool deep, DeepLoadType deepLoadType, int innerList)
		///			DataRepository.TbReturPembelianDetilCabangProvider.DeepLoad(TransactionManager transactionManager, TbReturPembelianDetilCabang entity, bool deep, DeepLoadType deepLoadType, int innerList, EntityProviderBase entityProvider)
		///		</code>
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		#endregion DeepLoad Test Case

		#region Update Test Case

		/// <summary>
		///		<code>
		///			-- Update Test Case --
		///			DataRepository.TbReturPembelianDetilCabangProvider.Update(TransactionManager transactionManager, TbReturPembelianDetilCabang entity)
		///			DataRepository.TbReturPembelianDetilCabangProvider.DeepSave(TransactionManager transactionManager, TbReturPembelianDetilCabang entity, DeepSaveType deepSaveType,Type[] childTypes)
		///			DataRepository.TbReturPembelianDetilCabangProvider.DeepSave(TransactionManager transactionManager, TbReturPembelianDetilCabang entity, DeepSaveType deepSaveType,Type[] childTypes, EntityProviderBase entityProvider)
		///			DataRepository.TbReturPembelianDetilCabangProvider.DeepSave(TransactionManager transactionManager, TbReturPembelianDetilCabang entity, DeepSaveType deepSaveType,int innerList)
		///			DataRepository.TbReturPembelianDetilCabangProvider.DeepSave(TransactionManager transactionManager, TbReturPembelianDetilCabang entity, DeepSaveType deepSaveType,int innerList, EntityProviderBase entityProvider)
		///			DataRepository.TbReturPembelianDetilCabangProvider.DeepSave(TransactionManager transactionManager, TbReturPembelianDetilCabang entity, bool deep, DeepSaveType deepSaveType,Type[] childTypes)
		///			DataRepository.TbReturPembelianDetilCabangProvider.DeepSave(TransactionManager transactionManager, TbReturPembelianDetilCabang entity, bool deep, DeepSaveType deepSaveType,Type[] childTypes, EntityProviderBase entityProvider)
		///			DataRepository.TbReturPembelianDetilCabangProvider.DeepSave(TransactionManager transactionManager, TbReturPembelianDetilCabang entity, bool deep, DeepSaveType deepSaveType,int innerList)
		///			DataRepository.TbReturPembelianDetilCabangProvider.DeepSave(TransactionManager transactionManager, TbReturPembelianDetilCabang entity, bool deep, DeepSaveType deepSaveType,int innerList, EntityProviderBase entityProvider)
		///		</code>
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		#endregion Update Test Case

		#region Delete Test Case

		/// <summary>
		///		<code>
		///			-- Delete Test Case --
		///			DataRepository.TbReturPembelianDetilCabangProvider.Delete(TransactionManager transactionManager, TbReturPembelianDetilCabang entity)
		///		</code>
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		#endregion Delete Test Case

		#region Entity Test Case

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

		#endregion Entity Test Case

		[Test]
        public void Step_20_TestEntityHelper()
        {
            Step_20_TestEntityHelper_Generated();
        }


		#region Mock Instance Methods.

		/// <summary>
		/// Creates a sample test instance
		/// </summary>
		/// <param name="tm"></param>
		/// <returns>The created test instance</returns>
        public static TbReturPembelianDetilCabang CreateMockInstance(TransactionManager tm)
        {
			TbReturPembelianDetilCabang entity = CreateMockInstance_Generated(tm);
			return entity;
		}

		/// <summary>
		/// Updates values of the test instance, which is useful for <code>Update</code> test cases.
		/// </summary>
		/// <param name="tm"></param>
		/// <param name="mock"></param>
        public static void UpdateMockInstance(TransactionManager tm, TbReturPembelianDetilCabang  mock)
        {
			UpdateMockInstance_Generated(tm, mock);
 		}

		/// <summary>
		/// Static function to create a new managed transaction.
		/// Useful if you want to test transaction management capabilities.
		/// </summary>
		/// <returns>New transactionmanager</returns>
		private static TransactionManager CreateTransaction()
		{
			// Stays null when the provider has no transaction support. Every caller then passes
			// null as the transaction manager to the provider calls, and the using block is
			// skipped on dispose.
			TransactionManager tm = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets each step read rows that its own open transaction has not
				// yet committed.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}
		#endregion Mock Instance Methods.

		#region Generated Test Cases
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbReturPembelianDetilCabang  mock)
		{				
 			mock.IdTrx = @"HWOSBORNZDZFDZUAZXIQATBL2";
 			// The IdDetil key differs from the one in CreateMockInstance_Generated. This lets this
 			// row and the one from Step_01 exist together when both land in the same table.
 			mock.IdDetil = @"HWOSBORNZDZFDZUAZXIQATBL292";
 			mock.KodeBarang = @"HWOSBORNZDZFDZUAZXIQATBL2";
 			mock.HargaBeli = 246;
 			mock.HargaRetur = 246;
 			mock.Jumlah = 246;
 			mock.Subtotal = 246;
		}

		/// <summary>
		/// Static function to bootstrap the test fixture.
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the {0} Entity with the {1} --", "TbReturPembelianDetilCabang", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		/// <summary>
		/// Static function to clean up the test fixture.
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#region Creator and instance updater

		/// <summary>
		/// Creates a new instance with sample data.
		/// </summary>
		/// <param name="tm">Transaction to use during insertion</param>
		/// <returns>Instance of TbReturPembelianDetilCabang</returns>
        public static TbReturPembelianDetilCabang CreateMockInstance_Generated(TransactionManager tm)
		{
			TbReturPembelianDetilCabang entity = new TbReturPembelianDetilCabang();
			entity.IdTrx = @"HWOSBORNZDZFDZUAZXIQATBL";
			entity.IdDetil = @"HWOSBORNZDZFDZUAZXIQATBLbf";
			entity.KodeBarang = @"HWOSBORNZDZFDZUAZXIQATBL";
			entity.HargaBeli = 246;
			entity.HargaRetur = 246;
			entity.Jumlah = 246;
			entity.Subtotal = 246;

		// Test list that collection is not null
		TList<TbReturPembelianDetilCabang> testCollection = new TList<TbReturPembelianDetilCabang>();
		testCollection.Add(entity);
		// Adding then removing an unsaved entity leaves it tracked as pending in the list, so a
		// later save of a parent would insert it. Only the null check on the new collection is
		// wanted, so the entity must not stay tracked.
		testCollection.Remove(entity); // since not saved, it will be added to added list, so we need to remove it, or it will be saved during parent save.

			return entity;
		}
		#endregion Creator and instance updater

		#region Insert Test Case
		private void Step_01_Insert_Generated()
		{
			// The transaction is disposed at the end of the block without a commit, so the
			// inserted row is not meant to outlast the test. Where transactions are unsupported,
			// the row stays in the table.
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbReturPembelianDetilCabangProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbReturPembelianDetilCabangProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion Insert Test Case

		#region SelectAll Test Case
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;

				#region Query
				// Passes a null filter, an empty order-by, start 0 and page length 10. The count
				// is preset to -1 so the assert detects that the out value was really filled,
				// since any real total is 0 or more.
				mockCollection = DataRepository.TbReturPembelianDetilCabangProvider.Find(tm, null, "", 0, 10, out count);
				Assert.IsTrue((count >= 0 && mockCollection != null), "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbReturPembelianDetilCabangProvider.Find():");
				Console.WriteLine(mockCollection);
				#endregion Query

				#region GetPaged
				// Reset to -1 so this assert checks the value from GetPaged and not the one left
				// by Find.
				count = -1;
				mockCollection = DataRepository.TbReturPembelianDetilCabangProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue((count >= 0 && mockCollection != null), "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count);
				#endregion GetPaged
			}
		}
		#endregion SelectAll Test Case

		#region DeepLoad Test Case

		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbReturPembelianDetilCabangProvider.GetPaged(tm, 0, 10, out count);
						// The handler cancels deep loading once the session holds more than 3
						// entries. This bounds recursion through related entities. It is attached
						// on every run of this step and is never removed, so repeated runs stack
						// handlers on the shared provider.
						DataRepository.TbReturPembelianDetilCabangProvider.DeepLoading += new TbReturPembelianDetilCabangProviderBaseCore.DeepLoadingEventHandler(delegate (object sender, DeepSessionEventArgs e)
						{
							if (e.DeepSession.Count > 3)
								e.Cancel = true;
						});

				// An empty table gives an empty page, and then nothing is deep loaded and the step
				// still passes.
				if (mockCollection.Count > 0)
				{
					DataRepository.TbReturPembelianDetilCabangProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbReturPembelianDetilCabang instance correctly deep loaded at 1 level.");
					// The unsaved mock is only added to the in-memory page after the deep load. It
					// is not written to the database.
					mockCollection.Add(mock);
				}
			}
		}
		#endregion DeepLoad Test Case

		#region Update Test Case
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbReturPembelianDetilCabangProvider.Insert(tm, mock), "Insert failed");
				// The mock gets updated values after the first insert, so the row is inserted
				// with the created values and then updated with the new ones. The update call
				// therefore changes the stored data, the IdDetil key included.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbReturPembelianDetilCabangProvider.Update(tm, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbReturPembelianDetilCabangProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion Update Test Case

		#region Delete Test Case
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The insert result is not asserted here, so a failed insert surfaces only as a
				// failed delete.
				DataRepository.TbReturPembelianDetilCabangProvider.Insert(tm, mock);
				Assert.IsTrue(DataRepository.TbReturPembelianDetilCabangProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbReturPembelianDetilCabangProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion Delete Test Case

		#region Entity Test Case
		private void Step_06_SerializeEntity_Generated()
		{
            using (TransactionManager tm = CreateTransaction())
            {
			    mock = CreateMockInstance(tm);

				// The file name must match the one in Step_07. The deserialize step depends on
				// this step running first and leaving the file in the temp folder.
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbReturPembelianDetilCabang.xml");
				EntityHelper.SerializeXml(mock, filePath);

				Assert.IsTrue(File.Exists(filePath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
            }
		}

		private void Step_07_DeserializeEntity_Generated()
		{
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbReturPembelianDetilCabang.xml");
			// Fails when Step_06 has not run before in the same temp folder. The file is deleted
			// afterwards, so running this step a second time fails unless Step_06 is run again.
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");

			using (StreamReader sr = System.IO.File.OpenText(filePath))
			{
				// Only checks that deserialization does not throw. The result is not compared with
				// the mock.
				object obj = EntityHelper.DeserializeEntityXml<TbReturPembelianDetilCabang>(sr.ReadToEnd());
				sr.Close();
			}

			File.Delete(filePath);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		private void Step_08_SerializeCollection_Generated()
		{
            using (TransactionManager tm = CreateTransaction())
            {
			    // Shared with Step_09 by name, so the same ordering and single-use rules as the
			    // entity file apply.
			    string filePath = Path.Combine(Path.GetTempPath(), "temp_TbReturPembelianDetilCabangCollection.xml");
			    mock = CreateMockInstance(tm);

			    TList<TbReturPembelianDetilCabang> mockList = new TList<TbReturPembelianDetilCabang>();
			    mockList.Add(this.mock);

                EntityHelper.SerializeXml<TbReturPembelianDetilCabang>(mockList, filePath);
                
                Assert.IsTrue(File.Exists(filePath), "Serialized mock collection not found");
                Console.WriteLine("TList<TbReturPembelianDetilCabang> correctly serialized to a temporary file.");
            }
		}

		private void Step_09_DeserializeCollection_Generated()
		{
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbReturPembelianDetilCabangCollection.xml");
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");

			// Reads the file with a plain XmlSerializer instead of EntityHelper. This checks that
			// the collection XML is readable by the standard serializer for TList.
			XmlSerializer xs = new XmlSerializer(typeof(TList<TbReturPembelianDetilCabang>));
			using (FileStream fs = new FileStream(filePath, FileMode.Open))
			{
				TList<TbReturPembelianDetilCabang> list = (TList<TbReturPembelianDetilCabang>)xs.Deserialize(fs);
				fs.Close();
			}

			File.Delete(filePath);
			Console.WriteLine("TList<TbReturPembelianDetilCabang> correctly deserialized from a temporary file.");
		}
		#endregion Entity Test Case

		#region FK Test Case
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				//insert a row directly
				TbReturPembelianDetilCabang entity = CreateMockInstance(tm);
				// Only the insert is checked. No related row is created or looked up.
				bool success = DataRepository.TbReturPembelianDetilCabangProvider.Insert(tm,entity);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");

			}
		}
		#endregion

		#region Index Test Case
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				//insert a row directly
				TbReturPembelianDetilCabang entity = CreateMockInstance(tm);
				bool success = DataRepository.TbReturPembelianDetilCabangProvider.Insert(tm,entity);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");

				//now test the select by key method
				TbReturPembelianDetilCabang entityFetched = DataRepository.TbReturPembelianDetilCabangProvider.GetByIdDetil(tm, entity.IdDetil);
			}
		}
		#endregion

		#region EntityHelper Test Case

		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// Copy is exercised for the side effect only. Its result is replaced by Clone on
				// the next line, and only the clone is compared.
				TbReturPembelianDetilCabang target = mock.Copy();
				target = (TbReturPembelianDetilCabang)mock.Clone();
				// ValueEquals compares field values, not references, so a clone that is a distinct
				// object still passes.
				Assert.IsTrue(TbReturPembelianDetilCabang.ValueEquals(target, mock), "Clone is not working");
			}
		}
		#endregion EntityHelper Test Case

		#endregion Generated Test Cases
	}
}
