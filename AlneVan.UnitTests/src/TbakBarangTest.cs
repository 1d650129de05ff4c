#region Using Directives

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
using System.Collections.Generic;
using System.Configuration.Provider;

using NUnit.Framework;
using System.IO;
using System.Xml.Serialization;

#endregion Using Directives

namespace AlneVan.UnitTests
{	
	/// <summary>
	///This is a TbakBarangTest
	///</summary>
	[TestFixture]
	public class TbakBarangTest
	{
		#region Declarations

		/// <summary>
		/// This field is shared by the tests and overwritten by each one, so no test may rely on a
		/// value that another test left here.
		/// </summary>
		private TbakBarang mock;
		private TList<TbakBarang> mockCollection;
		#endregion Declarations

		#region Init
        /// <summary>
        /// Called when [initialize].
        /// </summary>
        [TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
        #endregion

        #region Dispose
        /// <summary>
        /// Called when [dispose].
        /// </summary>
        [TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		#endregion Dispose
		
		#region CRUD Tests

		#region Insert Test
        /// <summary>
        /// Steps the 01_ insert.
        /// </summary>
        [Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		#endregion Insert Test
		
		#region SelectAll Test
        /// <summary>
        /// Steps the 02_ select all.
        /// </summary>
        [Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		#endregion SelectAll Test

		#region DeepLoad Test
        /// <summary>
        /// Steps the 03_ deep load.
        /// </summary>
        [Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		#endregion DeepLoad Test

		#region Update Test
        /// <summary>
        /// Steps the 04_ update.
        /// </summary>
        [Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		#endregion Update Test
		
		#region Delete Test
        /// <summary>
        /// Steps the 05_ delete.
        /// </summary>
        [Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		#endregion Delete Test
		#region Serialize/Deserialize Test
		
		#region Entity
        /// <summary>
        /// Steps the 06_ serialize entity.
        /// </summary>
        [Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		
        /// <summary>
        /// Steps the 07_ deserialize entity.
        /// </summary>
        [Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
        #endregion	
        
        #region Collection
        /// <summary>
        /// Steps the 08_ serialize collection.
        /// </summary>
        [Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		
        /// <summary>
        /// Steps the 09_ deserialize collection.
        /// </summary>
        [Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		#endregion	
		
		#region VerifyForeignKeys Test
        /// <summary>
        /// Steps the 10_ FK.
        /// </summary>
        [Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		#endregion VerifyForeignKeys Test

		#region VerifyIndex Test
        /// <summary>
        /// Steps the 11_ IX.
        /// </summary>
        [Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		#endregion VerifyIndex Test
		#endregion
		
		#endregion CRUD Tests
		
        #region Other Data Access Tests

        #region CustomMethod
        /// <summary>
        /// Steps the 20_ test entity helper.
        /// </summary>
        [Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
        #endregion
        
		#region FindByXXX Tests

        /// <summary>
        /// Steps the 30_ test find by query.
        /// </summary>
        [Test]
		public void Step_30_TestFindByQuery()
		{	
		}
		#endregion
		
		#endregion Other Data Access Tests

		#region Helper Methods

        /// <summary>
        /// Creates the mock instance.
        /// </summary>
        /// <param name="tm">Transaction Manager.</param>
        /// <returns>return value</returns>
        public static TbakBarang CreateMockInstance(AlneVan.Data.TransactionManager tm)
		{
			// SetSpecialTestData runs after the generated values, so anything it sets overrides
			// them.
			TbakBarang instance = CreateMockInstance_Generated(tm);
			SetSpecialTestData(instance);
			return instance;
		}
		
		/// <summary>
		/// Updates the mock instance.
        /// </summary>
        /// <param name="tm">Transaction Manager.</param>
        /// <param name="mock">The mock.</param>
		public static void UpdateMockInstance(AlneVan.Data.TransactionManager tm, TbakBarang mock)
		{
			UpdateMockInstance_Generated(tm, mock);
			SetSpecialTestData(mock);
		}
		
		#region SpecialTestData
		/// <summary>
		/// This hook is empty. Entity-specific values go here so they survive in both create and
		/// update.
		/// </summary>
		private static void SetSpecialTestData(TbakBarang mock)
		{
		}
		#endregion
		
		#region CreateTransaction()
		/// <summary>
        /// Creates the transaction.
        /// </summary>
        /// <returns>return value</returns>
        private static TransactionManager CreateTransaction()
		{
			// This stays null when the provider reports no transaction support, so callers must
			// accept a null TransactionManager.
			TransactionManager tm = null;
			
			if (AlneVan.Data.DataRepository.Provider.IsTransactionSupported)
			{
				tm = AlneVan.Data.DataRepository.Provider.CreateTransaction();
				// ReadUncommitted is the isolation level for the test transaction; reads in the
				// same transaction still see rows it inserted.
				tm.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			
			return tm;
		}
		#endregion

		#region Generated Test Methods

        /// <summary>
        /// Inits the generated.
        /// </summary>
        public static void Init_Generated()
		{
			// These lines write a 75-character rule around the provider name so the log of each
			// run is easy to find.
			System.Console.WriteLine(new string('-', 75));
			System.Console.WriteLine("-- Testing the TbakBarang Entity with the {0} --", AlneVan.Data.DataRepository.Provider.Name);
			System.Console.WriteLine(new string('-', 75));
		}
		
        /// <summary>
        /// Cleans up generated.
        /// </summary>
        public static void CleanUp_Generated()
		{
			System.Console.WriteLine("All Tests Completed");
			System.Console.WriteLine();
		}
		
		#region Insert Test
        /// <summary>
        /// Steps the 01_ insert generated.
        /// </summary>
        private void Step_01_Insert_Generated()
		{
			// Every test opens its own transaction and never commits it, so rows inserted here are
			// not kept once the using block ends. When the provider has no transaction support,
			// the transaction is null; a using block on null skips Dispose, but the provider calls
			// then get a null transaction.
			using (TransactionManager transaction = CreateTransaction())
			{
			
				mock = CreateMockInstance(transaction);
				
				Assert.IsTrue(DataRepository.TbakBarangProvider.Insert(transaction, mock), "Insert failed");
				
				System.Console.WriteLine("DataRepository.TbakBarangProvider.Insert(mock):");
				System.Console.WriteLine(mock.ToString());
			}
		}
		#endregion Insert Test
		
		#region SelectAll Test
        /// <summary>
        /// Steps the 02_ select all generated.
        /// </summary>
        private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				// This starts at -1 so the assertion proves the call wrote a count. It is reset
				// before the next query for the same reason.
				int count = -1;
				
				// This asks for the first page of up to 10 rows. Count receives the total matching
				// rows, not the page size.
				mockCollection = DataRepository.TbakBarangProvider.Find(transaction, null, string.Empty, 0, 10, out count);
				
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				
				System.Console.WriteLine("DataRepository.TbakBarangProvider.Find():");
				System.Console.WriteLine(mockCollection.ToString());
				count = -1;

				mockCollection = DataRepository.TbakBarangProvider.GetPaged(transaction, 0, 10, out count);
				
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
		
				System.Console.WriteLine("#get paged count: " + count.ToString());
			}
		}
		#endregion SelectAll Test
	
		#region DeepLoad Test
        /// <summary>
        /// Steps the 03_ deep load generated.
        /// </summary>
        private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				int total = -1;
				mock = CreateMockInstance(transaction);
				mockCollection = DataRepository.TbakBarangProvider.GetPaged(transaction, 0, 10, out total);

				// The handler cancels deep loading once the session holds more than 3 entries. The
				// subscription stays on the shared provider after this test ends.
				DataRepository.TbakBarangProvider.DeepLoading += delegate(object sender, AlneVan.Data.Bases.DeepSessionEventArgs e) 
				{
					// keep track on how many time the delegate get called
					// if greater than three then we cancel the deep loading.
					if (e.DeepSession.Count > 3)
						e.Cancel = true;
				};

				// Only Deep Load On one item.
				if (mockCollection.Count > 0)
				{
					// Load all Composite Property one level Deep					
					DataRepository.TbakBarangProvider.DeepLoad(transaction, mockCollection[0]);
					
					System.Console.WriteLine("TbakBarang instance correctly deep loaded at 1 level.");
					// The unsaved mock is only added to the in-memory list; it is never written to
					// the database.
					mockCollection.Add(mock);
				}
			}
		}
		#endregion DeepLoad Test

		#region Update Test
        /// <summary>
        /// Steps the 04_ update generated.
        /// </summary>
        private void Step_04_Update_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				// The update values are applied after the insert, so the Update call writes new
				// values over the ones just inserted. Only its success is checked, not a change
				// in data.
				mock = CreateMockInstance(transaction);
				
				Assert.IsTrue(DataRepository.TbakBarangProvider.Insert(transaction, mock), "Insert failed");
				UpdateMockInstance(transaction, mock);
				Assert.IsTrue(DataRepository.TbakBarangProvider.Update(transaction, mock), "Update failed.");
				
				System.Console.WriteLine("DataRepository.TbakBarangProvider.Update(mock):");
				System.Console.WriteLine(mock.ToString());
			}
		}
		#endregion Update Test
		
		#region Delete Test
		
        /// <summary>
        /// Steps the 05_ delete generated.
        /// </summary>
        private void Step_05_Delete_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				mock = CreateMockInstance(transaction);
				// The insert result is not asserted here. Only the Delete outcome decides this
				// test.
				DataRepository.TbakBarangProvider.Insert(transaction, mock);
				Assert.IsTrue(DataRepository.TbakBarangProvider.Delete(transaction, mock), "Delete failed.");
				
				System.Console.WriteLine("DataRepository.TbakBarangProvider.Delete(mock):");
				System.Console.WriteLine(mock.ToString());
			}
		}
		#endregion Delete Test
		
		#region Serialize/Deserialize Test
		
		#region Entity
        /// <summary>
        /// Steps the 06_ serialize entity generated.
        /// </summary>
        private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				mock = CreateMockInstance(transaction);

				// This fixed temp-file name is what Step_07 reads, so both paths must stay
				// identical.
				string filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbakBarang.xml");
				
				EntityHelper.SerializeXml(mock, filePath);

				Assert.IsTrue(System.IO.File.Exists(filePath), "Serialized mock not found");
				System.Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
        /// <summary>
        /// Steps the 07_ deserialize entity generated.
        /// </summary>
        private void Step_07_DeserializeEntity_Generated()
		{
			string filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbakBarang.xml");
			// This depends on Step_06 having written the file first. NUnit orders these tests by
			// name, so the Step_NN prefixes set the order and must keep their numbering.
			Assert.IsTrue(System.IO.File.Exists(filePath), "Serialized mock file not found to deserialize");

            using (StreamReader reader = File.OpenText(filePath))
			{
				object o = EntityHelper.DeserializeEntityXml<TbakBarang>(reader.ReadToEnd());
				reader.Close();
			}
			
			// The temp file is removed only after a successful read, so a failed Step_07 leaves it
			// for the next run.
			System.IO.File.Delete(filePath);
			System.Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
        #endregion		
        
        #region Collection
        /// <summary>
        /// Steps the 08_ serialize collection generated.
        /// </summary>
        private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				// This name must match the path in Step_09.
				string filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbakBarangCollection.xml");
            
				mock = CreateMockInstance(transaction);
				
				TList< TbakBarang > collection = new TList< TbakBarang >();
				collection.Add(mock);
				
				EntityHelper.SerializeXml(collection, filePath);

				Assert.IsTrue(System.IO.File.Exists(filePath), "Serialized mock collection not found");
				System.Console.WriteLine("TList<TbakBarang> correctly serialized to a temporary file.");
			}
		}
		
        /// <summary>
        /// Steps the 09_ deserialize collection generated.
        /// </summary>
        private void Step_09_DeserializeCollection_Generated()
		{
			string filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbakBarangCollection.xml");
			// This depends on Step_08 having written the collection file, which the Step_NN name
			// ordering provides.
			Assert.IsTrue(System.IO.File.Exists(filePath), "Serialized mock file not found to deserialize");

			// The serializer is built for the same TList<TbakBarang> type that Step_08 wrote, so
			// the root element matches.
			XmlSerializer xml = new XmlSerializer(typeof(TList<TbakBarang>));
			using (FileStream fs = new FileStream(filePath, FileMode.Open))
			{
				TList<TbakBarang> collection = (TList<TbakBarang>)xml.Deserialize(fs);
				fs.Close();
			}
			
			System.IO.File.Delete(filePath);
			System.Console.WriteLine("TList<TbakBarang> correctly deserialized from a temporary file.");
		}
        #endregion	
        
		#region VerifyForeignKeys Test
        /// <summary>
        /// Steps the 10_ FK generated.
        /// </summary>
        private void Step_10_FK_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				// This local variable hides the mock field, so this test leaves the shared field
				// untouched.
				TbakBarang mock = CreateMockInstance(transaction);
		
				// Try to Insert the entry first
				bool wasInserted = DataRepository.TbakBarangProvider.Insert(transaction, mock);
		
				Assert.IsTrue(wasInserted, "Could Not Test FK, Insert Failed");
			}
		}
		#endregion VerifyForeignKeys Test
		
		#region VerifyIndex Test
        /// <summary>
        /// Steps the 11_ IX generated.
        /// </summary>
        private void Step_11_IX_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				TbakBarang entity = CreateMockInstance(transaction);
				
				// Try to Insert the entry first
				bool wasInserted = DataRepository.TbakBarangProvider.Insert(transaction, entity);
		
				Assert.IsTrue(wasInserted, "Could Not Test IX, Insert Failed");
		
				// The fetched entity is not checked. The test only shows that the lookup by
				// IdBarang runs without an exception.
				TbakBarang select = DataRepository.TbakBarangProvider.GetByIdBarang(transaction, entity.IdBarang);
			}
		}
		#endregion VerifyIndex Test
		#endregion

		#region Test Entity Helper

        /// <summary>
        /// Steps the 20_ test entity helper generated.
        /// </summary>
        private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				mock = CreateMockInstance(transaction);

				// Save a copy
				TbakBarang temp = mock.Copy();
				
				// Return a copy
				temp = (TbakBarang)mock.Clone();
				
				Assert.IsTrue(TbakBarang.ValueEquals(temp, mock), "Clone is not working");
			}
		}
		#endregion Test Entity Helper
		
