/*
 * Exercises the Tbbot data provider and entity helpers through a numbered series of NUnit steps,
 * where each public test delegates to a private _Generated method that does the work. Most steps
 * open their own transaction through CreateTransaction, build a fresh entity with
 * CreateMockInstance and run one provider call against it, such as Insert, Find, GetPaged, Update,
 * Delete or GetByNotelepon. The mock and mockCollection fields are reassigned by each step that
 * uses them rather than carried from one step to the next. The serialization steps work in pairs:
 * steps 06 and 08 write XML files to the temp folder, and steps 07 and 09 read those files back
 * and delete them, so each read step needs its write step to have run first.
 */
using System;
using System.IO;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using AlneVan.Data;
using AlneVan.Data.SqlClient;
using AlneVan.Data.Bases;
using AlneVan.Entities;

using NUnit.Framework;

namespace AlneVan.UnitTests
{
	[TestFixture]
	public class TbbotTest
	{
		/// <summary>
		/// Shared by the steps, but each step that uses it assigns a new instance before reading
		/// it.
		/// </summary>
		private Tbbot mock = null;
		private TList<Tbbot> mockCollection = null;
		#region Construction and Destruction
		
		public TbbotTest()
		{
		}
		#endregion
		#region NUnit Test Fixture Methods
		
		/// <summary>
		/// Runs once before the fixture's tests and only prints a banner naming the active
		/// provider.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		
		/// <summary>
		/// Runs once after all tests and only prints a completion message.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		#endregion
		#region Test Methods
		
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
		#region Mock Static Methods
		/// <summary>
		/// Public so other code can build a Tbbot with the fixed values from
		/// CreateMockInstance_Generated.
		/// </summary>
		public static Tbbot CreateMockInstance(TransactionManager tm)
		{
			Tbbot entity = CreateMockInstance_Generated(tm);
			return entity;
		}
		
		public static void UpdateMockInstance(TransactionManager tm, Tbbot mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		#endregion
		#region Loading Events
		private static EntityProviderBaseCore<Tbbot, TbbotKey>.DeepLoadingEventHandler deepLoadingHandler;
		#endregion

		/// <summary>
		/// Returns null when the provider reports no transaction support, and the callers' using
		/// blocks accept a null resource, so the steps then run without a transaction. Otherwise
		/// the transaction is begun at ReadUncommitted. No step commits it, so disposal at the end
		/// of each using block decides what becomes of its writes.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			if(DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}
		
		#region Init_Generated
		
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the Tbbot Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		#endregion
	
		#region CleanUp_Generated
		
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion
	
		#region Step_01_Insert_Generated
		
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The step passes only if Insert returns true, and the entity is printed as it
				// stands after insertion.
				Assert.IsTrue(DataRepository.TbbotProvider.Insert(tm,mock), "Insert failed");
				Console.WriteLine("DataRepository.TbbotProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion
	
		#region Step_02_SelectAll_Generated
		
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// The -1 seed is overwritten through the out argument, and the assertion then
				// requires a count of zero or more and a non-null collection.
				int _count = -1;
				// Passes null and an empty string as the filter arguments, with 0 as start and 10
				// as page length.
				mockCollection = DataRepository.TbbotProvider.Find(tm, null, string.Empty, 0, 10, out _count);
				Assert.IsTrue((_count >= 0 && mockCollection != null), "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbbotProvider.Find():");
				Console.WriteLine(mockCollection);
				_count = -1;
				// GetPaged is checked the same way as Find, and its count is printed.
				mockCollection = DataRepository.TbbotProvider.GetPaged(tm, 0, 10, out _count);
				Assert.IsTrue((_count >= 0 && mockCollection != null), "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + _count);
			}
		}
		#endregion
	
		#region Step_03_DeepLoad_Generated
		
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbbotProvider.GetPaged(tm, 0, 10, out count);
				// The handler sets Cancel once the session's DeepSession count exceeds 3, so a
				// count of 4 stops the load. A new handler is attached on every run of this step.
				DataRepository.TbbotProvider.DeepLoading += new EntityProviderBaseCore<Tbbot, TbbotKey>.DeepLoadingEventHandler(delegate(object sender, DeepSessionEventArgs e) {if (e.DeepSession.Count > 3) e.Cancel = true;});
				// On an empty page nothing is deep loaded and the step still passes. DeepLoad
				// itself is checked only by not throwing.
				if (mockCollection.Count > 0)
				{
					DataRepository.TbbotProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("Tbbot instance correctly deep loaded at 1 level.");
					// The new mock is appended to the in-memory page only and is never inserted.
					mockCollection.Add(mock);
				}
			}
		}
		#endregion
	
