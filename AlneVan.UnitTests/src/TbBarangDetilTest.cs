using System;
using System.IO;
using System.Xml.Serialization;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
using NUnit.Framework;


namespace AlneVan.UnitTests
{
	/// <summary>
	/// This class is test fixture class for the TbBarangDetil component.
	/// </summary> 
	[TestFixture]
	public class TbBarangDetilTest
	{
		/// <summary>
		/// Represents a mocked instance object of the TbBarangDetil class.
		/// </summary>
		private TbBarangDetil mock;
		
		
		/// <summary>
		/// Represents a collection of TbBarangDetil objects.
		/// </summary>
		private TList<TbBarangDetil> mockCollection;
	
		/// <summary>
		/// Creates and begins a transaction when the provider supports transactions.
		/// </summary>
		/// <returns>The started transaction, or null when transactions are not supported.</returns>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			// Stays null when the provider has no transaction support; a using block accepts null,
			// and the provider calls then get a null transaction.
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// Every step opens its own transaction at ReadUncommitted, so reads inside it may
				// see rows not yet committed by others.
				tm.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			
			return tm;
		}
		
		/// <summary>
		/// Generated Test Initialize
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbBarangDetil Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		
		/// <summary>
		/// Generated Test CleanUp
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		/// <summary>
		/// Generated Test For the Insert method.
		/// </summary> 
		private void Step_01_Insert_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
	
				// Create a new instance of the TbBarangDetil class with
				// the Default Values specified in the Database.
				mock = CreateMockInstance(tm);
				
				// Insert Item to Repository
				Assert.IsTrue(DataRepository.TbBarangDetilProvider.Insert(tm, mock), "Insert failed");
				
				Console.WriteLine("DataRepository.TbBarangDetilProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// Generated Test for the SelectAll method.
		/// </summary> 
		private void Step_02_SelectAll_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Starts at -1 so the assert below proves the out parameter was actually set by
				// the query.
				int count = -1;
				
				// Test SELECT ALL
				mockCollection = DataRepository.TbBarangDetilProvider.Find(tm, null, "", 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				
				Console.WriteLine("DataRepository.TbBarangDetilProvider.Find():");
				Console.WriteLine(mockCollection);
				
				// Reset Variable
				count = -1;

				// Test GetPaged
				mockCollection = DataRepository.TbBarangDetilProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				
				Console.WriteLine("#get paged count: " + count);
			}
		}
		
		/// <summary>
		/// Generated Test for the DeepLoad method.
		/// </summary> 
		private void Step_03_DeepLoad_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				int count = -1;

				mock = CreateMockInstance(tm);
				// Page 0 with page size 10, so at most 10 rows are returned.
				mockCollection = DataRepository.TbBarangDetilProvider.GetPaged(tm, 0, 10, out count);
				
				// Deep Loaded Data
				DataRepository.TbBarangDetilProvider.DeepLoading += new EntityProviderBaseCore<TbBarangDetil, TbBarangDetilKey>.DeepLoadingEventHandler(delegate (object sender, DeepSessionEventArgs e)
				{
					// Cancels deep loading once more than 3 entries are in the deep session,
					// bounding how far related records are followed.
					if (e.DeepSession.Count > 3)
						e.Cancel = true;
				});
				
