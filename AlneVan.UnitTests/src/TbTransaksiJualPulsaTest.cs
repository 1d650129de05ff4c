/*
 * Exercises the TbTransaksiJualPulsa entity and its data provider through one NUnit fixture:
 * inserting, paged finds, deep loading, updating, deleting, XML round trips and cloning. Each
 * public Step test calls a private worker that opens a transaction with CreateTransaction, builds
 * a fresh entity with CreateMockInstance and calls DataRepository.TbTransaksiJualPulsaProvider or
 * EntityHelper. The fields mock and mockCollection are shared and overwritten by most steps. Steps
 * 06 and 08 leave XML files in the temp directory, and steps 07 and 09 read and then delete those
 * files, so those pairs depend on running in that order.
 */
namespace AlneVan.UnitTests 
{
	using System;
	using System.Data;
	using System.IO;
	using System.Xml.Serialization;
	using AlneVan.Entities;
	using AlneVan.Entities.Validation;
	using AlneVan.Data;
	using AlneVan.Data.Bases;
	using NUnit.Framework;

	/// <summary>
	///	The test class for the TbTransaksiJualPulsa entity and TbTransaksiJualPulsaProvider.
	/// </summary>
	[TestFixture]
	public class TbTransaksiJualPulsaTest
	{
		#region Declarations
		
		/// <summary>
		/// Shared by the steps; each step that uses it assigns a new instance first, so no step
		/// relies on a value left by another.
		/// </summary>
		TbTransaksiJualPulsa mock;
		/// <summary>
		/// Set by the SelectAll and DeepLoad steps; the collection-deserialize step declares a
		/// local of the same name instead.
		/// </summary>
		TList<TbTransaksiJualPulsa> mockCollection;
		
		#endregion
		
		#region Helper Methods
		
		/// <summary>
		/// Returns null when the provider reports no transaction support; a using block accepts
		/// null, so callers then pass a null transaction to the provider.
		/// </summary>
		static private AlneVan.Data.TransactionManager CreateTransaction()
		{
			AlneVan.Data.TransactionManager transaction = null;

			if (DataRepository.Provider.IsTransactionSupported)
			{
				transaction = DataRepository.Provider.CreateTransaction();
				transaction.BeginTransaction(IsolationLevel.ReadUncommitted);
			}

			return transaction;
		}
		#endregion Helper Methods

		#region Specific Tests Methods

		/// <summary>
		/// Runs once before all tests in the fixture, only writing a banner.
		/// </summary>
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
		
		#endregion
		
		#region Generated Unit Test Code
		
		public static void Init_Generated()
		{
			Console.WriteLine(new String('-', 75));
			// The banner names the active provider so the output shows which back end was tested.
			Console.WriteLine("-- Testing the TbTransaksiJualPulsa Entity with the {0} --", DataRepository.Provider.Name);   
			Console.WriteLine(new String('-', 75));
		}
		
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		private void Step_01_Insert_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				// Sets the shared mock from the fixed sample values.
				mock = CreateMockInstance(transaction);
				
				Assert.IsTrue(DataRepository.TbTransaksiJualPulsaProvider.Insert(transaction, mock), "Insert failed");
				
				Console.WriteLine("DataRepository.TbTransaksiJualPulsaProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		
		private void Step_02_SelectAll_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				int count = -1;

				// Requests rows starting at 0 with a page size of 10; the assert needs a non-null
				// collection and a non-negative total count.
				mockCollection = DataRepository.TbTransaksiJualPulsaProvider.Find(transaction, null, "", 0, 10, out count);

				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbTransaksiJualPulsaProvider.Find():");
				Console.WriteLine(mockCollection);
				
				count = -1;
				mockCollection = DataRepository.TbTransaksiJualPulsaProvider.GetPaged(transaction, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count.ToString());
			}
		}
		
		private void Step_03_DeepLoad_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				int count = -1;

				mock = CreateMockInstance(transaction);
				mockCollection = DataRepository.TbTransaksiJualPulsaProvider.GetPaged(transaction, 0, 10, out count);
				
