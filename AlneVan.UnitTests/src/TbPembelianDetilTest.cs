#region Using Statements

using System;
using System.Configuration.Provider;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using NUnit.Framework;
using AlneVan.Entities;
using Entities = AlneVan.Entities; 

using AlneVan.Data;
using AlneVan.Data.Bases;
using VList = AlneVan.Entities.TList<AlneVan.Entities.TbPembelianDetil>;

#endregion

namespace AlneVan.UnitTests
{	
	/// <summary>
	///This is a test class for the Entity and TbPembelianDetilTest
	///and is intended to contain all TbPembelianDetilTest Unit Tests
	///</summary>
	[TestFixture]
		public class TbPembelianDetilTest
	{		
		private Entities.TbPembelianDetil mock;
		private VList mockCollection;
		
		/// <summary>
		/// Returns null when the provider does not support transactions. The using blocks and
		/// provider calls then receive a null manager. Nothing in these tests commits, so work done
		/// inside a transaction is never committed here.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			if ( DataRepository.Provider.IsTransactionSupported )
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets reads in the same test see rows that were inserted but not
				// committed.
				tm.BeginTransaction( System.Data.IsolationLevel.ReadUncommitted );
			}

			return tm;
		}
		
		/// <summary>
		///	Run Once Initialization
		///</summary>
		public static void Init_Generated()
		{
			Console.WriteLine( new string( '-', 75 ) );
			Console.WriteLine( "-- Testing the TbPembelianDetil Entity with the {0} --", DataRepository.Provider.Name );
			Console.WriteLine( new string( '-', 75 ) );
		}

		/// <summary>
		/// Used for Cleanup at end of Test Run
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine( "All Tests Completed" );
			Console.WriteLine();
		}
		
		/// <summary>
		///A test for Insert
		///</summary>
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Create Mock Instance
				this.mock = CreateMockInstance(tm);
				
				// Insert
				Assert.IsTrue(DataRepository.TbPembelianDetilProvider.Insert(tm, this.mock), "Insert failed");
				Console.WriteLine("DataRepository.TbPembelianDetilProvider.Insert(mock):");
				Console.WriteLine(this.mock);
			} // TransactionScope
		}

		/// <summary>
		///A test for Select All
		///</summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// -1 is a sentinel. Only a count set by the query can pass the count >= 0 check
				// below.
				int count = -1;
				// The null filter and empty ordering with start 0 and page length 10 ask for the
				// first page of at most ten rows. The out count is what the assertion checks.
				this.mockCollection = DataRepository.TbPembelianDetilProvider.Find(tm, null, String.Empty, 0, 10, out count);
			
				// Test
				Assert.IsTrue((count >= 0) && (this.mockCollection != null), "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbPembelianDetilProvider.Find():");
				Console.WriteLine(this.mockCollection); 
		
				// Reset Count
				count = -1;
				this.mockCollection = DataRepository.TbPembelianDetilProvider.GetPaged(tm, 0, 10, out count);
			
				// Test
				Assert.IsTrue((count >= 0) && (this.mockCollection != null), "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count.ToString());
			} // TransactionScope
		}

	
		/// <summary>
		///A test for Select Deep Load
		///</summary>
		private void Step_03_DeepLoad_Generated()
		{ 	
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				this.mock = CreateMockInstance(tm);
				
				// The deep load below only runs if this page returned at least one row, so an
				// empty table skips it.
				this.mockCollection = DataRepository.TbPembelianDetilProvider.GetPaged(tm, 0, 10, out count);
				
				// Demonstrating the Cancel Property of DeepLoad
				DataRepository.TbPembelianDetilProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{ 
					// Once the deep session holds more than three entries, further loading is
					// cancelled, which bounds how far related data is followed.
					if ( e.DeepSession.Count > 3 ) e.Cancel = true; 
				};

				// Test
				if ( this.mockCollection.Count > 0 )
				{
					DataRepository.TbPembelianDetilProvider.DeepLoad(tm, this.mockCollection[0]);
					Console.WriteLine("TbPembelianDetil instance correctly deep loaded at 1 level.");
					// This adds the new mock to the in-memory list only. It is never inserted.
					this.mockCollection.Add(mock);
				}
			} // TransactionManager
		}
	
			
		/// <summary>
		///A test for Update
		///</summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Create a New Mock Instance
				this.mock = CreateMockInstance(tm);
				
				// Insert the Mock instance so we don't break any FK constraints
				Assert.IsTrue(DataRepository.TbPembelianDetilProvider.Insert(tm, this.mock), "Insert failed");
				
				// Make any desired updates to the Mock instance here...
				UpdateMockInstance(tm, this.mock);
				// Update
				Assert.IsTrue(DataRepository.TbPembelianDetilProvider.Update(tm, this.mock), "Update failed.");
				Console.WriteLine("DataRepository.TbPembelianDetilProvider.Update(mock):");
				Console.WriteLine(this.mock);
			} // TransactionScope
		}

		/// <summary>
		///A test for Delete
		///</summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Create a Mock Instance
				this.mock = CreateMockInstance(tm);
				
				// Save prior to testing the delete
				DataRepository.TbPembelianDetilProvider.Insert(tm, this.mock);
				// Delete is given the same instance that was just inserted, so it targets that
				// row's key.
				Assert.IsTrue(DataRepository.TbPembelianDetilProvider.Delete(tm, this.mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbPembelianDetilProvider.Delete(mock):");
				Console.WriteLine(this.mock);
			} // TransactionScope
		}
		
		#region Serialization - Common
		
		/// <summary>
		/// Test serializing an entity.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using(TransactionManager tm = CreateTransaction()) {
				mock = CreateMockInstance(tm);
										
				// Serialize the entity to a file
				string file = Path.Combine(Path.GetTempPath(), "temp_TbPembelianDetil.xml");
				EntityHelper.SerializeXml(mock, file);
				
				// Make sure the file exists
				Assert.IsTrue(File.Exists(file), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}															
		}
			
		/// <summary>
		/// Test deserializing an entity.
		///	Warning: depends on the prior serialization test.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// This must match the file written by Step_06. If Step_06 has not run first, the
			// File.Exists assertion fails.
			string file = Path.Combine(Path.GetTempPath(), "temp_TbPembelianDetil.xml");
			Assert.IsTrue(File.Exists(file), "Serialized mock file not found to deserialize");
			
			using(StreamReader sr = File.OpenText(file)) {		
				Object obj = EntityHelper.DeserializeEntityXml<Entities.TbPembelianDetil>(sr.ReadToEnd());
				sr.Close();
			}
			// Clean-up
			File.Delete(file);	
			
			Console.WriteLine("mock correctly deserialized from a temporary file.");													
		}
					
		/// <summary>
		/// Test serializing an entity collection.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using(TransactionManager tm = CreateTransaction()) {
				// Serialize the collection to a file
				string file = Path.Combine(Path.GetTempPath(), "temp_TbPembelianDetilCollection.xml");
				
				this.mock = CreateMockInstance(tm);
				VList entityTbPembelianDetilCollection = new VList();
				entityTbPembelianDetilCollection.Add(mock);
				EntityHelper.SerializeXml<Entities.TbPembelianDetil>(entityTbPembelianDetilCollection, file);
				
				// Make sure the file exists
				Assert.IsTrue(File.Exists(file), "Serialized mock collection not found");
				Console.WriteLine("TList<TbPembelianDetil> correctly serialized to a temporary file.");
			}
		}
			
		/// <summary>
		/// Test deserializing an entity collection.
		///	Warning: depends on the prior serialization test.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// This must match the file written by Step_08.
			string file = Path.Combine(Path.GetTempPath(), "temp_TbPembelianDetilCollection.xml");
			Assert.IsTrue(File.Exists(file), "Serialized mock file not found to deserialize");
			
			// The serializer type must match the collection type Step_08 wrote, TList of
			// TbPembelianDetil.
			XmlSerializer ser = new XmlSerializer(typeof(TList<Entities.TbPembelianDetil>));
			using(FileStream fs = new FileStream(file,FileMode.Open)) {
				TList<Entities.TbPembelianDetil> entityTbPembelianDetilCollection = (TList<Entities.TbPembelianDetil>)ser.Deserialize(fs);
				fs.Close();
			}
			// Clean-up
			File.Delete(file);	
			
			Console.WriteLine("TList<TbPembelianDetil> correctly deserialized from a temporary file.");													
		}
		#endregion Serialization - Common
		
		#region TrxHelpers
 
		/// <summary>
		/// Inserts a mock row inside a transaction. The assertion fails if the insert is rejected,
		/// for example by a key constraint.
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using(TransactionManager tm = CreateTransaction()) {
				Entities.TbPembelianDetil entity = CreateMockInstance(tm);
					
				bool result = DataRepository.TbPembelianDetilProvider.Insert(tm, entity);
				Assert.IsTrue(result, "Could Not Test FK, Insert Failed");
			}
		}
				
		private void Step_11_IX_Generated()
		{
			using(TransactionManager tm = CreateTransaction()) {
				// The row is inserted first so the lookup by IdDetil below has a row to find.
				Entities.TbPembelianDetil entity = CreateMockInstance(tm);
					
				bool result = DataRepository.TbPembelianDetilProvider.Insert(tm, entity);
				Assert.IsTrue(result, "Could Not Test IX, Insert Failed");
				
				// now use this key
				Entities.TbPembelianDetil byIdDetil = DataRepository.TbPembelianDetilProvider.GetByIdDetil(tm, entity.IdDetil);
			}
		}
		#endregion TrxHelpers
		
		#region Misc Test Helpers / Examples
		
		/// <summary>
		/// Tests copying and cloning an entity.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated() 
		{       
			using (TransactionManager tm = CreateTransaction())
			{
				// Create Mock Instance
				this.mock = CreateMockInstance(tm);
			
				// The Copy result is replaced by Clone on the next line, so only Clone is checked
				// by the assertion.
				Entities.TbPembelianDetil entity = this.mock.Copy();
				
				entity = (Entities.TbPembelianDetil)this.mock.Clone();
				
				// Test
				Assert.IsTrue(TbPembelianDetilBase.ValueEquals(entity, this.mock), "Clone is not working");

			} // Rollback
		}
		#endregion Misc Test Helpers / Examples
				
		/// <summary>
		/// Creates a valid instance for use within a Unit Test.
		/// </summary>
		public static Entities.TbPembelianDetil CreateMockInstance_Generated(TransactionManager tm)
		{
			// Every call produces the same key values. Inserting twice in one uncommitted scope
			// would repeat IdDetil.
			Entities.TbPembelianDetil entity = new Entities.TbPembelianDetil();
			entity.IdTrx = "HWOSBORNZDZFDZUAZXIQATBL";
			// IdDetil is two characters longer than the other string fields, so any column length
			// for it must allow this.
			entity.IdDetil = "HWOSBORNZDZFDZUAZXIQATBL93";
			entity.KodeBarang = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Harga = (Decimal)19;
			entity.Hpp = (Decimal)19;
			entity.Jumlah = (Decimal)19;
			// Diskon, Pajak and Subtotal are set independently and are not derived from Harga and
			// Jumlah. For example, 19 × 19 does not equal 227.
			entity.Diskon = (Decimal)227;
			entity.Pajak = (Decimal)227;
			entity.Subtotal = (Decimal)227;
			entity.Diameter = (Decimal)227;
			entity.Panjang = (Decimal)227;
			entity.Kubikasi = (Decimal)227;
			entity.Keterangan = "HWOSBORNZDZFDZUAZXIQATBL";
			
			// initialize and add/remove collection instances to test Deep Save
			VList entityTList = new VList();
			entityTList.Add(entity);
			entityTList.Remove(entity);
			
			
			return entity;
		}
		
		/// <summary>
		/// Updates an instance using valid data for use within a Unit Test.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, AlneVan.Entities.TbPembelianDetil mock)
		{
			// Every field is changed from its CreateMockInstance value, including the key IdDetil.
			// Update therefore sees a fully different row.
			mock.IdTrx = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.IdDetil = "HWOSBORNZDZFDZUAZXIQATBL702";
			mock.KodeBarang = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Harga = (Decimal)227;
			mock.Hpp = (Decimal)227;
			mock.Jumlah = (Decimal)227;
			mock.Diskon = (Decimal)227;
			mock.Pajak = (Decimal)227;
			mock.Subtotal = (Decimal)227;
			mock.Diameter = (Decimal)227;
			mock.Panjang = (Decimal)227;
			mock.Kubikasi = (Decimal)227;
			mock.Keterangan = "HWOSBORNZDZFDZUAZXIQATBL2";
			
		}	
		
		#region Test Entry Points
		
		/// <summary>
		///	Run Once Initialization
		///</summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// The fixture setup only prints a banner naming the provider. It prepares no data.
			Init_Generated();
		}

		/// <summary>
		/// Used for Cleanup at end of Test Run
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		
		/// <summary>
		/// NUnit runs these tests in name order, so the Step_NN prefixes put the serialize steps
		/// before their deserialize steps.
		/// </summary>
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
		
		#endregion Test Entry Points
		
		/// <summary>
		/// Creates a valid instance for use within a Unit Test.
		/// </summary>
		public static Entities.TbPembelianDetil CreateMockInstance(TransactionManager tm)
		{
			// This wrapper is the place for hand-written adjustments to the mock, and all steps
			// call it.
			Entities.TbPembelianDetil entity = CreateMockInstance_Generated(tm);
			return entity;
		}
		
		/// <summary>
		/// Updates an instance using valid data for use within a Unit Test.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, Entities.TbPembelianDetil mock)
		{
			// All steps call this wrapper to update the mock.
			UpdateMockInstance_Generated(tm, mock);
		}
	}
}