		#region Helper Methods Generated

        /// <summary>
        /// Creates the mock instance generated.
        /// </summary>
        /// <param name="tm">Transaction Manager.</param>
        /// <returns>return value</returns>
        public static TbakBarang CreateMockInstance_Generated(AlneVan.Data.TransactionManager tm)
		{
			TbakBarang target = new TbakBarang();
			// Every call yields the same IdBarang, so a single transaction can insert at most one
			// mock without a duplicate key. GetByIdBarang in Step_11 looks the row up by this
			// value.
			target.IdBarang = "HWOSBORNZDZFDZUAZXIQATBL8f";
			target.NamaBarang = @"VXVSQEMJUCTWVAHOOKLTXYCBDSAZIQDBLGPOIC[JRXPMFCBJMDJZPGBXVVQ" +
				@"ZENBEZSLPLTGMKCCAJQWBQRNFHEMFFTTNMBFEWLMNRMYUXXONEBOFZPINAWXVG" +
				@"GKSZU[JXYEYEJKETTIKQZCDFPOXTSEAORHLCGUDXFQGXPBQFEUHONFHEHNKGCR" +
				@"EUELNC[CNZFNLJVGQOXTOZXMBMZGVSKYVPMNUEOOFCHIJ[UZJBXWIJCGWRKBDU" +
				@"HVPH";
			target.Jenis = @"HWOSBORNZDZFDZUAZXIQATBL";
			target.TanggalPerolehan = new System.DateTime(2022, 4, 22, 17, 4, 22, 681);
			target.NilaiPerolehan = new decimal(11);
			target.PerkiraanMasaPakai = new decimal(11);
			target.PerkiraanNilaiAkhir = new decimal(11);
			target.BebanPenyusutan = new decimal(11);
			// The target is added to a list and removed again, so it is returned outside any
			// collection.
			TList<TbakBarang> parent = new TList<TbakBarang>();
			parent.Add(target);
			parent.Remove(target);
			return target;
		}
		