				// On an empty table there is nothing to deep load, and the mock is not added to
				// the collection.
				if (mockCollection.Count > 0)
				{
					DataRepository.TbBarangDetilProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbBarangDetil instance correctly deep loaded at 1 level.");
					
					mockCollection.Add(mock);
				}
			}
		}
		
		/// <summary>
		/// Generated Test for the Update method.
		/// </summary> 
		private void Step_04_Update_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				
				mock = CreateMockInstance(tm);
				
				Assert.IsTrue(DataRepository.TbBarangDetilProvider.Insert(tm, mock), "Insert failed");
				// The mock is updated after it is inserted, so the row is stored under the first
				// IdDetil and Update then moves it to the second with the new values.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbBarangDetilProvider.Update(tm, mock), "Update failed.");

				Console.WriteLine("DataRepository.TbBarangDetilProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// Generated Test for the Delete method.
		/// </summary> 
		private void Step_05_Delete_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Insert Item to Repository
				mock = CreateMockInstance(tm);
				// The insert result is not asserted here; only the delete is checked.
				DataRepository.TbBarangDetilProvider.Insert(tm, mock);
				Assert.IsTrue(DataRepository.TbBarangDetilProvider.Delete(tm, mock), "Delete failed.");
				
				Console.WriteLine("DataRepository.TbBarangDetilProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
				
		/// <summary>
		/// Generated Test for the SerializeEntity method.
		///</summary> 
		private void Step_06_SerializeEntity_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Step_07 reads this same file name, so it must run after this step. The numbered
				// Step_ names keep that order when tests run sorted by name.
				string fileName = Path.Combine(Path.GetTempPath(), "temp_" + "TbBarangDetil.xml");
				mock = CreateMockInstance(tm);

				EntityHelper.SerializeXml(mock, fileName);
				
				Assert.IsTrue(File.Exists(fileName), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Generated Test for the DeserializeEntity method.
		///</summary> 
		private void Step_07_DeserializeEntity_Generated()
		{
			// Read the file back into a new object.
			string fileName = Path.Combine(Path.GetTempPath(), "temp_" + "TbBarangDetil.xml");
			// Fails when Step_06 has not run first or its file was already deleted.
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");			
			using (StreamReader sr = File.OpenText(fileName))
			{	
				EntityHelper.DeserializeEntityXml<TbBarangDetil>(sr.ReadToEnd());
				sr.Close();
			}

			// The file is removed after reading, so running this step again needs Step_06 to write
			// it first.
			File.Delete(fileName);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		/// Generated Test for the SerializeCollection method.
		///</summary> 
		private void Step_08_SerializeCollection_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Step_09 reads this file name, so this step has to run before it.
				string fileName = Path.Combine(Path.GetTempPath(), "temp_" + "TbBarangDetilCollection.xml");
				mock = CreateMockInstance(tm);

				// This local hides the mockCollection field, so the field is left untouched by
				// this step.
				TList<TbBarangDetil> mockCollection = new TList<TbBarangDetil>();
				mockCollection.Add(mock);

				EntityHelper.SerializeXml<TbBarangDetil>(mockCollection, fileName);
				
				Assert.IsTrue(File.Exists(fileName), "Serialized mock collection not found");
				Console.WriteLine("TList<TbBarangDetil> correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Generated Test for the DeserializeCollection method.
		///</summary> 
		private void Step_09_DeserializeCollection_Generated()
		{
			// Read the file back into a new object.
			string fileName = Path.Combine(Path.GetTempPath(), "temp_" + "TbBarangDetilCollection.xml");
			// Fails when Step_08 has not run first or its file was already deleted.
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");			
			TList<TbBarangDetil> deserializedMock;
			XmlSerializer s = new XmlSerializer(typeof(TList<TbBarangDetil>));
			using (FileStream fs = new FileStream(fileName, FileMode.Open))
			{
				deserializedMock = (TList<TbBarangDetil>) s.Deserialize(fs);
				fs.Close();
			}

			// The file is removed after reading, so running this step again needs Step_08 to write
			// it first.
			File.Delete(fileName);
			Console.WriteLine("TList<TbBarangDetil> correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		/// Generated Test for the Insert method to test the Foreign Keys.
		/// </summary> 
		private void Step_10_FK_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
	
				// Create a new instance of the TbBarangDetil class with
				// the Default Values specified in the Database.
				TbBarangDetil _tbBarangDetil = CreateMockInstance(tm);
				
				bool result;
				result = DataRepository.TbBarangDetilProvider.Insert(tm, _tbBarangDetil);
				Assert.IsTrue(result, "Could Not Test FK, Insert Failed");
			}
		}
		
		/// <summary>
		/// Generated Test for the Insert method to test the GetBy().
		/// </summary> 
		private void Step_11_IX_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
	
				// Create a new instance of the TbBarangDetil class with
				// the Default Values specified in the Database.
				TbBarangDetil _tbBarangDetil = CreateMockInstance(tm);
				
				bool result;
				result = DataRepository.TbBarangDetilProvider.Insert(tm, _tbBarangDetil);
				Assert.IsTrue(result, "Could Not Test IX, Insert Failed");

				// Looks the row up by the IdDetil it was just inserted with, inside the same
				// transaction.
				TbBarangDetil _tbBarangDetilGetBy = DataRepository.TbBarangDetilProvider.GetByIdDetil(tm, _tbBarangDetil.IdDetil);
				

			}
		}
		
		/// <summary>
		/// Generated Test for the Copy and Clone methods.
		/// </summary> 
		private void Step_20_TestEntityHelper_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				TbBarangDetil _tbBarangDetil;
				
				// Create a new instance of the TbBarangDetil class with
				// the Default Values specified in the Database.
				mock = CreateMockInstance(tm);

				// Test Clone
				_tbBarangDetil = mock.Copy();
				_tbBarangDetil = (TbBarangDetil)mock.Clone();
		 		// Compares field values, not references, so a clone that holds the same values
		 		// passes.
		 		Assert.IsTrue(TbBarangDetil.ValueEquals(_tbBarangDetil, mock), "Clone is not working");
			}					
		}
		
		/// <summary>
		/// CreateMockInstance Method Test.
		/// <returns>A Initialized object of TbBarangDetil Class.</returns>
		/// </summary>
		public static TbBarangDetil CreateMockInstance_Generated(TransactionManager tm)
		{
			// Create a new instance of the TbBarangDetil class.
			TbBarangDetil _tbBarangDetil = new TbBarangDetil();
	
			// IdDetil differs from the one set in UpdateMockInstance_Generated, so insert and
			// update use different keys.
			_tbBarangDetil.IdDetil = "HWOSBORNZDZFDZUAZXIQATBL46";
			_tbBarangDetil.KodeMasterBarang = "HWOSBORNZDZFDZUAZXIQATBL";
			_tbBarangDetil.NamaMasterBarang = "HWOSBORNZDZFDZUAZXIQATBL";
			_tbBarangDetil.JumlahProduksi = 239;
			_tbBarangDetil.HargaProduksi = 239;
			_tbBarangDetil.BiayaProduksi = 239;
			_tbBarangDetil.HargaSatuan = "HWOSBORNZDZFDZUAZXIQATBL";
			_tbBarangDetil.KodeBarang = "HWOSBORNZDZFDZUAZXIQATBL";
			_tbBarangDetil.NamaBarang = "HWOSBORNZDZFDZUAZXIQATBL";
			_tbBarangDetil.Jumlah = 239;
			_tbBarangDetil.Harga = 239;
			_tbBarangDetil.Subtotal = 239;
			// Adding and then removing leaves the collection empty, and the entity is returned on
			// its own.
			TList<TbBarangDetil> tbBarangDetilCollection = new TList<TbBarangDetil>();
			tbBarangDetilCollection.Add(_tbBarangDetil);
			tbBarangDetilCollection.Remove(_tbBarangDetil);
			return _tbBarangDetil;
		}
	
		/// <summary>
		/// UpdateMockInstance Method Test.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbBarangDetil mock)
		{
			// This changes the key; Step_04 applies it after the insert, and Update finds the row
			// by its original IdDetil.
			mock.IdDetil = "HWOSBORNZDZFDZUAZXIQATBL702";
			mock.KodeMasterBarang = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.NamaMasterBarang = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.JumlahProduksi = 239;
			mock.HargaProduksi = 239;
			mock.BiayaProduksi = 239;
			mock.HargaSatuan = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.KodeBarang = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.NamaBarang = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Jumlah = 239;
			mock.Harga = 239;
			mock.Subtotal = 239;
		}	
		
		/// <summary>
		/// Runs once before all tests in this fixture.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		
		/// <summary>
		/// Runs once after all tests in this fixture.
		/// </summary>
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
		
		/// <summary>
		/// CreateMockInstance Method Test.
		/// <returns>A Initialized object of TbBarangDetil Class.</returns>
		/// </summary>
		public static TbBarangDetil CreateMockInstance(TransactionManager tm)
		{
			// Test steps call this wrapper, not the generated method, so changes to the mock
			// values belong here.
			TbBarangDetil _tbBarangDetil = CreateMockInstance_Generated(tm);
			return _tbBarangDetil;
		}
	
		/// <summary>
		/// UpdateMockInstance Method Test.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbBarangDetil mock)
		{
			// Test steps call this wrapper, not the generated method, so changes to the updated
			// values belong here.
			UpdateMockInstance_Generated(tm, mock);
		}
		
	}
}
