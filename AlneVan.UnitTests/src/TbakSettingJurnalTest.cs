using System;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using NUnit.Framework;
using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;

namespace AlneVan.UnitTests
{
	/// <summary>
	/// Helper class for tests related to the <see cref="TbakSettingJurnal"/> entity in the database
	/// </summary>
	[TestFixture]
	public partial class TbakSettingJurnalTest
	{
		private TbakSettingJurnal mock;
		private TList<TbakSettingJurnal> mockCollection;

		/// <summary>
		/// Returns null when the provider has no transaction support, so every caller must accept a
		/// null manager; the using blocks still work because disposing a null reference in a using
		/// statement is skipped.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm=null; // set this to null to use the transaction from DataRepository.ConnectionString
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets each test read rows it inserted earlier in the same
				// transaction without waiting on locks held by other open sessions.
				tm.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			return tm;
		}

		#region generated methods

		/// <summary>
		/// Initialize the Test fixture and specify the provider to test
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbakSettingJurnal Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		/// <summary>
		/// Cleanup the test
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		/// <summary>
		///		A test for Insert Three Mock Instances
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			// Nothing commits the transaction, so disposing the manager at the end of the block is
			// expected to discard the inserted row.
			using(TransactionManager tm = CreateTransaction())
			{
				mock = TbakSettingJurnalTest.CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbakSettingJurnalProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbakSettingJurnalProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		///		A test for SelectAll
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				int totalCountA = -1;
				// A null where-clause and an empty order-by ask for rows 0 to 9 with no filter;
				// the out count starts at -1 so the assert can tell that the call actually filled
				// it in.
				mockCollection = DataRepository.TbakSettingJurnalProvider.Find(tm, null, "", 0, 10, out totalCountA);
				Assert.IsTrue( totalCountA >= 0 && mockCollection != null, "Query Failed to issue Find Command.");

				Console.WriteLine("DataRepository.TbakSettingJurnalProvider.Find():");
				Console.WriteLine(mockCollection);
				
				totalCountA = -1;
				// The count is reset to -1 before this second query so the first query's value
				// cannot satisfy the assert.
				mockCollection = DataRepository.TbakSettingJurnalProvider.GetPaged(tm, 0, 10, out totalCountA);
				Assert.IsTrue(totalCountA >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + totalCountA.ToString());
			}
		}

		/// <summary>
		///		A test for DeepLoad Functionality
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				int intA = -1;

				mock = TbakSettingJurnalTest.CreateMockInstance(tm);
				// Deep loading is tried on a row already in the table, because the new mock has
				// not been inserted; with an empty table the deep load is skipped and the test
				// still passes.
				mockCollection = DataRepository.TbakSettingJurnalProvider.GetPaged(tm, 0, 10, out intA);

				// Set Cancel to occur at 3 loads, exceeding the defaultLevel (theoretically 2)
				DataRepository.TbakSettingJurnalProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{
					// The handler cancels once the session holds more than 3 entries, so a cyclic
					// relation cannot make the load recurse without end.
					if (e.DeepSession.Count > 3)
					{
						e.Cancel = true; // cancel at 3 loads (configured for 2 in the testing scenario)
					}
				};

				// Load the mock Deeply
				if (mockCollection.Count > 0)
				{
					DataRepository.TbakSettingJurnalProvider.DeepLoad(tm, mockCollection[0]);
					// notify
					Console.WriteLine("TbakSettingJurnal instance correctly deep loaded at 1 level.");

					// Only the in-memory list grows; the mock is never written to the database
					// here.
					mockCollection.Add(mock);
				}
			}
		}

		/// <summary>
		///		A test for Update Method
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbakSettingJurnalProvider.Insert(tm, mock), "Insert failed");
				// The update runs after the insert, so the row is inserted with the first set of
				// values and then updated with the second set.
				TbakSettingJurnalTest.UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbakSettingJurnalProvider.Update(tm, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbakSettingJurnalProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		///		A test for Delete
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				mock = TbakSettingJurnalTest.CreateMockInstance(tm);
				DataRepository.TbakSettingJurnalProvider.Insert(tm, mock);

				Assert.IsTrue(DataRepository.TbakSettingJurnalProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbakSettingJurnalProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		///		A test for Serializing a TbakSettingJurnal to XmlOutput and to disk
		///     Note: This test does NOT test serializing many-to-many, collection properties
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				mock = TbakSettingJurnalTest.CreateMockInstance(tm);
				
				// Write our mock to a temp path
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbakSettingJurnal.xml");
				EntityHelper.SerializeXml(mock, filePath);
				Assert.IsTrue(File.Exists(filePath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		///		A test for DeSerializing from Xml to an Entity
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// Depends on the file written by the serialize-entity step; NUnit's default
			// alphabetical ordering of the Step_ names puts that step first.
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbakSettingJurnal.xml");
			Assert.IsTrue( File.Exists(filePath), "Serialized mock file not found to deserialize");

			object deserializedObject;
			using(StreamReader sr = File.OpenText(filePath))
			{
				deserializedObject = EntityHelper.DeserializeEntityXml<TbakSettingJurnal>(sr.ReadToEnd());
				sr.Close();	
			}

			// Deleting the file here means running this step a second time fails unless the
			// serialize step runs again first.
			File.Delete(filePath);
			
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		/// <summary>
		///		A test for Serializing the TList<> to XmlOutput and to disk
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Paired with the collection deserialize step in the same way as the single-entity
				// file.
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbakSettingJurnalCollection.xml");
				mock = CreateMockInstance(tm);
				
				TList<TbakSettingJurnal> coll = new TList<TbakSettingJurnal>();
				coll.Add(mock);
				EntityHelper.SerializeXml<TbakSettingJurnal>(coll, filePath);
				
				Assert.IsTrue(File.Exists(filePath), "Serialized mock collection not found");
				Console.WriteLine("TList<TbakSettingJurnal> correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		///		A test for DeSerializing from Xml to a TList<> object
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbakSettingJurnalCollection.xml");
			Assert.IsTrue( File.Exists(filePath), "Serialized mock file not found to deserialize");

			// This reads the file with XmlSerializer directly instead of EntityHelper, so the
			// TList type itself must round-trip through standard XML serialization.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbakSettingJurnal>));
			using(FileStream fs = new FileStream(filePath, FileMode.Open))
			{
				TList<TbakSettingJurnal> coll = (TList<TbakSettingJurnal>) serializer.Deserialize(fs);
				fs.Close();	
			}
			File.Delete(filePath);
			
			Console.WriteLine("TList<TbakSettingJurnal> correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// A test for FK
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// create item for the FK test
				TbakSettingJurnal mockFkConstraint = CreateMockInstance(tm);
				// Each insert in these tests is rolled back, so this one cannot collide with the
				// same key inserted in earlier steps.
				bool insertedFkConstraint = DataRepository.TbakSettingJurnalProvider.Insert(tm, mockFkConstraint);
				Assert.IsTrue(insertedFkConstraint, "Could Not Test FK, Insert Failed");
			}
		}

		/// <summary>
		///		A test for IX
		/// </summary>
		private void Step_11_IX_Generated()
		{	
			using(TransactionManager tm = CreateTransaction())
			{
				TbakSettingJurnal mockIxConstraint = CreateMockInstance(tm);
				bool insertedIxConstraint = DataRepository.TbakSettingJurnalProvider.Insert(tm, mockIxConstraint);
				Assert.IsTrue(insertedIxConstraint, "Could Not Test IX, Insert Failed");
				
				// fields that are part of the IX
				TbakSettingJurnal IxConstraint = DataRepository.TbakSettingJurnalProvider.GetByIdSetting(tm, mockIxConstraint.IdSetting);
			}
		}

		/// <summary>
		///		A test for TestEntityHelper
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// test specialized Copy method
				mock = CreateMockInstance(tm);
				// The Copy result is overwritten at once; only the Clone result is compared.
				TbakSettingJurnal copy = mock.Copy();
				
				// test the ICloneable interface
				copy = (TbakSettingJurnal) mock.Clone();
				Assert.IsTrue(TbakSettingJurnalBase.ValueEquals(copy, mock), "Clone is not working");
			}
		}
		
		/// <summary>
		/// Instantiates a new mock of <see cref="TbakSettingJurnal"/> class
		/// </summary>
		public static TbakSettingJurnal CreateMockInstance_Generated(TransactionManager tm)
		{
			TbakSettingJurnal newInstance = new TbakSettingJurnal();
			// IdSetting acts as the key looked up in the index test; every mock gets this same
			// value, so two inserts share it only if an earlier transaction was not rolled back.
			newInstance.IdSetting = "HWOSBORNZDZFDZUAZXIQATBL29";
			newInstance.Jenis = "HWOSBORNZDZFDZUAZXIQATBL";
			newInstance.CoAdebet = "HWOSBORNZDZFDZUAZXIQATBL";
			newInstance.CoaKredit = "HWOSBORNZDZFDZUAZXIQATBL";
			
			TList<TbakSettingJurnal> newCollection = new TList<TbakSettingJurnal>();
			// Adding and then removing the instance leaves the collection empty; the instance is
			// returned unattached.
			newCollection.Add(newInstance);
			newCollection.Remove(newInstance);
			
			return newInstance;
		}
		
		/// <summary>
		/// Updates the mock instance of <see cref="TbakSettingJurnal"/> class with new data
		/// </summary>
		/// <param name="tm">A <see cref="TransactionManager"/> object.</param>
		/// <param name="mock">A <see cref="TbakSettingJurnal"/> object.</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbakSettingJurnal mock)
		{
			// Every field gets a value different from the create values, so an update that wrote
			// nothing would leave different data.
			mock.IdSetting = "HWOSBORNZDZFDZUAZXIQATBL312";
			mock.Jenis = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.CoAdebet = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.CoaKredit = "HWOSBORNZDZFDZUAZXIQATBL2";
		}
		#endregion
	}
}