				// Adds a handler that cancels deep loading once the session holds more than 3
				// entries, for example at a count of 4; this keeps the load shallow.
				DataRepository.TbTransaksiJualPulsaProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e) { if ( e.DeepSession.Count > 3 ) e.Cancel = true; };

				// An empty table skips the deep load, so the step passes without loading anything.
				if (mockCollection.Count > 0)
				{
					DataRepository.TbTransaksiJualPulsaProvider.DeepLoad(transaction, mockCollection[0]);
					Console.WriteLine("TbTransaksiJualPulsa instance correctly deep loaded at 1 level.");
				
					// Only the in-memory collection grows; nothing is written.
					mockCollection.Add(mock);
				}
			}
		}

		private void Step_04_Update_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				// Starts from a new instance inserted in the same transaction, so the Update has a
				// row to act on.
				mock = CreateMockInstance(transaction);
				
				Assert.IsTrue(DataRepository.TbTransaksiJualPulsaProvider.Insert(transaction, mock), "Insert failed");
				// The key is changed after Insert, so Update finds the row by its original key and
				// writes the updated values.
				UpdateMockInstance(transaction, mock);
				Assert.IsTrue(DataRepository.TbTransaksiJualPulsaProvider.Update(transaction, mock), "Update failed.");
				
				Console.WriteLine("DataRepository.TbTransaksiJualPulsaProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		
		private void Step_05_Delete_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				mock = CreateMockInstance(transaction);
				// The Insert result is not checked here, so an insert failure shows up as "Delete
				// failed."
				DataRepository.TbTransaksiJualPulsaProvider.Insert(transaction, mock);
				
				Assert.IsTrue(DataRepository.TbTransaksiJualPulsaProvider.Delete(transaction, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbTransaksiJualPulsaProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		private void Step_06_SerializeEntity_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				mock = CreateMockInstance(transaction);

				// The fixed file name lets the deserialize step find this file.
				string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbTransaksiJualPulsa.xml");
			
				EntityHelper.SerializeXml(mock, path);
			
				Assert.IsTrue(File.Exists(path), "Serialized mock not found");

				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		private void Step_07_DeserializeEntity_Generated()
		{			
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbTransaksiJualPulsa.xml");
			
			// Needs the file written by the entity serialize step; run alone, this assert fails.
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");
			
			using (StreamReader reader = File.OpenText(path))
			{
				// The result is not compared to mock; the step passes if the XML parses without
				// throwing.
				object obj = EntityHelper.DeserializeEntityXml<TbTransaksiJualPulsa>(reader.ReadToEnd());
				reader.Close();
			}

			// Removes the temp file so a later run cannot pass on a stale file.
			File.Delete(path);
			
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		private void Step_08_SerializeCollection_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbTransaksiJualPulsaCollection.xml");
				mock = CreateMockInstance(transaction);

				// Wraps the single mock in a list so the collection form of SerializeXml is used.
				TList<TbTransaksiJualPulsa> col = new TList<TbTransaksiJualPulsa>();
				col.Add(mock);

				EntityHelper.SerializeXml<TbTransaksiJualPulsa>(col, path);
			
				Assert.IsTrue(File.Exists(path), "Serialized mock collection not found");

				Console.WriteLine("TList<TbTransaksiJualPulsa> correctly serialized to a temporary file.");
			}
		}

		private void Step_09_DeserializeCollection_Generated()
		{			
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbTransaksiJualPulsaCollection.xml");
			
			// Depends on the file from the collection serialize step, just as the entity
			// deserialize step depends on its own file.
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");

			// Reads with a plain XmlSerializer for TList rather than EntityHelper, which also
			// checks that the list type itself deserializes.
			XmlSerializer s = new XmlSerializer(typeof(TList<TbTransaksiJualPulsa>));
			
			using (FileStream fs = new FileStream(path, FileMode.Open) )
			{
				TList<TbTransaksiJualPulsa> mockCollection = (TList<TbTransaksiJualPulsa>)s.Deserialize(fs);
				fs.Close();
			}
			
			File.Delete(path);
			
			Console.WriteLine("TList<TbTransaksiJualPulsa> correctly deserialized from a temporary file.");
		}

		private void Step_10_FK_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				TbTransaksiJualPulsa newEntity = CreateMockInstance(transaction);
				bool inserted = DataRepository.TbTransaksiJualPulsaProvider.Insert(transaction, newEntity);

				// Only the insert is asserted.
				Assert.IsTrue(inserted, "Could Not Test FK, Insert Failed");		
			}
		}

		private void Step_11_IX_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{

				TbTransaksiJualPulsa newEntity = CreateMockInstance(transaction);
				bool inserted = DataRepository.TbTransaksiJualPulsaProvider.Insert(transaction, newEntity);
				Assert.IsTrue(inserted, "Could Not Test IX, Insert Failed");

				// Looks up the new row by the IdTransaksi just inserted, within the same
				// transaction.
				TbTransaksiJualPulsa retrievedEntity = DataRepository.TbTransaksiJualPulsaProvider.GetByIdTransaksi(transaction, newEntity.IdTransaksi);
			}
		}

		private void Step_20_TestEntityHelper_Generated()
		{
			using ( TransactionManager transaction = CreateTransaction() )
			{
				mock = CreateMockInstance(transaction);
				// This Copy result is replaced on the next line, so only the Clone result is
				// compared by ValueEquals.
				TbTransaksiJualPulsa copy = mock.Copy();
				copy = (TbTransaksiJualPulsa)mock.Clone();
				
				Assert.IsTrue(TbTransaksiJualPulsa.ValueEquals(copy, mock), "Clone is not working");
			}
		}
		
		public static TbTransaksiJualPulsa CreateMockInstance_Generated(AlneVan.Data.TransactionManager tm)
		{
			// Every call yields the same field values, so instances built by different steps
			// compare equal by value.
			TbTransaksiJualPulsa mock = new TbTransaksiJualPulsa();
			mock.IdTransaksi = "HWOSBORNZDZFDZUAZXIQATBL7d";
			mock.Tanggal = new DateTime(2022, 4, 22, 17, 4, 11, 095);
			mock.NamaServer = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Produk = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Nominal = 33;
			mock.HargaJual = 33;
			mock.HargaBeli = 33;
			mock.Customer = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.NomerHp = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Tagihan = 33;
			mock.Username = "HWOSBORNZDZFDZUAZXIQATBL";
			// The list is built, given mock, emptied and dropped; only mock is returned.
			TList<TbTransaksiJualPulsa> sampleList = new TList<TbTransaksiJualPulsa>();
			sampleList.Add(mock);
			sampleList.Remove(mock);
			
			return mock;
		}

		public static void UpdateMockInstance_Generated(AlneVan.Data.TransactionManager tm, TbTransaksiJualPulsa mock)
		{
			// Changes IdTransaksi, Tanggal and each string field, while Nominal, HargaJual,
			// HargaBeli and Tagihan stay at 33, the values CreateMockInstance_Generated set.
			mock.IdTransaksi = "HWOSBORNZDZFDZUAZXIQATBLc22";
			mock.Tanggal = new DateTime(2022, 4, 22, 17, 4, 11, 097);
			mock.NamaServer = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Produk = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nominal = 33;
			mock.HargaJual = 33;
			mock.HargaBeli = 33;
			mock.Customer = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.NomerHp = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Tagihan = 33;
			mock.Username = "HWOSBORNZDZFDZUAZXIQATBL2";
		}

		#endregion
		
		#region Customs Methods

		/// <summary>
		/// Every step gets its instances here, so changing the sample values at this point affects
		/// all tests.
		/// </summary>
		public static TbTransaksiJualPulsa CreateMockInstance(AlneVan.Data.TransactionManager tm)
		{
			TbTransaksiJualPulsa mock = CreateMockInstance_Generated(tm);
			
			return mock;
		}
		
		/// <summary>
		/// Called by the Update step right after its Insert.
		/// </summary>
		public static void UpdateMockInstance(AlneVan.Data.TransactionManager tm, TbTransaksiJualPulsa mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		
		#endregion
	}
}
