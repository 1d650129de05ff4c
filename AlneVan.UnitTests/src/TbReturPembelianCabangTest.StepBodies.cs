#region Using Directives
using System;
using System.Xml.Serialization;
using System.IO;

using NUnit.Framework;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Data.SqlClient;
#endregion

namespace AlneVan.UnitTests
{
	/// <summary>
	///This is a test class for TbReturPembelianCabangTest and is intended
	///to contain all TbReturPembelianCabangTest Unit Tests
	///</summary>
	public partial class TbReturPembelianCabangTest
	{
		private TbReturPembelianCabang mock = null;

		private TList<TbReturPembelianCabang> mockCollection = null;


		/// <summary>
		/// Runs once at the beginning of all the tests.
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbReturPembelianCabang Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		
		/// <summary>
		/// Runs once at the end of all the tests.
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		/// <summary>
		/// Call the insert method and insert a TbReturPembelianCabang object
		///</summary>
		private  void Step_01_Insert_Generated()
		{
			using (AlneVan.Data.TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// Insert
				Assert.IsTrue(DataRepository.TbReturPembelianCabangProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbReturPembelianCabangProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// SelectAll Test
		/// </summary>
		private  void Step_02_SelectAll_Generated()
		{
			using (AlneVan.Data.TransactionManager tm = CreateTransaction())
			{
				// Starting at -1 means the count >= 0 check shows the provider set a real total.
				int count = -1;

				AlneVan.Data.IFilterParameterCollection filters = null;
				// No filters and an empty sort string: the first page, starting at row 0, with at
				// most 10 rows.
				mockCollection = DataRepository.TbReturPembelianCabangProvider.Find(tm, filters, string.Empty, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbReturPembelianCabangProvider.Find():");
				Console.WriteLine(mockCollection);

				count = -1;

				// Get Paged method.
				mockCollection = DataRepository.TbReturPembelianCabangProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count);
			}
		}

		/// <summary>
		/// Test loading TbReturPembelianCabang with Deep Load property.
		/// </summary>
		private  void Step_03_DeepLoad_Generated()
		{
			using (AlneVan.Data.TransactionManager tm = CreateTransaction())
			{
				int totalCount = -1;				
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbReturPembelianCabangProvider.GetPaged(tm, 0, 10, out totalCount);

				// Set event to cancel deep loading more than 3.
				DataRepository.TbReturPembelianCabangProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e) { if (e.DeepSession.Count > 3) e.Cancel = true; };

				// Deep loading needs an existing row, so on an empty table this step does nothing
				// and still passes.
				if (mockCollection.Count > 0)
				{
					DataRepository.TbReturPembelianCabangProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbReturPembelianCabang instance correctly deep loaded at 1 level.");
					mockCollection.Add(mock);
				}
			}

		}

		/// <summary>
		/// Call the Update method and modify the mock TbReturPembelianCabang object
		/// </summary>
		private  void Step_04_Update_Generated()
		{
			using (AlneVan.Data.TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// Update
				Assert.IsTrue(DataRepository.TbReturPembelianCabangProvider.Insert(tm, mock), "Insert failed");
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbReturPembelianCabangProvider.Update(tm, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbReturPembelianCabangProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Call the Delete method to delete the mock TbReturPembelianCabang object
		/// </summary>
		private  void Step_05_Delete_Generated()
		{
			using (AlneVan.Data.TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// Only Delete's result is asserted here.
				DataRepository.TbReturPembelianCabangProvider.Insert(tm, mock);

				// Delete
				Assert.IsTrue(DataRepository.TbReturPembelianCabangProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbReturPembelianCabangProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Serialize TbReturPembelianCabang entity.
		/// </summary>
		private  void Step_06_SerializeEntity_Generated()
		{
			using (AlneVan.Data.TransactionManager tm = CreateTransaction())
			{
				// Create temporary path
				string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbReturPembelianCabang.xml");

				mock = CreateMockInstance(tm);
				EntityHelper.SerializeXml(mock, tempPath);
				
				// Test the result
				Assert.IsTrue(File.Exists(tempPath),"Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		/// <summary>
		/// Deserialize TbReturPembelianCabang entity.
		/// </summary>
		private  void Step_07_DeserializeEntity_Generated()
		{
			// Create temporary path
			string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbReturPembelianCabang.xml");
			// Passes only if Step_06 has already written the file.
			Assert.IsTrue(File.Exists(tempPath), "Serialized mock file not found to deserialize");

			// Deserialize Mock
			using(StreamReader sr = File.OpenText(tempPath))
			{
				// A malformed file throws here and fails the test; the returned value is not
				// compared with the mock.
				object item = EntityHelper.DeserializeEntityXml<TbReturPembelianCabang>(sr.ReadToEnd());
				sr.Close();
			}

	
			// Remove Temporary File
			File.Delete(tempPath);

			// The file was deleted above, so running this step again without Step_06 fails its
			// first assertion.
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		/// <summary>
		/// Serialize a collection of TbReturPembelianCabang entity.
		/// </summary>
		private  void Step_08_SerializeCollection_Generated()
		{
			using (AlneVan.Data.TransactionManager tm = CreateTransaction())
			{
				// Create temporary path
				string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbReturPembelianCabangCollection.xml");

				mock = CreateMockInstance(tm);
				TList<TbReturPembelianCabang> list = new TList<TbReturPembelianCabang>();
				list.Add(mock);
				EntityHelper.SerializeXml<TbReturPembelianCabang>(list, tempPath);

				// Test the result
				Assert.IsTrue(File.Exists(tempPath), "Serialized mock collection not found");
				Console.WriteLine("TList<TbReturPembelianCabang> correctly serialized to a temporary file.");
			}
		}
		/// <summary>
		/// Deserialize TbReturPembelianCabang collection.
		/// </summary>
		private  void Step_09_DeserializeCollection_Generated()
		{
			// Create temporary path
			string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbReturPembelianCabangCollection.xml");
			// Passes only if Step_08 has already written the file.
			Assert.IsTrue(File.Exists(tempPath), "Serialized mock file not found to deserialize");

			// Deserialize Mock
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbReturPembelianCabang>));
			using (FileStream stream = new FileStream(tempPath, FileMode.Open))
			{
				TList<TbReturPembelianCabang> list = (TList<TbReturPembelianCabang>)serializer.Deserialize(stream);
				stream.Close();
			}

			// Deleting the file means the next run's existence check only passes after a fresh
			// Step_08.
			File.Delete(tempPath);
			Console.WriteLine("TList<TbReturPembelianCabang> correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// Insert TbReturPembelianCabang for FK Testing
		/// </summary>
		private  void Step_10_FK_Generated()
		{
			using (AlneVan.Data.TransactionManager tm = CreateTransaction())
			{
				TbReturPembelianCabang entity = CreateMockInstance(tm);

				bool succeeded = DataRepository.TbReturPembelianCabangProvider.Insert(tm, entity);
				
				Assert.IsTrue(succeeded, "Could Not Test FK, Insert Failed");
			}
		}

		/// <summary>
		/// Test the TbReturPembelianCabang Entity's GetByIdTrx IX functions.
		/// </summary>
		private  void Step_11_IX_Generated()
		{
			using (AlneVan.Data.TransactionManager tm = CreateTransaction())
			{
				TbReturPembelianCabang entity = CreateMockInstance(tm);

				// Insert entity
				bool bInserted = DataRepository.TbReturPembelianCabangProvider.Insert(tm, entity);

				Assert.IsTrue(bInserted, "Could Not Test IX, Insert Failed");

				// Looks the row up by IdTrx within the same transaction that inserted it.
				TbReturPembelianCabang tempTbReturPembelianCabang = DataRepository.TbReturPembelianCabangProvider.GetByIdTrx(tm, entity.IdTrx);
			}			
		}

		/// <summary>
		/// Change Primary Key and Test Entity Helper Methods
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (AlneVan.Data.TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The Copy result is replaced on the next line; ValueEquals checks only the Clone.
				TbReturPembelianCabang copy = mock.Copy();
				copy = (TbReturPembelianCabang)mock.Clone();
				// ValueEquals compares field values, so a clone that is a separate object still
				// passes.
				Assert.IsTrue(TbReturPembelianCabang.ValueEquals(copy, mock), "Clone is not working");

			}
		}

		#region Helper Methods

		/// <summary>
		/// Create TbReturPembelianCabang object with test data
		/// </summary>
		public static TbReturPembelianCabang CreateMockInstance_Generated(AlneVan.Data.TransactionManager tm)
		{
			TbReturPembelianCabang mock = new TbReturPembelianCabang(); 
			// Each run builds the same values, so repeated inserts reuse the same IdTrx.
			mock.IdTrx = @"HWOSBORNZDZFDZUAZXIQATBL98";
			mock.Tgltrx = new DateTime(2022, 4, 22, 17, 4, 15, 63);
			mock.IdSupplier = @"HWOSBORNZDZFDZUAZXIQATBL";
			mock.Jenis = @"HWOSBORNZDZFDZUAZXIQATBL";
			mock.Diskon = 85;
			mock.Grandtotal = 85;
			mock.Username = @"HWOSBORNZDZFDZUAZXIQATBL";
			mock.Nip = @"HWOSBORNZDZFDZUAZXIQATBL";
			mock.Cabang = @"HWOSBORNZDZFDZUAZXIQATBL";

			// Adding and then removing leaves the mock in no list; the list itself is discarded.
			TList<TbReturPembelianCabang> children = new TList<TbReturPembelianCabang>();
			children.Add(mock);
			children.Remove(mock);

			return mock;
		}
		
		/// <summary>
		/// Update TbReturPembelianCabang object with new test data
		/// </summary>
		public static void UpdateMockInstance_Generated(AlneVan.Data.TransactionManager tm, TbReturPembelianCabang mock)
		{
			// IdTrx changes as well, so after an update the row is found under the new IdTrx
			// value.
			mock.IdTrx = @"HWOSBORNZDZFDZUAZXIQATBL3a2";
			mock.Tgltrx = new DateTime(2022, 4, 22, 17, 4, 15, 68);
			mock.IdSupplier = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Jenis = @"HWOSBORNZDZFDZUAZXIQATBL2";
			// Diskon and Grandtotal keep the same values as in CreateMockInstance_Generated, so an
			// update leaves these two fields unchanged.
			mock.Diskon = 85;
			mock.Grandtotal = 85;
			mock.Username = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nip = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Cabang = @"HWOSBORNZDZFDZUAZXIQATBL2";
		}
		#endregion Helper Functions
	}
}
