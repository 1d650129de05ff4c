/*
 * Runs an NUnit fixture against the TbakNeracaSaldoAwal provider and entity: insert, paged select,
 * deep load, update, delete, XML round trips, a lookup by Tahun and NoAkun, and copy/clone. Each
 * public Step test calls a private _Generated method, which opens a transaction through
 * CreateTransaction and builds a fresh entity through CreateMockInstance. That makes
 * SetSpecialTestData the one hook applied to every entity created or updated here. The mock and
 * mockCollection fields are shared and reassigned by the steps. Steps 07 and 09 read temp files
 * that steps 06 and 08 leave behind, so they only pass after those have run.
 */
#region Using Directives
using System;
using System.IO;
using System.Xml.Serialization;
using System.Configuration.Provider;
using System.Collections.Generic;
using NUnit.Framework;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
#endregion

namespace AlneVan.UnitTests
{
	/// <summary>
	///This is a test class for TbakNeracaSaldoAwalTest and is intended
	///to contain all TbakNeracaSaldoAwalTest Unit Tests
	///</summary>
	[TestFixture]
	public class TbakNeracaSaldoAwalTest
	{
		#region TbakNeracaSaldoAwalTest Constructor
		public TbakNeracaSaldoAwalTest()
		{
		}
        #endregion
        /// <summary>
        /// Shared by the steps, and most steps replace it with a new instance; Step_10 and Step_11
        /// declare a local of the same name instead and leave this field unchanged.
        /// </summary>
        TbakNeracaSaldoAwal mock;
        /// <summary>
        /// Set by SelectAll and DeepLoad from the provider's paged results; Step_08 declares its
        /// own local list and does not touch this field.
        /// </summary>
        TList<TbakNeracaSaldoAwal> mockCollection;

		#region Init
		/// <summary>
		/// TestFixtureSetUp runs once before all of the fixture's tests, not before each one, so
		/// the banner prints a single time.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		#endregion
		
		#region Dispose
		/// <summary>
		/// TestFixtureTearDown runs once after all of the fixture's tests have finished.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
            CleanUp_Generated();
        }
		#endregion

		#region Insert Test

		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		#endregion
		
		#region SelectAll Test

		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		#endregion
		
		#region DeepLoad Test

		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		#endregion

		#region Update Test

		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		#endregion

		#region Delete Test

		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		#endregion

		#region SerializeEntity Test

		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		#endregion
		
		#region DeserializeEntity Test

		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		#endregion
		
		#region SerializeCollection Test

		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		#endregion
		
		#region DeserializeCollection Test

		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		#endregion
		
		#region b. FK Test

		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		#endregion
		
		#region c. IX Test

		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		#endregion


		#region Additional Test
		
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		
		#endregion
		
		#region Another Test Method
		
		[Test]
		public void Step_30_TestFindByQuery()
		{
		}
		
		#endregion
		

		/// <summary>
		/// Creates a new instance of the TbakNeracaSaldoAwal class.
		/// </summary>
		static public TbakNeracaSaldoAwal CreateMockInstance(TransactionManager tm)
		{
			// Generated values are set first and the hook runs second, so anything
			// SetSpecialTestData assigns overrides the generated defaults.
			TbakNeracaSaldoAwal entity = CreateMockInstance_Generated(tm);
			SetSpecialTestData(entity);
			return entity;
		}

		/// <summary>
		/// Updates an instance of the TbakNeracaSaldoAwal class.
		/// </summary>
		static public void UpdateMockInstance(TransactionManager tm, TbakNeracaSaldoAwal mock)
		{
			// Same order as in CreateMockInstance: generated update values first, then the hook.
			UpdateMockInstance_Generated(tm, mock);
			SetSpecialTestData(mock);
		}

		/// <summary>
		/// Sets Test Data for this entity.
		/// </summary>
		static private void SetSpecialTestData(TbakNeracaSaldoAwal mock)
		{
			// This function has empty implementation.
			// You can add mock data for special cases or for performance.
		}
		
		
		static private TransactionManager CreateTransaction()
		{
			// Stays null when the provider reports no transaction support. Callers still wrap the
			// result in using, which C# allows because a null resource is simply not disposed; the
			// provider calls then receive a null tm.
			TransactionManager tm = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets reads inside this transaction see rows that other
				// uncommitted transactions have written. No step commits the transaction; it ends
				// when the caller's using block disposes tm.
				tm.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			return tm;
		}

		#region Init_Generated