		#region Step_04_Update_Generated
		
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The created values are inserted first, and then the same record is changed and
				// updated. The update therefore runs against a row that exists in this transaction.
				Assert.IsTrue(DataRepository.TbbotProvider.Insert(tm,mock), "Insert failed");
				// Changes all three fields, Notelepon included, before Update is called.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbbotProvider.Update(tm,mock), "Update failed.");
				Console.WriteLine("DataRepository.TbbotProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion
	
		#region Step_05_Delete_Generated
		
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The Insert result is not asserted, so only Delete's result decides this step.
				DataRepository.TbbotProvider.Insert(tm,mock);
				Assert.IsTrue(DataRepository.TbbotProvider.Delete(tm,mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbbotProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion
	
		#region Step_06_SerializeEntity_Generated
		
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// Step 07 reads this same file name.
				string tmpFileName = Path.Combine(Path.GetTempPath(), "temp_Tbbot.xml");
				EntityHelper.SerializeXml(mock,tmpFileName);
				// Only the file's existence is checked, not its content.
				Assert.IsTrue(File.Exists(tmpFileName), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		#endregion
	
		#region Step_07_DeserializeEntity_Generated
		
		private void Step_07_DeserializeEntity_Generated()
		{
			// Needs the file written by step 06, and asserting that it exists gives a clear
			// message when that step has not run.
			string tmpFileName = Path.Combine(Path.GetTempPath(), "temp_Tbbot.xml");
			Assert.IsTrue(File.Exists(tmpFileName), "Serialized mock file not found to deserialize");
			using (StreamReader sr = File.OpenText(tmpFileName))
			{
				// The step succeeds if deserialization throws nothing, because the result is not
				// compared with the mock.
				object o = EntityHelper.DeserializeEntityXml<Tbbot>(sr.ReadToEnd());
				sr.Close();
			}
			// Once the file is deleted, step 07 can pass again only after step 06 writes the file
			// again.
			File.Delete(tmpFileName);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		#endregion

		#region Step_08_SerializeCollection_Generated
		
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				string tmpFileName = Path.Combine(Path.GetTempPath(), "temp_TbbotCollection.xml");
				mock = CreateMockInstance(tm);
				// The collection holds exactly one entity, the mock.
				TList<Tbbot> tmpCollection = new TList<Tbbot>();
				tmpCollection.Add(mock);
				EntityHelper.SerializeXml(tmpCollection,tmpFileName);
				Assert.IsTrue(File.Exists(tmpFileName), "Serialized mock collection not found");
				Console.WriteLine("TList<Tbbot> correctly serialized to a temporary file.");
			}
		}
		#endregion
	
		#region Step_09_DeserializeCollection_Generated
		
		private void Step_09_DeserializeCollection_Generated()
		{
			string tmpFileName = Path.Combine(Path.GetTempPath(), "temp_TbbotCollection.xml");
			Assert.IsTrue(File.Exists(tmpFileName), "Serialized mock file not found to deserialize");
			// Reads the file with XmlSerializer typed to TList<Tbbot> instead of going through
			// EntityHelper.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<Tbbot>));
			using (System.IO.FileStream fs = new FileStream(tmpFileName, FileMode.Open))
			{
				TList<Tbbot> tmpCollection = ( TList<Tbbot> ) serializer.Deserialize(fs);
				fs.Close();
			}
			// Deleting the file ties any rerun of step 09 to a fresh run of step 08.
			File.Delete(tmpFileName);
			Console.WriteLine("TList<Tbbot> correctly deserialized from a temporary file.");
		}
		#endregion

		#region Step_10_FK_Generated
		
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				Tbbot entity = CreateMockInstance(tm);
				// Only the insert is checked in this step.
				bool bAdded = DataRepository.TbbotProvider.Insert(tm, entity);
				Assert.IsTrue(bAdded, "Could Not Test FK, Insert Failed");
			}
		}
		#endregion
	
		#region Step_11_IX_Generated
		
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				Tbbot entity = CreateMockInstance(tm);
				bool bAdded = DataRepository.TbbotProvider.Insert(tm, entity);
				Assert.IsTrue(bAdded, "Could Not Test IX, Insert Failed");
				// Looks up the Notelepon value that was just inserted, inside the same
				// transaction. The returned entity is not asserted.
				Tbbot tmpEntity = DataRepository.TbbotProvider.GetByNotelepon(tm, entity.Notelepon);
			}
		}
		#endregion
	
		#region Step_20_TestEntityHelper_Generated
		
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// Both Copy and Clone are called, but only the Clone result is compared below.
				Tbbot tmpEntity = mock.Copy();
				tmpEntity = (Tbbot)mock.Clone();
				// The step passes when TbbotBase.ValueEquals reports that the clone equals the
				// mock.
				Assert.IsTrue(TbbotBase.ValueEquals(tmpEntity, 
					mock), "Clone is not working");
			}
		}
		#endregion
		
		#region CreateMockInstance_Generated
		
		public static Tbbot CreateMockInstance_Generated(TransactionManager tm)
		{
			Tbbot entity = new Tbbot();
			// The strings are fixed, so every call produces identical values, and each step that
			// inserts a mock sends the same Notelepon.
			entity.Notelepon = "HWOSBORNZDZFDZUAZXIQATBLfd";
			entity.Nama = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Telegramid = "HWOSBORNZDZFDZUAZXIQATBL";
			TList<Tbbot> childCollection = new TList<Tbbot>();
			childCollection.Add(entity);
			childCollection.Remove(entity);
			
			return entity;
		}
		#endregion
		
		#region UpdateMockInstance_Generated
		
		public static void UpdateMockInstance_Generated(TransactionManager tm, Tbbot mock)
		{
			// Each new value differs from the one set at creation, so Update in step 04 sends
			// changed values for all three fields.
			mock.Notelepon = "HWOSBORNZDZFDZUAZXIQATBLf52";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Telegramid = "HWOSBORNZDZFDZUAZXIQATBL2";
		}
		#endregion
				
	}
}
