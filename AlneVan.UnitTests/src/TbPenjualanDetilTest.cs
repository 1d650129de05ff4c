using System;
using System.IO;
using System.Configuration.Provider;
using System.Data;
using System.Xml.Serialization;
using NUnit.Framework;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.UnitTests
{
	///<summary>
	/// This class is a Unit Test class for the TbPenjualanDetil Entity and the TbPenjualanDetilProvider.
	///</summary>
	[TestFixture]
	public class TbPenjualanDetilTest
	{
		/// <summary>
		/// This method is called before any test.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		
		/// <summary>
		/// This method is called after all tests.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
	
		TbPenjualanDetil mock = null;
		TList<TbPenjualanDetil> mockCollection = null;
		
		/// <summary>
		/// This test tries to insert the mock instance within the data source.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{		
				Step_01_Insert_Generated();
		}

		/// <summary>
		/// This test tries to selectAll the records from TbPenjualanDetil
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
				Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// This test tries to deep load an instance of the TbPenjualanDetil and all first level keys.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
				Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// This test tries to update the mock instance within the data source.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
				Step_04_Update_Generated();
		}

		/// <summary>
		/// This test tries to delete the mock instance within the data source.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
				Step_05_Delete_Generated();
		}

		/// <summary>
		/// This test tries to serialize a TbPenjualanDetil instance.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
				Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// This test tries to deserialize a TbPenjualanDetil instance.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
				Step_07_DeserializeEntity_Generated();
		}
	
		/// <summary>
		/// This test tries to serialize a TbPenjualanDetil collection.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
				Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// This test tries to deserialize a TbPenjualanDetil collection.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
				Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		/// This method is a generic test on FK
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
				Step_10_FK_Generated();
		}

		/// <summary>
		/// This method is a generic test on IX
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
				Step_11_IX_Generated();
		}

		/// <summary>
		/// This test tries to clone a TbPenjualanDetil instance.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
				Step_20_TestEntityHelper_Generated();
		}

		#region Mock TbPenjualanDetil
		/// <summary>
		/// Mock method to create an Instance of TbPenjualanDetil class.
		/// </summary>
		public static TbPenjualanDetil CreateMockInstance(TransactionManager tm)
		{
			TbPenjualanDetil _tbPenjualanDetil;
			
			_tbPenjualanDetil = CreateMockInstance_Generated(tm);
			
			return _tbPenjualanDetil;
		}
		#endregion

		#region Mock TbPenjualanDetil
		/// <summary>
		/// Mock method to update a TbPenjualanDetil instance.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbPenjualanDetil mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		#endregion

		#region Private Helper Methods
		/// <summary>
		/// Create a transaction if there are transaction support
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager _transaction = null;
			// Returns null when the provider does not support transactions; the using blocks below
			// accept a null resource, so each test then runs straight against the data source.
			if ( DataRepository.Provider.IsTransactionSupported )
			{
				_transaction = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets a query inside the transaction see rows the same
				// transaction wrote but has not committed.
				_transaction.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return _transaction;
		}
		#endregion Private Helper Methods

		#region Generated Methods
		/// <summary>
		/// Call before all test cases
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbPenjualanDetil Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		
		/// <summary>
		/// Call after all test cases
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		///<summary>
		/// This test tries to insert the mock instance within the data source.
		/// </summary>
		private void Step_01_Insert_Generated()
		{		
			// The transaction is disposed without a commit, so whatever the test writes is
			// expected to roll back when the block ends.
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue( DataRepository.TbPenjualanDetilProvider.Insert(tm, mock), "Insert failed");

 				Console.WriteLine("DataRepository.TbPenjualanDetilProvider.Insert(mock):");
				Console.WriteLine(mock);

			}
		}

		/// <summary>
		/// This test tries to selectAll the records from TbPenjualanDetil
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
	
			// Issues a Find with an empty filter and expect all rows from the data source to be returned.
			int count = -1;
			// An empty filter with start 0 and page length 10 returns at most 10 rows; count
			// carries the total row count, so count can be larger than the collection size.
			mockCollection = DataRepository.TbPenjualanDetilProvider.Find(tm, null, "", 0, 10, out count);
			// Starting count at -1 means the check fails if the provider never sets the out value.
			Assert.IsTrue((count >= 0) && (mockCollection != null), "Query Failed to issue Find Command.");

			Console.WriteLine("DataRepository.TbPenjualanDetilProvider.Find():");
			Console.WriteLine(mockCollection);
			
			count = -1;
			mockCollection = DataRepository.TbPenjualanDetilProvider.GetPaged(tm, 0, 10, out count);
			Assert.IsTrue((count >= 0) && (mockCollection != null), "Query Failed to issue GetPaged Command.");
			Console.WriteLine("#get paged count: " + count);
			}
		}		

		/// <summary>
		/// This test tries to deep load an instance of the TbPenjualanDetil and all first level keys.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{

			int totalCount = -1;
			mock = CreateMockInstance(tm);

			// just take one from any Paged query
			mockCollection = DataRepository.TbPenjualanDetilProvider.GetPaged(tm, 0, 10, out totalCount);

			// deep load event handler
			DataRepository.TbPenjualanDetilProvider.DeepLoading +=
				delegate (object sender, DeepSessionEventArgs e)
				{
					// test cancelling a "branch" when it get deeper than 3 levels
					if ( e.DeepSession.Count > 3 ) e.Cancel = true;
				};

			// perform if at least 1 item in the list
			if ( mockCollection.Count > 0 )
			{
				DataRepository.TbPenjualanDetilProvider.DeepLoad(tm, mockCollection[0]);

				// if no exception occur then test passes
				Console.WriteLine("TbPenjualanDetil instance correctly deep loaded at 1 level.");

				// note the insert mock have not been yet Deep Loaded
				mockCollection.Add(mock);
			}
			}
		}

		/// <summary>
		/// This test tries to update the mock instance within the data source.
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);

				// Update the instance.
				Assert.IsTrue(DataRepository.TbPenjualanDetilProvider.Insert(tm, mock), "Insert failed");
				// Sets new values on its properties.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbPenjualanDetilProvider.Update(tm, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbPenjualanDetilProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// This test tries to delete the mock instance within the data source.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);

				// Insert an instance to delete within a ADO.NET transaction. 
				DataRepository.TbPenjualanDetilProvider.Insert(tm, mock);
				Assert.IsTrue(DataRepository.TbPenjualanDetilProvider.Delete(tm, mock), "Delete failed.");

				Console.WriteLine("DataRepository.TbPenjualanDetilProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// This test tries to serialize a TbPenjualanDetil instance.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
				using ( TransactionManager tm = CreateTransaction() )
				{
					mock = CreateMockInstance(tm);
					string xmlFile = Path.Combine(Path.GetTempPath(), "temp_TbPenjualanDetil.xml");
					EntityHelper.SerializeXml(mock, xmlFile);
					Assert.IsTrue(File.Exists(xmlFile), "Serialized mock not found");
					Console.WriteLine("mock correctly serialized to a temporary file.");
				}
		}

		/// <summary>
		/// This test tries to deserialize a TbPenjualanDetil instance.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
					// Relies on Step 06 having written this file first; run alone, this test fails
					// on the assert below.
					string xmlFile = Path.Combine(Path.GetTempPath(), "temp_TbPenjualanDetil.xml");
					Assert.IsTrue(File.Exists(xmlFile), "Serialized mock file not found to deserialize");

					using (StreamReader sr = File.OpenText(xmlFile))
					{
						object target = EntityHelper.DeserializeEntityXml<TbPenjualanDetil>(sr.ReadToEnd());
						sr.Close();
					}
					// Deleting the file means a repeat run needs Step 06 to run again before this
					// test.
					File.Delete(xmlFile);
					Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// This test tries to serialize a TbPenjualanDetil collection.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
				using ( TransactionManager tm = CreateTransaction() )
				{

					string xmlFile = Path.Combine(Path.GetTempPath(), "temp_TbPenjualanDetilCollection.xml");
					mock = CreateMockInstance(tm);
					// This local hides the mockCollection field, so the field keeps its earlier
					// value.
					TList<TbPenjualanDetil> mockCollection = new TList<TbPenjualanDetil>();
					mockCollection.Add(mock);
					EntityHelper.SerializeXml(mockCollection, xmlFile);
					Assert.IsTrue(File.Exists(xmlFile), "Serialized mock collection not found");
					Console.WriteLine("TList<TbPenjualanDetil> correctly serialized to a temporary file.");
				}
		}

		/// <summary>
		/// This test tries to deserialize a TbPenjualanDetil collection.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
					// Relies on Step 08 having written this file first; the file is deleted below,
					// so a second run of this test alone fails.
					string xmlFile = Path.Combine(Path.GetTempPath(), "temp_TbPenjualanDetilCollection.xml");
					Assert.IsTrue(File.Exists(xmlFile), "Serialized mock file not found to deserialize");
					XmlSerializer serializer = new XmlSerializer(typeof(TList<TbPenjualanDetil>));

					using (FileStream sr = new FileStream(xmlFile, FileMode.Open))
					{
						TList<TbPenjualanDetil> target = (TList<TbPenjualanDetil>) serializer.Deserialize(sr);
						sr.Close();
					}
					File.Delete(xmlFile);
					Console.WriteLine("TList<TbPenjualanDetil> correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// This method is a generic test on FK
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				TbPenjualanDetil entity = CreateMockInstance(tm);
				bool success = DataRepository.TbPenjualanDetilProvider.Insert(tm, entity);
				Assert.IsTrue( success, "Could Not Test FK, Insert Failed");
			}
		}

		/// <summary>
		/// This method is a generic test on IX
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				TbPenjualanDetil entity = CreateMockInstance(tm);
				bool success = DataRepository.TbPenjualanDetilProvider.Insert(tm, entity);
				Assert.IsTrue( success, "Could Not Test IX, Insert Failed");
				// Looks up the row by its IdDetil key right after inserting it within the same
				// transaction.
				TbPenjualanDetil entity2 = DataRepository.TbPenjualanDetilProvider.GetByIdDetil(tm, entity.IdDetil);
			}
		}

		/// <summary>
		/// This test tries to clone a TbPenjualanDetil instance.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
				using ( TransactionManager tm = CreateTransaction() )
				{
					mock = CreateMockInstance(tm);
					// The result of Copy is replaced by Clone on the next line, so only Clone is
					// compared below.
					TbPenjualanDetil _tbPenjualanDetil = mock.Copy();
					_tbPenjualanDetil = (TbPenjualanDetil) mock.Clone();
					// Compares values rather than references, so a clone with equal field values
					// passes.
					Assert.IsTrue( TbPenjualanDetilBase.ValueEquals(_tbPenjualanDetil, mock), "Clone is not working");
			}
		}

		/// <summary>
		/// Mock method to create an Instance of TbPenjualanDetil class.
		/// </summary>
		public static TbPenjualanDetil CreateMockInstance_Generated(TransactionManager tm)
		{
			TbPenjualanDetil _tbPenjualanDetil = new TbPenjualanDetil();
			// IdTrx, Idbarang and Dimensi share the same literal; IdDetil adds a suffix so its
			// value differs from the other three.
			_tbPenjualanDetil.IdTrx = "HWOSBORNZDZFDZUAZXIQATBL";
			// IdDetil is the key used by GetByIdDetil in Step 11, and every test uses this same
			// value, so two inserts that are both kept would collide on it.
			_tbPenjualanDetil.IdDetil = "HWOSBORNZDZFDZUAZXIQATBLd6";
			_tbPenjualanDetil.Idbarang = "HWOSBORNZDZFDZUAZXIQATBL";
			_tbPenjualanDetil.Hpp = new decimal(172);
			_tbPenjualanDetil.HargaJual = new decimal(172);
			_tbPenjualanDetil.Jumlah = new decimal(172);
			_tbPenjualanDetil.Diskon = new decimal(172);
			_tbPenjualanDetil.Pajak = new decimal(172);
			_tbPenjualanDetil.Subtotal = new decimal(172);
			_tbPenjualanDetil.Dimensi = "HWOSBORNZDZFDZUAZXIQATBL";
			// The collection is filled and emptied at once and is never returned; only the entity
			// leaves this method.
			TList<TbPenjualanDetil> collection = new TList<TbPenjualanDetil>();
			collection.Add(_tbPenjualanDetil);
			collection.Remove(_tbPenjualanDetil);
			return _tbPenjualanDetil;
		}

		/// <summary>
		/// Mock method to update a TbPenjualanDetil instance.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbPenjualanDetil mock)
		{
			mock.IdTrx = "HWOSBORNZDZFDZUAZXIQATBL2";
			// Changes the key value as well, so the row Update writes carries a key different from
			// the one CreateMockInstance sets.
			mock.IdDetil = "HWOSBORNZDZFDZUAZXIQATBL6f2";
			mock.Idbarang = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Hpp = new decimal(172);
			mock.HargaJual = new decimal(172);
			mock.Jumlah = new decimal(172);
			mock.Diskon = new decimal(172);
			mock.Pajak = new decimal(172);
			mock.Subtotal = new decimal(172);
			mock.Dimensi = "HWOSBORNZDZFDZUAZXIQATBL2";
		}

		#endregion
	}	
}
