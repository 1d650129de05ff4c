/*
 * NUnit fixture that runs a TbPembelian data provider and its entity helpers through insert, find,
 * paging, deep load, update, delete, XML round trips and a clone check. Most steps build a fresh
 * entity with fixed values through CreateMockInstance and pass a TransactionManager from
 * CreateTransaction into every provider call. The serialize steps write files under the temp
 * folder, and the matching deserialize steps assert that those files exist, read them and delete
 * them. So Step_07 needs Step_06 to have run first, and Step_09 needs Step_08. The mock and
 * mockCollection fields are shared between steps, but every step that reads mock assigns it first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Xml.Serialization;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
using NUnit.Framework;

namespace AlneVan.UnitTests
{
	[TestFixture]
	public class TbPembelianTest
	{
		/// <summary>
		/// Shared entity slot, reassigned by most steps; Step_10 and Step_11 declare a local of the
		/// same name instead.
		/// </summary>
		private TbPembelian mock = null;
		private TList<TbPembelian> mockCollection = null;

       /// <summary>
       /// Returns null when the provider reports no transaction support, and callers' using blocks
       /// accept that. The provider calls then receive a null manager. When a transaction is
       /// opened, it uses ReadUncommitted isolation.
       /// </summary>
       private static TransactionManager CreateTransaction()
        {
            TransactionManager transaction = null;
            if (DataRepository.Provider.IsTransactionSupported)
            {
                transaction = DataRepository.Provider.CreateTransaction();
                transaction.BeginTransaction(IsolationLevel.ReadUncommitted);
            }
            return transaction;
        }



		#region Init

		/// <summary>
		/// Marked to run once before the fixture's tests; it only writes a banner naming the active
		/// provider.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		public static void Init_Generated()
		{
			Console.WriteLine(new string( '-', 75));

			Console.WriteLine("-- Testing the TbPembelian Entity with the {0} --", DataRepository.Provider.Name);

			Console.WriteLine(new string( '-', 75));
		}

		#endregion

		#region CleanUp

		/// <summary>
		/// Marked to run once after the fixture's tests; it only writes a completion line.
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

		#region Tests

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

		#region Step_01_Insert - Inserts a new TbPembelian entity.
		
		/// <summary>
		/// Only checks that Insert returns true; the inserted row is not read back.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				Assert.IsTrue(DataRepository.TbPembelianProvider.Insert(tm, mock), "Insert failed");

				Console.WriteLine("DataRepository.TbPembelianProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion

		#region Step_02_SelectAll - Retrieves all the TbPembelian entities.
		
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				
				int count = -1;
				
				// The page arguments ask for at most 10 rows starting at 0. The assertion needs
				// only a non-negative count and a non-null list, so an empty table also passes.
				mockCollection = DataRepository.TbPembelianProvider.Find(tm, null, "", 0, 10, out count);
				
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");

				Console.WriteLine("DataRepository.TbPembelianProvider.Find():");
				Console.WriteLine(mockCollection);

				// get the paged data count
				count = -1;
				mockCollection = DataRepository.TbPembelianProvider.GetPaged(tm, 0, 10, out count);
				
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				
				Console.WriteLine("#get paged count: " + count);
			}
		}
		#endregion
		
		#region Step_03_DeepLoad - Retrieves the children all the TbPembelian entities.
		/// <summary>
		/// The step fetches up to 10 rows, attaches a cancel rule, and deep loads only the first
		/// row when one exists.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				
				mock = CreateMockInstance(tm);
				
				mockCollection = DataRepository.TbPembelianProvider.GetPaged(tm, 0, 10, out count);
					
				DataRepository.TbPembelianProvider.DeepLoading += 
					delegate(object sender, DeepSessionEventArgs e)
					{
						// Cancels deep loading once the session holds more than three entries,
						// which bounds how far related data is followed. For example, a fourth
						// entry gives Count 4, which sets Cancel.
						if ( e.DeepSession.Count > 3 )
						e.Cancel = true;
				};

				// Selects just 1 row
				if (mockCollection.Count > 0)
				{
					// Skipped for an empty table, and no assertion follows, so this step fails
					// only if DeepLoad throws.
					DataRepository.TbPembelianProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbPembelian instance correctly deep loaded at 1 level.");
					
					// The fresh mock was never inserted here; it is only appended to the in-memory
					// collection.
					mockCollection.Add(mock);
				}
			}
		}
		#endregion

		#region Step_04_Update - Updates an existing TbPembelian entity.
		
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// The mock is changed after it is inserted, so the Update call writes new
				// values, including a new IdTrx.
				mock = CreateMockInstance(tm);			

				// insert before updating
				Assert.IsTrue (DataRepository.TbPembelianProvider.Insert(tm, mock), "Insert failed");
				
				// This changes every field except Diskon and Grandtotal, including the IdTrx that
				// the row was inserted under.
				UpdateMockInstance(tm, mock );
				Assert.IsTrue(DataRepository.TbPembelianProvider.Update(tm, mock), "Update failed.");
				
				Console.WriteLine("DataRepository.TbPembelianProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion

		#region Step_05_Delete - Deletes an existing TbPembelian entity.
		
		/// <summary>
		/// The Insert result is kept but not asserted, so a failed insert would show up only as a
		/// Delete failure.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// Try to Delete
           #pragma warning disable 168
                bool success = DataRepository.TbPembelianProvider.Insert(tm, mock);
           #pragma warning restore 168
				Assert.IsTrue(DataRepository.TbPembelianProvider.Delete(tm, mock), "Delete failed.");
				
				Console.WriteLine("DataRepository.TbPembelianProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion

		#region Step_06_SerializeEntity - Serializes a TbPembelian entity.
		
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				mock = CreateMockInstance(transactionManager);

				// Try to Serialize.
				string tempFileName = Path.Combine(Path.GetTempPath(), "temp_TbPembelian.xml");
				// This writes to the same file name that Step_07 expects to find.
				EntityHelper.SerializeXml(mock, tempFileName);

				Assert.IsTrue(File.Exists(tempFileName), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		#endregion
		
		#region Step_07_DeserializeEntity - Deserializes a TbPembelian entity.
		
		/// <summary>
		/// Reads the whole file written by Step_06 and deserializes it. The result is discarded, so
		/// the step fails only when the file is missing or deserialization throws.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			string tempFileName = Path.Combine(Path.GetTempPath(), "temp_TbPembelian.xml");
			Assert.IsTrue(File.Exists(tempFileName), "Serialized mock file not found to deserialize");

			using (StreamReader reader = File.OpenText(tempFileName))
			{
				#pragma warning disable 168
				var deserializedMock = EntityHelper.DeserializeEntityXml<TbPembelian>(reader.ReadToEnd());
				#pragma warning restore 168
				reader.Close();
			}
			
			// Tidy up!
			File.Delete(tempFileName);

			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		#endregion
		
		#region Step_08_SerializeCollection - Serializes a collection of TbPembelian entities.
		
		/// <summary>
		/// Serializes a one-item list that is not stored in the database, producing the file
		/// Step_09 reads.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				string tempFileName = Path.Combine(Path.GetTempPath(), "temp_TbPembelianCollection.xml");

				mock = CreateMockInstance(transactionManager);
				TList<TbPembelian> tList = new TList<TbPembelian>();
				tList.Add(mock);
	
				EntityHelper.SerializeXml(tList, tempFileName);

				Assert.IsTrue(File.Exists(tempFileName), "Serialized mock collection not found");
				Console.WriteLine("TList<TbPembelian> correctly serialized to a temporary file.");
			}
		}
		#endregion
		
		#region Step_9_DeserializeCollection - Deserializes a collection of TbPembelian entities.
		
		private void Step_09_DeserializeCollection_Generated()
		{
			string tempFileName = Path.Combine(Path.GetTempPath(), "temp_TbPembelianCollection.xml");
			Assert.IsTrue(File.Exists(tempFileName), "Serialized mock file not found to deserialize");
			
			// This reads the collection with XmlSerializer directly rather than through
			// EntityHelper, so the file must match the XML layout of TList<TbPembelian>.
			var serializer = new XmlSerializer(typeof(TList<TbPembelian>));
			using (var stream = new FileStream(tempFileName, FileMode.Open))
			{
				#pragma warning disable 168
				var deserializedMock = (TList<TbPembelian>)serializer.Deserialize(stream);
				#pragma warning restore 168
				stream.Close();
			}
			
			// Tidy up!
			File.Delete(tempFileName);

			Console.WriteLine("TList<TbPembelian> correctly deserialized from a temporary file.");
		}
		#endregion
		
		#region Step_10_FK - Tests TbPembelian foreign keys
		/// <summary>
		/// The only check here is that an insert of a fresh mock succeeds.
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				TbPembelian mock = CreateMockInstance(transactionManager);

				bool success = DataRepository.TbPembelianProvider.Insert(transactionManager, mock);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			}
		}
		#endregion

		#region Step_11_IX - Tests TbPembelian unique indexes
		private void Step_11_IX_Generated()
		{
			using (TransactionManager transactionManager = CreateTransaction())
			{
				TbPembelian mock = CreateMockInstance(transactionManager);
				
				bool success = DataRepository.TbPembelianProvider.Insert(transactionManager, mock);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				
				#pragma warning disable 168
				// Looks the row up again by the inserted IdTrx. The result is unused, so only an
				// exception from GetByIdTrx would fail the step.
				TbPembelian tmp = DataRepository.TbPembelianProvider.GetByIdTrx(transactionManager, mock.IdTrx);
				#pragma warning restore 168
			}
		}
		#endregion

		#region Step_20_TestEntityHelper - Tests the functionality module methods of the entity.
		
		/// <summary>
		/// The Copy result is overwritten by the Clone result, so only Clone is compared against
		/// the mock by ValueEquals.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				TbPembelian copy = mock.Copy();
				copy = (TbPembelian)mock.Clone();
				Assert.IsTrue(TbPembelianBase.ValueEquals(copy, mock),
					"Clone is not working");
			}
		}
		#endregion

        #region CreateMockInstance
        /// <summary>
        /// Public entry point that other fixtures can call; it returns the generated instance
        /// unchanged.
        /// </summary>
        public static TbPembelian CreateMockInstance(TransactionManager tm)
        {
            TbPembelian mock = CreateMockInstance_Generated(tm);
            return mock;
        }

        /// <summary>
        /// Builds a new, unsaved entity with fixed values. Every insert in this fixture therefore
        /// uses the same IdTrx ending in 16. Tgltrx and TglJatuhTempo differ by 1 ms, at 810 and
        /// 811. Diskon and Grandtotal are both 190m.
        /// </summary>
        public static TbPembelian CreateMockInstance_Generated(TransactionManager tm)
        {
            TbPembelian mock = new TbPembelian();
            mock.IdTrx = "HWOSBORNZDZFDZUAZXIQATBL16";  
            mock.Tgltrx = new DateTime(2022, 4, 22, 17, 4, 6, 810);
            mock.IdSupplier = "HWOSBORNZDZFDZUAZXIQATBL";
            mock.Jenis = "HWOSBORNZDZFDZUAZXIQATBL";
            mock.TglJatuhTempo = new DateTime(2022, 4, 22, 17, 4, 6, 811);
            mock.Diskon = 190m;
            mock.Grandtotal = 190m;
            mock.Username = "HWOSBORNZDZFDZUAZXIQATBL";
            mock.Nip = "HWOSBORNZDZFDZUAZXIQATBL";
            mock.NoFaktur = "HWOSBORNZDZFDZUAZXIQATBL";
            // The entity is added to a throwaway list and removed again before it is returned; the
            // list itself is then discarded.
            TList<TbPembelian> mockList = new TList<TbPembelian>();
            mockList.Add(mock);
            mockList.Remove(mock);
            return mock;
        }
        #endregion

		#region UpdateMockInstance

		public static void UpdateMockInstance(TransactionManager tm, TbPembelian mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}

		/// <summary>
		/// Each value differs from CreateMockInstance, except that Diskon and Grandtotal stay at
		/// 190m. For example, IdTrx changes its ending from 16 to 252, Tgltrx moves from 810 ms to
		/// 812 ms, and TglJatuhTempo moves from 811 ms to 812 ms, so ValueEquals against the
		/// earlier state would report a difference.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbPembelian mock)
		{
		 mock.IdTrx = "HWOSBORNZDZFDZUAZXIQATBL252";
         mock.Tgltrx = new DateTime(2022, 4, 22, 17, 4, 6, 812);
         mock.IdSupplier = "HWOSBORNZDZFDZUAZXIQATBL2";
         mock.Jenis = "HWOSBORNZDZFDZUAZXIQATBL2";
         mock.TglJatuhTempo = new DateTime(2022, 4, 22, 17, 4, 6, 812);
         mock.Diskon = 190m;
         mock.Grandtotal = 190m;
         mock.Username = "HWOSBORNZDZFDZUAZXIQATBL2";
         mock.Nip = "HWOSBORNZDZFDZUAZXIQATBL2";
         mock.NoFaktur = "HWOSBORNZDZFDZUAZXIQATBL2";
		}
		#endregion
	}

}
