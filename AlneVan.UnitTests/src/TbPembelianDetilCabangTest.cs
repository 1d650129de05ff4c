#region Using Directives

using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Data;
using NUnit.Framework;

using Entity = AlneVan.Entities.TbPembelianDetilCabang;
using DataAccessLayer = AlneVan.Data;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

#endregion

namespace AlneVan.UnitTests
{
	/// <summary>
	/// Test Fixture for TbPembelianDetilCabang class.
	/// </summary>
	[TestFixture]	
	public class TbPembelianDetilCabangTest
	{
		private Entity mock;
		private TList<Entity> mockCollection;

		#region CreateTransaction
		/// <summary>
		/// Create a TransactionManager using the connection string from the application's configuration file.
		/// If the provider being tested doesn't support transactions, null is returned.
		/// </summary>
		static private TransactionManager CreateTransaction()
		{
			// Stays null unless the provider reports transaction support, and callers must accept
			// a null manager.
			TransactionManager transactionManager = null;

			//Only if the provider supports transactions.
			if ( DataRepository.Provider.IsTransactionSupported )
			{
				//Create a TransactionManager instance
				transactionManager = DataRepository.Provider.CreateTransaction();
				
				//Begin transaction using the IsolationLevel.ReadUncommitted 
				transactionManager.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			
			// The transaction is begun here, so the caller owns it and must dispose it.
			return transactionManager;			
		}
		#endregion

		#region Init_Generated
		/// <summary>
		/// Performs initialization of the unit test.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();		
		}
		public static void Init_Generated()
		{
			// 75 dashes frame the provider name in the test output.
			Console.WriteLine(new String('-', 75));
			Console.WriteLine("-- Testing the TbPembelianDetilCabang Entity with the " + DataRepository.Provider.Name + " --");
			Console.WriteLine(new String('-', 75));
		}
		#endregion
				
		#region CleanUp_Generated
		/// <summary>
		/// Clean up after test execution.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion
			
		#region Step_01_Insert_Generated
		///<summary>
		/// Test Case For Insert( AlneVan.Data.TransactionManager transactionManager, Entity entity )
		///</summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		///<summary>
		/// Test Case For Insert( AlneVan.Data.TransactionManager transactionManager, Entity entity )
		///</summary>
		private void Step_01_Insert_Generated()
		{
			// CreateTransaction returns null when the provider has no transaction support; a using
			// block accepts null, so the test then runs without a transaction. No Commit is called
			// anywhere in this fixture.
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);
				
				// The key field IdDetil is the same fixed value in every mock, so each insert in
				// this fixture writes the same key.
				Assert.IsTrue( DataRepository.TbPembelianDetilCabangProvider.Insert(transactionManager, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbPembelianDetilCabangProvider.Insert(mock):");
				Console.WriteLine(mock.ToString());
			}
		}
		#endregion
		
		#region Step_02_SelectAll_Generated
		///<summary>
		/// Test Case For Find and GetPaged( AlneVan.Data.TransactionManager transactionManager, int start, int pageLength, out int count )
		///</summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		///<summary>
		/// Test Case For Find and GetPaged( AlneVan.Data.TransactionManager transactionManager, int start, int pageLength, out int count )
		///</summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				/*** Begin Copy Here ***/
				int start = -1;
				// A null transaction manager argument is never passed here; the null is the filter
				// and the empty string the sort, and 0 and 10 ask for the first page of ten rows.
				mockCollection = DataRepository.TbPembelianDetilCabangProvider.Find(transactionManager, null, "", 0, 10, out start);

				// start was set to -1 so that only a non-negative count reported through the out
				// parameter passes.
				Assert.IsTrue(start >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbPembelianDetilCabangProvider.Find():");
				Console.WriteLine(mockCollection.ToString());				
				/*** End Copy Here ***/

				/*** Begin Copy Here ***/
				start = -1;
				// The out parameter is reused for the total count, so it is reset to -1 first to
				// keep the check meaningful.
				mockCollection = DataRepository.TbPembelianDetilCabangProvider.GetPaged(transactionManager, 0, 10, out start);

				Assert.IsTrue(start >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + start);
				/*** End Copy Here ***/

			}
		}
		#endregion
		
		#region Step_03_DeepLoad_Generated
		///<summary>
		/// Test Case For DeepLoad( AlneVan.Data.TransactionManager transactionManager, Entity entity )
		///</summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		///<summary>
		/// Test Case For DeepLoad( AlneVan.Data.TransactionManager transactionManager, Entity entity )
		///</summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				int start = -1;

				// Create test data first.
				mock = CreateMockInstance(transactionManager);

				// The mock created above is not inserted, so this page holds only rows already
				// stored; it may be empty.
				mockCollection  = DataRepository.TbPembelianDetilCabangProvider.GetPaged(transactionManager, 0, 10, out start);

				// The provider is shared, so this handler stays attached after the test and is
				// added again on every run.
				DataRepository.TbPembelianDetilCabangProvider.DeepLoading += delegate( object sender, DeepSessionEventArgs e )
				{
					// Cancel load of table if depth exceeds 3 to test deep canceling  
					if ( e.DeepSession.Count > 3 )
						e.Cancel = true;
				};