		public static void Init_Generated()
		{
			// Prints a 75-character dash line above and below a line naming the active provider.
			Console.WriteLine(new string('-', 75));
            Console.WriteLine("-- Testing the TbakNeracaSaldoAwal Entity with the {0} --", DataRepository.Provider.Name);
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
		
		#region Insert_Generated

		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// Insert reports its outcome as a bool, so a false return fails the test with this
				// message instead of throwing.
				Assert.IsTrue(DataRepository.TbakNeracaSaldoAwalProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbakNeracaSaldoAwalProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
        }
		#endregion
		
		#region SelectAll_Generated
		
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// The check below requires count >= 0, so a reported total such as -1 fails. An
				// empty table, with count 0 and an empty list, still passes.
				int count = -1;
				
				mockCollection = DataRepository.TbakNeracaSaldoAwalProvider.Find(tm, null, string.Empty, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbakNeracaSaldoAwalProvider.Find():");
				Console.WriteLine(mockCollection.ToString());
				
				// Reset before the second query so GetPaged's count is judged on its own.
				count = -1;
				mockCollection = DataRepository.TbakNeracaSaldoAwalProvider.GetPaged(tm, 0, 10, out count);
                Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count.ToString());
			}
        }
		#endregion
		
		#region DeepLoad_Generated
		
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				
				mock = CreateMockInstance(tm);
				
				mockCollection = DataRepository.TbakNeracaSaldoAwalProvider.GetPaged(tm, 0, 10, out count);
				// The handler cancels deep loading once the session holds more than three entries;
				// for example, a Count of 4 sets Cancel.
				DataRepository.TbakNeracaSaldoAwalProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e){ if (e.DeepSession.Count > 3) e.Cancel = true; };
				// An empty table skips the deep load, so the step passes without loading anything.
				if (mockCollection.Count > 0)
				{
					DataRepository.TbakNeracaSaldoAwalProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbakNeracaSaldoAwal instance correctly deep loaded at 1 level.");
					
					mockCollection.Add(mock);
			   }
			}
		}
		#endregion
		
		#region Update_Generated
		
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbakNeracaSaldoAwalProvider.Insert(tm, mock), "Insert failed");
				// The key fields are changed after the insert, so Update finds the row by its
				// original keys and gives it the second set of key values.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbakNeracaSaldoAwalProvider.Update(tm, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbakNeracaSaldoAwalProvider.Update(mock):");
				Console.WriteLine(mock);
			}
        }
		#endregion
		
		#region Delete_Generated
		
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The insert's result is not checked, so a failed insert shows up as the Delete
				// assertion failing.
				DataRepository.TbakNeracaSaldoAwalProvider.Insert(tm, mock);
				Assert.IsTrue(DataRepository.TbakNeracaSaldoAwalProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbakNeracaSaldoAwalProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
        }
		#endregion
		
		#region SerializeEntity_Generated
				
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// The name is fixed inside the system temp folder, and the file is left in place
				// for Step_07 to read and delete.
				string fileMock = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbakNeracaSaldoAwal.xml");
				EntityHelper.SerializeXml(mock, fileMock);
				Assert.IsTrue(File.Exists(fileMock), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		#endregion
		
		#region DeserializeEntity_Generated
		
		private void Step_07_DeserializeEntity_Generated()
		{
			string fileMock = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbakNeracaSaldoAwal.xml");
			// Fails here if Step_06 has not already written the file.
			Assert.IsTrue(File.Exists(fileMock), "Serialized mock file not found to deserialize");
			using (StreamReader sr = File.OpenText(fileMock))
			{
				// The deserialized entity is not inspected; the step passes as long as parsing
				// does not throw.
				object deserializedobject = EntityHelper.DeserializeEntityXml<TbakNeracaSaldoAwal>(sr.ReadToEnd());
				sr.Close();
            }
            // Deleted only after the using block ends, so no reader still holds the file open.
            File.Delete(fileMock);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		#endregion
		
		#region SerializeCollection_Generated
				
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// This path is also used by Step_09, which reads the file and then deletes it.
				string fileMock = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbakNeracaSaldoAwalCollection.xml");
			
				mock = CreateMockInstance(tm);
				
				// A local list, separate from the mockCollection field, holding only the new
				// entity, so the file contains exactly one element.
				TList<TbakNeracaSaldoAwal> mockCollection = new TList<TbakNeracaSaldoAwal>();
				mockCollection.Add(mock);
				
				EntityHelper.SerializeXml(mockCollection, fileMock);
				Assert.IsTrue(File.Exists(fileMock), "Serialized mock collection not found");
				Console.WriteLine("TList<TbakNeracaSaldoAwal> correctly serialized to a temporary file.");
			}
		}
		#endregion
		
		#region DeserializeCollection_Generated
		
		private void Step_09_DeserializeCollection_Generated()
		{
			string fileMock = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbakNeracaSaldoAwalCollection.xml");
			Assert.IsTrue(File.Exists(fileMock), "Serialized mock file not found to deserialize");

			// Uses XmlSerializer for TList directly instead of EntityHelper, so this checks that
			// EntityHelper's output from Step_08 can be read by the plain serializer.
			XmlSerializer temp = new XmlSerializer(typeof(TList<TbakNeracaSaldoAwal>));
			using (FileStream fs = new FileStream(fileMock, FileMode.Open))
			{
				// The cast to TList is the only check; the items are not compared with what
				// Step_08 wrote.
				object deserializedobject = (TList<TbakNeracaSaldoAwal>)temp.Deserialize(fs);
				fs.Close();
            }
            File.Delete(fileMock);
			Console.WriteLine("TList<TbakNeracaSaldoAwal> correctly deserialized from a temporary file.");
		}
		#endregion
		
		#region FK_Generated
		
		/// <summary>
		///A test for FK
		///</summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// This local shadows the mock field, so the shared field keeps whatever an earlier
				// step left in it.
				TbakNeracaSaldoAwal mock = CreateMockInstance(tm);
				bool bReturn = DataRepository.TbakNeracaSaldoAwalProvider.Insert(tm, mock);
				Assert.IsTrue(bReturn, "Could Not Test FK, Insert Failed");
			}
		}
		#endregion
		
		#region IndexSelect_Generated

		/// <summary>
		/// Test index values for selects.
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbakNeracaSaldoAwal mock = CreateMockInstance(tm);
				bool bReturn = DataRepository.TbakNeracaSaldoAwalProvider.Insert(tm, mock);
				Assert.IsTrue(bReturn, "Could Not Test IX, Insert Failed");
				
				// Looks up the just-inserted row by its Tahun and NoAkun inside the same
				// transaction. The result is not asserted, so only a failed insert or an exception
				// can fail this step.
				TbakNeracaSaldoAwal _entity = DataRepository.TbakNeracaSaldoAwalProvider.GetByTahunNoAkun(tm, mock.Tahun, mock.NoAkun);
			}
        }
		#endregion
		
		
		#region EntityHelperTest_Generated

		/// <summary>
		/// Test EntityHelper copy functions.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// Copy()
				TbakNeracaSaldoAwal copy = mock.Copy();
				
				// Clone()
				copy = (TbakNeracaSaldoAwal)mock.Clone();
				
				// Only the Clone result reaches this field-by-field comparison with the original.
				Assert.IsTrue(TbakNeracaSaldoAwalBase.ValueEquals(copy, mock), "Clone is not working");
			}
		}
		#endregion
		
		#region "CreateMockData"
		
		/// <summary>
		///A Create Mock test for TbakNeracaSaldoAwal
		///</summary>
		static public TbakNeracaSaldoAwal CreateMockInstance_Generated(TransactionManager tm)
		{
			// Builds an unsaved entity with fixed values; Debet and Kredit are both 1.
			TbakNeracaSaldoAwal target = new TbakNeracaSaldoAwal();
			target.Tahun = "Gcc";
			target.NoAkun = "HWOSBORNZDZFDZUAZXIQATBL20";
			target.Debet = (decimal)1;
			target.Kredit = (decimal)1;
			
			TList<TbakNeracaSaldoAwal> childCollection = new TList<TbakNeracaSaldoAwal>();
			childCollection.Add(target);
			childCollection.Remove(target);
			
			return target;
		}
		#endregion

		#region "UpdateMockData"
		
		/// <summary>
		///A Update Mock test for TbakNeracaSaldoAwal
		///</summary>
		static public void UpdateMockInstance_Generated(TransactionManager tm, TbakNeracaSaldoAwal mock)
		{
			// Tahun and NoAkun get values that differ from CreateMockInstance_Generated, so the
			// update changes the two fields GetByTahunNoAkun looks up by. Debet and Kredit keep
			// the same value, 1.
			mock.Tahun = "Ge82";
			mock.NoAkun = "HWOSBORNZDZFDZUAZXIQATBLc62";
			mock.Debet = (decimal)1;
			mock.Kredit = (decimal)1;
		}
		#endregion

	} // End Class	
} // End Namespace