        /// <summary>
        /// Updates the mock instance generated.
        /// </summary>
        /// <param name="tm">Transaction Manager.</param>
        /// <param name="mock">The mock.</param>
		public static void UpdateMockInstance_Generated(AlneVan.Data.TransactionManager tm, TbakBarang mock)
		{
			// The update changes IdBarang and the text fields. The time moves by one millisecond,
			// and the decimal values are unchanged.
			mock.IdBarang = "HWOSBORNZDZFDZUAZXIQATBLdb2";
			mock.NamaBarang = @"VXVSQEMJUCTWVAHOOKLTXYCBDSAZIQDBLGPOIC[JRXPMFCBJMDJZPGBXVVQ" +
				@"ZENBEZSLPLTGMKCCAJQWBQRNFHEMFFTTNMBFEWLMNRMYUXXONEBOFZPINAWXVG" +
				@"GKSZU[JXYEYEJKETTIKQZCDFPOXTSEAORHLCGUDXFQGXPBQFEUHONFHEHNKGCR" +
				@"EUELNC[CNZFNLJVGQOXTOZXMBMZGVSKYVPMNUEOOFCHIJ[UZJBXWIJCGWRKBDU" +
				@"HVPH2";
			mock.Jenis = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.TanggalPerolehan = new System.DateTime(2022, 4, 22, 17, 4, 22, 682);
			mock.NilaiPerolehan = new decimal(11);
			mock.PerkiraanMasaPakai = new decimal(11);
			mock.PerkiraanNilaiAkhir = new decimal(11);
			mock.BebanPenyusutan = new decimal(11);
		}
		#endregion Helper Methods Generated
		#endregion Generated Test Methods

		#endregion Helper Methods

		#region Events handlers

		#endregion

    }
} // end namespace