				// With an empty table DeepLoad is skipped entirely, and the test passes without
				// loading anything.
				if ( mockCollection.Count > 0)
				{
				
					/*** Begin Copy Here ***/
					DataRepository.TbPembelianDetilCabangProvider.DeepLoad(transactionManager, mockCollection[0]);
					Console.WriteLine("TbPembelianDetilCabang instance correctly deep loaded at 1 level.");
	
					// Adds the unsaved mock to the in-memory list only; nothing is written to the
					// database.
					mockCollection.Add(mock);
					/*** End Copy Here ***/
				}
			}
		}
		#endregion
				
		#region Step_04_Update_Generated
		///<summary>
		/// Test Case For Update( AlneVan.Data.TransactionManager transactionManager, Entity entity )
		///</summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		///<summary>
		/// Test Case For Update( AlneVan.Data.TransactionManager transactionManager, Entity entity )
		///</summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				// The mock is updated after it is inserted, so the row is stored with the created
				// values and Update then writes the changed values over them.
				mock = CreateMockInstance(transactionManager);

				Assert.IsTrue( DataRepository.TbPembelianDetilCabangProvider.Insert(transactionManager, mock), "Insert failed");
				UpdateMockInstance(transactionManager, mock);
				Assert.IsTrue( DataRepository.TbPembelianDetilCabangProvider.Update(transactionManager, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbPembelianDetilCabangProvider.Update(mock):");
				Console.WriteLine(mock.ToString());
			}
		}
		#endregion
		
		#region Step_05_Delete_Generated
		///<summary>
		/// Test Case For Delete( AlneVan.Data.TransactionManager transactionManager, Entity entity )
		///</summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		///<summary>
		/// Test Case For Delete( AlneVan.Data.TransactionManager transactionManager, Entity entity )
		///</summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);

				// The insert result is not checked here; only Delete is asserted.
				DataRepository.TbPembelianDetilCabangProvider.Insert(transactionManager, mock);
				Assert.IsTrue( DataRepository.TbPembelianDetilCabangProvider.Delete(transactionManager, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbPembelianDetilCabangProvider.Delete(mock):");
				Console.WriteLine(mock.ToString());
			}
		}
		#endregion
		
		#region Step_06_SerializeEntity
		/// <summary>
		/// Test Case For XML Serialization of TbPembelianDetilCabang Entity
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{		
				mock = CreateMockInstance(transactionManager);
				
				// Step_07 reads and deletes this same file, so the two names must stay identical.
				string path = Path.Combine(Path.GetTempPath(), "temp_TbPembelianDetilCabang.xml");
				
				EntityHelper.SerializeXml(mock, path);
				
				Assert.IsTrue(File.Exists(path), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		#endregion
		
		#region Step_07_DeserializeEntity
		/// <summary>
		/// Test Case For XML Deserialization of TbPembelianDetilCabang Entity
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		private void Step_07_DeserializeEntity_Generated()
		{
			// Relies on Step_06 having written the file earlier in the same run; run alone, or
			// after Step_07 has already deleted it, the assertion fails.
			string path = Path.Combine(Path.GetTempPath(), "temp_TbPembelianDetilCabang.xml");
				
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");
			
			using (StreamReader streamReader = File.OpenText(path))
			{
				// The result is not compared with the mock; the test only shows that the XML can
				// be read back without an exception.
				Entity newEntity = EntityHelper.DeserializeEntityXml<Entity>(streamReader.ReadToEnd());
				streamReader.Close();
			}

			// Deleting the file means Step_07 passes only once per Step_06 run.
			File.Delete(path);

			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		#endregion
		
		#region Step_08_SerializeCollection
		/// <summary>
		/// Test Case For XML Serialization of TList<TbPembelianDetilCabang> Collection
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{		
				// Step_09 reads and deletes this file, so the name must match there.
				string path = Path.Combine(Path.GetTempPath(), "temp_TbPembelianDetilCabangCollection.xml");
				
				mock = CreateMockInstance(transactionManager);

				TList<Entity> entityTest = new TList<Entity>();
				entityTest.Add(mock);
				EntityHelper.SerializeXml(entityTest, path);
				
				Assert.IsTrue(File.Exists(path), "Serialized mock collection not found");
				Console.WriteLine("TList<TbPembelianDetilCabang> correctly serialized to a temporary file.");
			}
		}
		#endregion
		
		#region Step_09_DeserializeCollection
		/// <summary>
		/// Test Case For XML Deserialization of TList<TbPembelianDetilCabang> Collection
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		private void Step_09_DeserializeCollection_Generated()
		{
			// Depends on Step_08 having created the file in the same run.
			string path = Path.Combine(Path.GetTempPath(), "temp_TbPembelianDetilCabangCollection.xml");
			
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");
	
			// This uses XmlSerializer directly rather than EntityHelper, so the list type must
			// stay serializable by XmlSerializer.
			XmlSerializer xSer = new XmlSerializer(typeof(TList<Entity>));
			
			using (FileStream fs = new FileStream(path, FileMode.Open))
			{
				TList<Entity> entityTest = (TList<Entity>)xSer.Deserialize(fs);
				fs.Close();
			}

			File.Delete(path);

			Console.WriteLine("TList<TbPembelianDetilCabang> correctly deserialized from a temporary file.");
		}
		#endregion
		
		#region Step_10_FK
		///<summary>
		/// Test Case For inserting a record used for foreign key testing
		///</summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		///<summary>
		/// Test Case For inserting a record used for foreign key testing
		///</summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				Entity entity = CreateMockInstance(transactionManager);
				
				// Insert a record so that we are guaranteed to get a record back.
				bool isSuccess = DataRepository.TbPembelianDetilCabangProvider.Insert(transactionManager, entity); 
				
				Assert.IsTrue(isSuccess, "Could Not Test FK, Insert Failed");
			}			
		}
		#endregion
		
		#region Step_11_IX
		///<summary>
		/// Test Case For GetByIdDetil( AlneVan.Data.TransactionManager transactionManager, System.String _idDetil )
		///</summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		///<summary>
		/// Test Case For GetByIdDetil( AlneVan.Data.TransactionManager transactionManager, System.String _idDetil )
		///</summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				Entity entity = CreateMockInstance(transactionManager);
				
				// Insert a record so that we are guaranteed to get a record back.
				bool isSuccess = DataRepository.TbPembelianDetilCabangProvider.Insert(transactionManager, entity); 
				
				Assert.IsTrue(isSuccess, "Could Not Test IX, Insert Failed");
				/*** Begin Copy Here ***/
				entity = DataRepository.TbPembelianDetilCabangProvider.GetByIdDetil(transactionManager, entity.IdDetil);
				/*** End Copy Here ***/
			}			
		}
		#endregion
		
		#region Step_20_TestEntityHelper
		/// <summary>
		/// Test Case For TbPembelianDetilCabangBase Copy & Clone
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{		
				mock = CreateMockInstance(transactionManager);
				
				// The copy is overwritten by the clone on the next line, so only Clone is checked
				// by the assertion.
				Entity copy = mock.Copy();

				copy = (Entity)mock.Clone();
				
				// ValueEquals compares field values, not references, so a clone passes here even
				// though it is a separate object.
				Assert.IsTrue(Entity.ValueEquals(copy, mock), "Clone is not working");
			}
		}
		#endregion
		
		#region CreateMockInstance & UpdateMockInstance
		/// <summary>
		/// Creates a populated Entity instance with test data.
		/// </summary>
		public static Entity CreateMockInstance(TransactionManager tm)
		{
			Entity newEntity = CreateMockInstance_Generated(tm);
			return newEntity;
		}
		
		/// <summary>
		/// Creates a populated Entity instance with test data.
		/// </summary>
		public static Entity CreateMockInstance_Generated(TransactionManager tm)
		{
			/*** Begin Copy Here ***/
			Entity newEntity = new Entity();

			// IdTrx and KodeBarang share one text and IdDetil extends it; UpdateMockInstance
			// changes all three so an update always alters the stored strings.
			newEntity.IdTrx = "HWOSBORNZDZFDZUAZXIQATBL";
			newEntity.IdDetil = "HWOSBORNZDZFDZUAZXIQATBL54";
			newEntity.KodeBarang = "HWOSBORNZDZFDZUAZXIQATBL";
			// All decimal fields use 24, and UpdateMockInstance keeps 24, so an update never
			// changes any amount.
			newEntity.Harga = 24M;
			newEntity.Hpp = 24M;
			newEntity.Jumlah = 24M;
			newEntity.Diskon = 24M;
			newEntity.Pajak = 24M;
			newEntity.Subtotal = 24M;

			// Exercise adding and removing the entity in a collection.
			TList<Entity> testCol = new TList<Entity>();
			// Adding and then removing leaves the list empty; the entity is returned without
			// belonging to any collection.
			testCol.Add(newEntity);
			testCol.Remove(newEntity);
			/*** End Copy Here ***/

			return newEntity;
		}
		
		/// <summary>
		/// Update an Entity Instance with new Data.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, Entity mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		
		/// <summary>
		/// Update an Entity Instance with new Data.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, Entity mock)
		{
			/*** Begin Copy Here ***/
			mock.IdTrx = "HWOSBORNZDZFDZUAZXIQATBL2";
			// A different IdDetil from the created mock; Step_04 applies it after the insert, so
			// Update moves the stored key to this value.
			mock.IdDetil = "HWOSBORNZDZFDZUAZXIQATBLc12";
			mock.KodeBarang = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Harga = 24M;
			mock.Hpp = 24M;
			mock.Jumlah = 24M;
			mock.Diskon = 24M;
			mock.Pajak = 24M;
			mock.Subtotal = 24M;
			/*** End Copy Here ***/
		}
		#endregion 
	} // end class
} // end namespace
