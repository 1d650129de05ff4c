/*
 * NUnit fixture that runs TbJenisKas entity tests through DataRepository.TbJenisKasProvider:
 * insert, find and page, deep load, update, delete, an index lookup, and XML serialization round
 * trips through the temp folder. Every database step opens its own TransactionManager from
 * CreateTransaction, builds a fresh entity with CreateMockInstance and passes both to the
 * provider. The steps share the mock and mockCollection fields and two temp file paths. Steps 07
 * and 09 read files that only Steps 06 and 08 write, so those pairs must run in that order.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml.Serialization;

using NUnit.Framework;

using AlneVan.UnitTests;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

#endregion

namespace AlneVan.UnitTests
{
	[TestFixture]
	public class TbJenisKasTest
	{
		/// <summary>
		/// Last entity built by a step; each step that uses it reassigns it, so no step depends on
		/// another's value here.
		/// </summary>
		private TbJenisKas mock;
		/// <summary>
		/// Holds the page last read in Step_02 or Step_03; Step_03 may append the mock to it after
		/// a deep load.
		/// </summary>
		private TList<TbJenisKas> mockCollection;
		
		#region Setup/TearDown Methods
		
		// Preparation of data used by tests
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		
		// Cleaning resources used by tests
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		
		/// <summary>
		/// Returns null when the provider reports no transaction support; a using block over a null
		/// reference skips Dispose, and the provider then receives null for tm.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets queries inside the transaction see rows that earlier
				// statements in it have not committed.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}
		
		#endregion
		
		#region Test Initialization / Cleanup
		
		public static void Init_Generated()
		{
			Console.WriteLine(new String('-',75));
			// The provider name is printed so the output shows which backend the run used.
			Console.WriteLine("-- Testing the TbJenisKas Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new String('-',75));
		}

		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		#endregion
		
		#region TbJenisKas CRUD Test Cases
		
		[Test]
		public void Step_01_Insert()
		{
		    Step_01_Insert_Generated();
		}
		
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// A fresh entity per step, so nothing here depends on rows left by earlier steps.
				mock = CreateMockInstance(tm);
				
				// Insert - Create a new record
				Assert.IsTrue(DataRepository.TbJenisKasProvider.Insert(tm, mock),"Insert failed");
				
				Console.WriteLine("DataRepository.TbJenisKasProvider.Insert(mock):");
				Console.WriteLine(mock);
				
			}
		}
		
		// Queries the records with Find and GetPaged
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Starts at -1 so that the count >= 0 check proves Find actually wrote the out
				// parameter.
				int count = -1;
				
				// The null and empty-string arguments together with 0 and 10 are passed as they
				// stand; success needs only a non-null collection and a count set to zero or more.
				mockCollection = DataRepository.TbJenisKasProvider.Find(tm, null, "", 0, 10, out count);
				
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				
				Console.WriteLine("DataRepository.TbJenisKasProvider.Find():");
				Console.WriteLine(mockCollection);
				
				
				// Reset so the next assert tests GetPaged's own output rather than the value Find
				// left.
				count = -1; // reset the counter.
				mockCollection = DataRepository.TbJenisKasProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count);
			}
		}
		
		// Deep loads the first entry of a page of records
		[Test]
		public void Step_03_DeepLoad()
		{
		
			Step_03_DeepLoad_Generated();
		}
		
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbJenisKasProvider.GetPaged(tm, 0, 10, out count);
				
				// The handler cancels deep loading once the DeepSession holds more than three
				// entries, which keeps console output short. It is attached again on every run of
				// this step.
				DataRepository.TbJenisKasProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e) {if (e.DeepSession.Count > 3) e.Cancel = true;}; // optional, we want to limit the feedback to the console.
				// DeepLoad() the first entry.
				if (mockCollection.Count > 0)
				{
					// Runs only when the page returned at least one row; on an empty table the
					// step passes without deep loading anything.
					DataRepository.TbJenisKasProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbJenisKas instance correctly deep loaded at 1 level.");
					// Appending the unsaved mock changes only the in-memory list, not the
					// database.
					mockCollection.Add(mock);
				}
			}
		}
		
		// Tests an update by creating a new record, changing it, inserting it and then updating it
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// create instance first
				mock = CreateMockInstance(tm);
	
				// Insert - Create a new record
				Assert.IsTrue(DataRepository.TbJenisKasProvider.Insert(tm, mock),"Insert failed");

				// manually make a change
				UpdateMockInstance(tm, mock);
				//update 
				Assert.IsTrue(DataRepository.TbJenisKasProvider.Update(tm, mock), "Update failed.");
				
				Console.WriteLine("DataRepository.TbJenisKasProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		
		// Tests the Delete method
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Create a new record
				mock = CreateMockInstance(tm);
				// The insert result is not asserted here, so an insert failure shows up only as
				// the Delete assertion failing.
				DataRepository.TbJenisKasProvider.Insert(tm, mock);
				
				// Delete
				Assert.IsTrue(DataRepository.TbJenisKasProvider.Delete(tm, mock),"Delete failed.");
				Console.WriteLine("DataRepository.TbJenisKasProvider.Delete(mock):");
				Console.WriteLine(mock);
				
			}
		}
		
		// Tests the methods used for serialization
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		
	private void Step_06_SerializeEntity_Generated()
	{
		using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// serialze out xml
				string filepath = Path.Combine(Path.GetTempPath(), "temp_TbJenisKas.xml");
				// Writes to a fixed name in the user's temp folder; Step_07 reads this same path
				// and deletes it afterwards.
				EntityHelper.SerializeXml(mock, filepath);
				
				// it should exist now
				Assert.IsTrue(File.Exists(filepath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		// Tests the methods used for serialization
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		
		private void Step_07_DeserializeEntity_Generated()
		{
			string filepath = Path.Combine(Path.GetTempPath(), "temp_TbJenisKas.xml");
			// Fails when Step_06 has not run first or its file was already removed.
			Assert.IsTrue(File.Exists(filepath), "Serialized mock file not found to deserialize");
			
			// deserialize xml back into an entity.
			using (StreamReader reader = File.OpenText(filepath))
			{
				// Deserializing without an exception is the whole check; the resulting object is
				// not compared with the mock.
				object obj = EntityHelper.DeserializeEntityXml<TbJenisKas>(reader.ReadToEnd());
				reader.Close();
			};
			// optionally delete
			File.Delete(filepath);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				string filepath = Path.Combine(Path.GetTempPath(), "temp_TbJenisKasCollection.xml");
				
				mock = CreateMockInstance(tm);
			
				// create a basic TList object, normally this will be in a method in DataRepository.cs that you had generated
				TList<TbJenisKas> list = new TList<TbJenisKas>();
				// The list holds exactly one entity, which is what Step_09 reads back.
				list.Add(mock);
			
				// serialize to some file so we can test deserializing.
				EntityHelper.SerializeXml<TbJenisKas>( list, filepath);
				Assert.IsTrue(File.Exists(filepath), "Serialized mock collection not found");
				Console.WriteLine("TList<TbJenisKas> correctly serialized to a temporary file.");
			}
		}
		
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		
		private void Step_09_DeserializeCollection_Generated()
		{
			string filepath = Path.Combine(Path.GetTempPath(), "temp_TbJenisKasCollection.xml");
			Assert.IsTrue(File.Exists(filepath), "Serialized mock file not found to deserialize");
			
			// Reads with a plain XmlSerializer rather than EntityHelper, so the file must match
			// the XML layout of TList<TbJenisKas>.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbJenisKas>));
			
			// load the file back in.
			using (FileStream reader = new FileStream(filepath, FileMode.Open))
			{
				TList<TbJenisKas> list = (TList<TbJenisKas>)serializer.Deserialize(reader);
				reader.Close();
			};
			// cleanup
			File.Delete(filepath);
			Console.WriteLine("TList<TbJenisKas> correctly deserialized from a temporary file.");
		}
		
		#endregion
		
		#region Methods Testing
		#region FK Tests
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbJenisKas tmpMock = CreateMockInstance(tm);
		
				// Only the insert is checked; this step makes no relation lookups.
				bool ok = DataRepository.TbJenisKasProvider.Insert(tm, tmpMock);
				Assert.IsTrue(ok, "Could Not Test FK, Insert Failed");
		
			}
		}
		#endregion FK Tests
	
		#region Index Tests
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbJenisKas tmpMock = CreateMockInstance(tm);
		
				bool ok = DataRepository.TbJenisKasProvider.Insert(tm, tmpMock);
				Assert.IsTrue(ok, "Could Not Test IX, Insert Failed");
		
				// Reads the row back by the JenisKas value just inserted, inside the same
				// transaction as the insert.
				TbJenisKas _tmpMock = DataRepository.TbJenisKasProvider.GetByJenisKas(tm, tmpMock.JenisKas);
		
			}
		}
		#endregion
		
		#endregion Methods Testing
		
		#region Helper Functions
		
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// test the Copy Method
				TbJenisKas copy = mock.Copy();
				
				// test the Clone
				copy = mock.Clone() as TbJenisKas;
				// ValueEquals compares the two instances by value rather than by reference.
				Assert.IsTrue(TbJenisKasBase.ValueEquals(copy, mock), "Clone is not working");
				
			}
		}
		#endregion
		
		#region Mocks
		
		/// <summary>
		/// Central place where tests obtain entities; Step_04 depends on the value set here
		/// differing from the one UpdateMockInstance writes.
		/// </summary>
		public static TbJenisKas CreateMockInstance(TransactionManager tm)
		{
			TbJenisKas mock = CreateMockInstance_Generated(tm);
	
			return mock;
		}
		
		public static TbJenisKas CreateMockInstance_Generated(TransactionManager tm)
		{
			TbJenisKas mock = new TbJenisKas();
			// JenisKas is the only property set and is also the key for GetByJenisKas in Step_11.
			// Since every call uses the same literal, repeated inserts within one run all carry an
			// identical value.
			mock.JenisKas = "HWOSBORNZDZFDZUAZXIQATBLab";
				
			//Add and remove the mock from its own collection to initialize the internal listing mechanism.
			TList<TbJenisKas> tmpMockCollection = new TList<TbJenisKas>();
			tmpMockCollection.Add(mock);
			tmpMockCollection.Remove(mock);
					
			return mock;
		}

		public static void UpdateMockInstance(TransactionManager tm, TbJenisKas mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbJenisKas mock)
		{
			// A value different from the one set at creation, so Update in Step_04 has a real
			// change to write.
			mock.JenisKas = "HWOSBORNZDZFDZUAZXIQATBL542";
		}
		
		#endregion Mocks
		
	}

}
