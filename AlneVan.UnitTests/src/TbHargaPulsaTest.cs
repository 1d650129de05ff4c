/*
 * NUnit fixture that runs the TbHargaPulsa provider through a database round trip (insert, find,
 * paged get, deep load, update, delete and lookup by its three key columns) and also checks XML
 * serialization and cloning of the entity. Each public [Test] method only calls its private
 * Step_NN_Generated twin, which opens its own transaction through CreateTransaction and builds a
 * fresh entity through CreateMockInstance. The fields mock and mockCollection are shared state
 * that each step overwrites. Steps 07 and 09 read the temp files that steps 06 and 08 write, so
 * they depend on those steps having run first.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Configuration.Provider;
using NUnit.Framework;
using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities; 

namespace AlneVan.UnitTests
{
	/// <summary>
	///This is a test class for TbHargaPulsaTest and is intended
	///to contain all TbHargaPulsaTest Unit Tests
	///</summary>
	/// <remarks>
	/// Test Order is List in Order of Appearance in the Code
	///    Based on the Following Table Structure:
	/// CREATE TABLE [dbo].[TbHargaPulsa] (
	/// 	[NamaServer] [varchar] (100) NOT NULL,
	/// 	[Produk] [varchar] (100) NOT NULL,
	/// 	[Kode] [varchar] (100) NOT NULL,
	/// 	[Nominal] [numeric] NULL ,
	/// 	[HargaJual] [numeric] NULL ,
	/// 	[FormatSms] [varchar] (300) NULL 
	/// )
	/// </remarks>
	[TestFixture]
	public class TbHargaPulsaTest
	{
		/// <summary>
		/// Last entity built or loaded by a step; every step that uses it sets it again.
		/// </summary>
		private TbHargaPulsa mock;
		/// <summary>
		/// Result of the latest Find or GetPaged call, reused by the deep-load step.
		/// </summary>
		private TList<TbHargaPulsa> mockCollection;

		/// <summary>
		/// Returns null when the provider reports no transaction support. The null then goes to
		/// every provider call, and a using block on null is legal in C#: it simply calls no
		/// Dispose.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// The provider starts the transaction at ReadUncommitted isolation.
				tm.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			return tm;
		}

		/// <summary>
		/// Generated Initializtion 
		/// </summary>
		/// <remarks>
		/// Executed once on Fixture SetUp, executes with specified provider if any
		/// </remarks>
		public static void Init_Generated()
		{  
			// Prints a 75-dash banner naming the active provider, so each fixture's output can be
			// told apart.
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbHargaPulsa Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		
		/// <summary>
		/// Generated Cleanup
		/// </summary>
		public static void CleanUp_Generated()
		{
			// Runs from Dispose, the fixture teardown.
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

	
		/// <summary>
		///Insert Test ##1
		///</summary>
		private void Step_01_Insert_Generated()
		{  
			// Only the Insert result is asserted. Reading the row back happens in other steps.
			using (TransactionManager tm = CreateTransaction())
			{
				// Init
				this.mock = CreateMockInstance(tm);
				
				// Insert
				Assert.IsTrue(DataRepository.TbHargaPulsaProvider.Insert(tm, this.mock), "Insert failed");
				Console.WriteLine("DataRepository.TbHargaPulsaProvider.Insert(mock):");
				Console.WriteLine(this.mock);
			}
		}
		
		/// <summary>
		///Select All Test ##2
		///</summary>
		private void Step_02_SelectAll_Generated()
		{    
			// Select All
			using (TransactionManager tm = CreateTransaction())
			{
				// Starting at -1 makes the assert below pass only when the provider sets count to
				// zero or more. An empty table still passes.
				int count = -1;
				// Calls Find with a null first argument, an empty string and the paging arguments
				// 0 and 10.
				this.mockCollection = DataRepository.TbHargaPulsaProvider.Find(tm, null, "", 0, 10, out count);
				Assert.IsTrue( (count >= 0 && mockCollection != null), "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbHargaPulsaProvider.Find():");
				Console.WriteLine(this.mockCollection);
				count = -1;
				// Repeats the check through GetPaged with the same paging arguments.
				this.mockCollection = DataRepository.TbHargaPulsaProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue( (count >= 0 && mockCollection != null), "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count);
			}
		}

		/// <summary>
		///Deep Load ##3
		///</summary>
		private void Step_03_DeepLoad_Generated()
		{    
			// Deep Load
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				this.mock = CreateMockInstance(tm);
				
				// The deep load below runs only on a row that already exists in the table. The
				// freshly built mock is not inserted here.
				this.mockCollection = DataRepository.TbHargaPulsaProvider.GetPaged(tm, 0, 10, out count);
				// Subscribes an anonymous handler that cancels deep loading once the session holds
				// more than 3 entries, which caps how far the load recurses. Each run of this step
				// adds one more handler.
				DataRepository.TbHargaPulsaProvider.DeepLoading += new EntityProviderBaseCore<TbHargaPulsa, TbHargaPulsaKey>.DeepLoadingEventHandler(delegate(Object sender, DeepSessionEventArgs e) {if (e.DeepSession.Count > 3 ) e.Cancel = true;});
				// With an empty table nothing is deep loaded, and the step passes without
				// asserting anything.
				if (this.mockCollection.Count > 0)
				{
					DataRepository.TbHargaPulsaProvider.DeepLoad(tm, this.mockCollection[0]);
					Console.WriteLine("TbHargaPulsa instance correctly deep loaded at 1 level.");
					// Adds the unsaved mock to the in-memory collection only. The database is not
					// touched.
					mockCollection.Add(this.mock);
				}
			}
		}  


		/// <summary>
		///Update Test ##4
		///</summary>
		private void Step_04_Update_Generated()
		{
			// Update
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbHargaPulsaProvider.Insert(tm, this.mock), "Insert failed");
				// All three key fields (NamaServer, Produk, Kode) change after the insert, so the
				// row is stored under the key from CreateMockInstance and Update then moves it to
				// the updated key.
				UpdateMockInstance(tm, this.mock);
				// The update changes only the three text key columns and FormatSms. Nominal and
				// HargaJual stay 46 in both mock methods.
				Assert.IsTrue(DataRepository.TbHargaPulsaProvider.Update(tm, this.mock), "Update failed.");
				Console.WriteLine("DataRepository.TbHargaPulsaProvider.Update(mock):");
				Console.WriteLine(this.mock);
			}
		}


		/// <summary>
		///Delete Test ##5
		///</summary>
		private void Step_05_Delete_Generated()
		{
			// Delete
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);
				// The insert result is not asserted, so this step fails only if Delete returns
				// false.
				DataRepository.TbHargaPulsaProvider.Insert(tm, this.mock);
				Assert.IsTrue(DataRepository.TbHargaPulsaProvider.Delete(tm, this.mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbHargaPulsaProvider.Delete(mock):");
				Console.WriteLine(this.mock);
			}
		}


		/// <summary>
		///Serialize entity ##6
		///</summary>
		private void Step_06_SerializeEntity_Generated()
		{
			// Serialize entity
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);
				
				// Fixed file name in the temp directory. Step 07 rebuilds the same path to read it
				// back.
				string filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbHargaPulsa.xml");

				// The entity is never inserted. The transaction here only feeds
				// CreateMockInstance.
				EntityHelper.SerializeXml(this.mock, filePath);

				Assert.IsTrue(System.IO.File.Exists(filePath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}


		/// <summary>
		///Deserialize entity ##7
		///</summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// Deserialize Entity
			string filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbHargaPulsa.xml");

			// Fails when step 06 has not left the file behind, for example when this test runs
			// alone.
			Assert.IsTrue(System.IO.File.Exists(filePath), "Serialized mock file not found to deserialize");

			using (StreamReader reader = File.OpenText(filePath))
			{
				// The result is not compared with anything, so the step passes as long as
				// deserialization throws no exception.
				TbHargaPulsa deserializedMock  = EntityHelper.DeserializeEntityXml<TbHargaPulsa>(reader.ReadToEnd());
				reader.Close();
			}
			
			// Delete the temporary file
			File.Delete(filePath);

			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}


		/// <summary>
		///Serialize collection ##8
		///</summary>
		private void Step_08_SerializeCollection_Generated()
		{
			// Serialize Collection
			using (TransactionManager tm = CreateTransaction())
			{
				// Separate file name from the single-entity test, so the two pairs of steps do not
				// overwrite each other.
				string filePath =System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbHargaPulsaCollection.xml");
				this.mock = CreateMockInstance(tm);
				TList<TbHargaPulsa> mockColl = new TList<TbHargaPulsa>();
				mockColl.Add(mock);
			
				EntityHelper.SerializeXml(mockColl, filePath);

				Assert.IsTrue(System.IO.File.Exists(filePath), "Serialized mock collection not found");
				Console.WriteLine("TList<TbHargaPulsa> correctly serialized to a temporary file.");
			}
		}


		/// <summary>
		///Deserialize collection ##9
		///</summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// Deserialize Collection
			string filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbHargaPulsaCollection.xml");
			
			Assert.IsTrue(System.IO.File.Exists(filePath), "Serialized mock file not found to deserialize");

			// Reads the collection back with a plain XmlSerializer for TList<TbHargaPulsa>, not
			// with EntityHelper as step 07 does.
			XmlSerializer deserializer = new XmlSerializer(typeof(TList<TbHargaPulsa>));
			using (FileStream fs = new FileStream(filePath, FileMode.Open))
			{
				TList<TbHargaPulsa> deserializedMockColl = (TList<TbHargaPulsa>) deserializer.Deserialize(fs);
				fs.Close();
			}

			// Delete the temporary file
			File.Delete(filePath);

			Console.WriteLine("TList<TbHargaPulsa> correctly deserialized from a temporary file.");
		}

		/// <summary>
		///FK Test ##10 
		///</summary>
		private void Step_10_FK_Generated()
		{    
			using (TransactionManager tm = CreateTransaction())
			{
				// Only the insert is checked. No related tables are involved.
				TbHargaPulsa l_TbHargaPulsa = CreateMockInstance(tm);
				bool success = DataRepository.TbHargaPulsaProvider.Insert(tm, l_TbHargaPulsa);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			}
		}


		/// <summary>
		///Index Test ##11
		///</summary>
		private void Step_11_IX_Generated()
		{          
			using (TransactionManager tm = CreateTransaction())
			{
				TbHargaPulsa l_TbHargaPulsa = CreateMockInstance(tm);
				bool success = DataRepository.TbHargaPulsaProvider.Insert(tm, l_TbHargaPulsa);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				// Looks the row up by the three key columns just inserted. The returned entity is
				// not asserted.
				TbHargaPulsa indexTest = DataRepository.TbHargaPulsaProvider.GetByNamaServerProdukKode(tm, l_TbHargaPulsa.NamaServer, l_TbHargaPulsa.Produk, l_TbHargaPulsa.Kode );
			}
		}

		/// <summary>
		///TestEntityHelper ##20
		///</summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			// Init
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);
				// The Copy result is overwritten at once. Only the Clone result is compared.
				TbHargaPulsa entityCopy = this.mock.Copy();
				entityCopy = this.mock.Clone() as TbHargaPulsa;
				// ValueEquals must report the clone equal to the mock it came from.
				Assert.IsTrue(TbHargaPulsaBase.ValueEquals(entityCopy, this.mock), "Clone is not working");
			}
		}


		public static TbHargaPulsa CreateMockInstance_Generated(TransactionManager tm)
		{  
			// Fixed literal values, so every call produces the same key (NamaServer, Produk,
			// Kode). Inserts in different steps therefore reuse one key.
			TbHargaPulsa					mock = new TbHargaPulsa();
			mock.NamaServer             	= "HWOSBORNZDZFDZUAZXIQATBLed";
			mock.Produk                 	= "HWOSBORNZDZFDZUAZXIQATBL54";
			mock.Kode                   	= "HWOSBORNZDZFDZUAZXIQATBL62";
			mock.Nominal                	= (System.Decimal)46;
			mock.HargaJual              	= (System.Decimal)46;
			mock.FormatSms              	= "HWOSBORNZDZFDZUAZXIQATBL";
			TList<TbHargaPulsa> tmpColl = new TList<TbHargaPulsa>() ;
			// Adds the mock to a throwaway list and removes it again. The list ends empty and is
			// discarded.
			tmpColl.Add(mock); tmpColl.Remove(mock);;

				return mock;
		}

		public static void UpdateMockInstance_Generated(TransactionManager tm, TbHargaPulsa mock)
		{
			// Assigns key strings different from CreateMockInstance_Generated, so Update writes to
			// a new key.
			mock.NamaServer             	= "HWOSBORNZDZFDZUAZXIQATBL062";
			mock.Produk                 	= "HWOSBORNZDZFDZUAZXIQATBL062";
			mock.Kode                   	= "HWOSBORNZDZFDZUAZXIQATBL262";
			mock.Nominal                	= (System.Decimal)46;
			mock.HargaJual              	= (System.Decimal)46;
			mock.FormatSms              	= "HWOSBORNZDZFDZUAZXIQATBL2";
		}
		
		
		/// Initialization and Clean up
		[TestFixtureSetUp()]
		public void Init()
		{
						
			// NUnit runs this once before any test in the fixture.
			Init_Generated();
		}
		[TestFixtureTearDown()]
		public void Dispose()
		{
			// NUnit runs this once after all tests in the fixture.
			CleanUp_Generated();
		}
		
		/// End Initialization and Clean Up
	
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
		private static EntityProviderBaseCore<TbHargaPulsa, TbHargaPulsaKey>.DeepLoadingEventHandler deepLoadingHandler;
		/// <summary>
		/// Single entry point that every step uses to build its entity. It forwards to the
		/// generated builder.
		/// </summary>
		public static TbHargaPulsa CreateMockInstance(TransactionManager tm)
		{
			TbHargaPulsa mock = CreateMockInstance_Generated( tm);
			return mock;
		}
		
		public static void UpdateMockInstance(TransactionManager tm, TbHargaPulsa mock)
		{
 			// Mutates the passed entity in place and returns nothing.
 			UpdateMockInstance_Generated( tm,  mock);
		}
	}
}
