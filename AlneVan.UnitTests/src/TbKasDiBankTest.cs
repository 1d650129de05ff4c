using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration.Provider;
using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
using System.Xml.Serialization;
using System.IO;
using NUnit.Framework;

#region AlneVan.Data.TbKasDiBankProviderBaseCore
namespace AlneVan.UnitTests
{
	///<summary>
	/// This class is the Test Fixture for the <see cref="TbKasDiBankProviderBaseCore"/>.
	///</summary>
	[TestFixture]
	public partial class TbKasDiBankTest
	{
		///<summary>
		///		Mock entity <see cref="TbKasDiBank"/> for test.
		///</summary>
		private TbKasDiBank mock;

		///<summary>
		///		Mock entity collection <see cref="TList{TbKasDiBank}"/> for test.
		///</summary>
		private TList<TbKasDiBank> mockCollection;

		///<summary>
		///		Creates a new TransactionManager instance.
		///</summary>
		///<returns>Newly created TransactionManager instance.</returns>
		private static TransactionManager CreateTransaction()
		{
			// Stays null when the provider reports no transaction support, so every test must
			// tolerate a null TransactionManager being passed to the provider and to the using
			// block.
			TransactionManager transactionManager = null;

			// Get Reference to Data Repository ("NetTiersProvider") Instance
			// Tip: If using a Web application (with a Web.config) you could replace this with
			//  NetTiersProvider ntp = (NetTiersProvider)ProviderConfiguration.Providers["NetTiersProvider"];
			// read the web.config for informatio about the provider
			if ( DataRepository.Provider.IsTransactionSupported )
			{
				transactionManager = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets reads in the same test see rows written earlier in this
				// transaction before any commit.
				transactionManager.BeginTransaction(IsolationLevel.ReadUncommitted);
			}

			return transactionManager;
		}

		/// <summary>
		///		Called when [test fixture setup].
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new String('-', 75));
			Console.WriteLine("-- Testing the TbKasDiBank Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new String('-', 75));
		}

		/// <summary>
		///		Called when [test fixture tear down].
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		/// <summary>
		///		Called when [insert].
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbKasDiBankProvider.Insert(tm, mock), "Insert failed");

				Console.WriteLine("DataRepository.TbKasDiBankProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Test Method Step 01: Insert
		/// </summary>
		[Test]
		public void Step_01_Insert() 
		{
			Step_01_Insert_Generated();
		}

		/// <summary>
		///		Called when [select all].
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Starting at -1 means the count >= 0 check proves the provider actually wrote the
				// out parameter.
				int count = -1;

				// A null filter and an empty sort string ask for all rows unfiltered; 0 and 10
				// request the first page of up to ten rows.
				mockCollection = DataRepository.TbKasDiBankProvider.Find(tm, null, "", 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");

				Console.WriteLine("DataRepository.TbKasDiBankProvider.Find():");
				Console.WriteLine(mockCollection);

				// Reset so the second assertion checks GetPaged's own out value, not the one left
				// by Find.
				count = -1;

				mockCollection = DataRepository.TbKasDiBankProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count.ToString());
			}
		}

		/// <summary>
		/// Test Method Step 02: Select All
		/// </summary>
		[Test]
		public void Step_02_SelectAll() 
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		///		Called when [deep load].
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				// This mock is never inserted; it is only appended to the loaded page below.
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbKasDiBankProvider.GetPaged(tm, 0, 10, out count);

				// Cancels deep loading once the session holds more than three entries, so
				// related-entity loading cannot recurse without bound.
				DataRepository.TbKasDiBankProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{
					if (e.DeepSession.Count > 3)
						e.Cancel = true;
				};

				// With an empty table there is nothing to deep load, and the step passes without
				// loading anything.
				if (mockCollection.Count > 0)
				{
					DataRepository.TbKasDiBankProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbKasDiBank instance correctly deep loaded at 1 level.");

					mockCollection.Add(mock);
				}
			}
		}

		/// <summary>
		/// Test Method Step 03: Deep Load
		/// </summary>
		[Test]
		public void Step_03_DeepLoad() 
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		///		Called when [update].
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbKasDiBankProvider.Insert(tm, mock), "Insert failed");
				// The update values are applied after the insert, so Update writes values that
				// differ from the ones just inserted.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbKasDiBankProvider.Update(tm, mock), "Update failed.");

				Console.WriteLine("DataRepository.TbKasDiBankProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Test Method Step 04: Update
		/// </summary>
		[Test]
		public void Step_04_Update() 
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		///		Called when [delete].
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The insert result is not asserted here; only the delete outcome decides the
				// test.
				DataRepository.TbKasDiBankProvider.Insert(tm, mock);

				Assert.IsTrue(DataRepository.TbKasDiBankProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbKasDiBankProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Test Method Step 05: Delete
		/// </summary>
		[Test]
		public void Step_05_Delete() 
		{
			Step_05_Delete_Generated();
		}

		/// <summary>
		///		Called when [serialize entity].
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// This path must match the one in step 07, which reads and deletes the file
				// written here.
				string fileName = Path.Combine(Path.GetTempPath(), "temp_TbKasDiBank.xml");

				EntityHelper.SerializeXml(mock, fileName);
				Assert.IsTrue(File.Exists(fileName), "Serialized mock not found");

				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// Test Method Step 06: Serialize Entity
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity() 
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		///		Called when [deserialize entity].
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// Depends on the file left by step 06; when run alone this assertion fails.
			string fileName = Path.Combine(Path.GetTempPath(), "temp_TbKasDiBank.xml");
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");

			using (StreamReader reader = File.OpenText(fileName))
			{
				object item = EntityHelper.DeserializeEntityXml<TbKasDiBank>(reader.ReadToEnd());
				reader.Close();
			}

			// Removing the file stops a later run of step 07 from passing on a file left over from
			// an earlier run.
			File.Delete(fileName);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// Test Method Step 07: Deserialize Entity
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity() 
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		///		Called when [serialize collection].
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// This path must match the one in step 09, which reads and deletes this file.
				string fileName = Path.Combine(Path.GetTempPath(), "temp_TbKasDiBankCollection.xml");

				mock = CreateMockInstance(tm);
				// This local hides the mockCollection field, so the field keeps whatever step 02
				// or 03 left in it.
				TList<TbKasDiBank> mockCollection = new TList<TbKasDiBank>();
				mockCollection.Add(mock);

				EntityHelper.SerializeXml<TbKasDiBank>(mockCollection, fileName);

				Assert.IsTrue(File.Exists(fileName), "Serialized mock collection not found");
				Console.WriteLine("TList<TbKasDiBank> correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// Test Method Step 08: Serialize Collection
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection() 
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		///		Called when [deserialize collection].
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// Depends on the file left by step 08.
			string fileName = Path.Combine(Path.GetTempPath(), "temp_TbKasDiBankCollection.xml");
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");

			// Deserializes with a plain XmlSerializer rather than EntityHelper, so the file
			// written by EntityHelper must stay readable by the standard serializer.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbKasDiBank>));
			using (FileStream fileStream = new FileStream(fileName, FileMode.Open))
			{
				TList<TbKasDiBank> items = (TList<TbKasDiBank>)serializer.Deserialize(fileStream);
				fileStream.Close();
			}

			// Deleted so a stale file cannot satisfy the existence check on a later run.
			File.Delete(fileName);
			Console.WriteLine("TList<TbKasDiBank> correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// Test Method Step 09: Deserialize Collection
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection() 
		{
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		///		Called when [fk].
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbKasDiBank entity = CreateMockInstance(tm);
				bool result = DataRepository.TbKasDiBankProvider.Insert(tm, entity);

				Assert.IsTrue(result, "Could Not Test FK, Insert Failed");
			}
		}

		/// <summary>
		///		Called when [ix].
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbKasDiBank entity = CreateMockInstance(tm);
				// The insert has to succeed before the index lookup, or there is no row to find by
				// Idtransaksi.
				bool result = DataRepository.TbKasDiBankProvider.Insert(tm, entity);

				Assert.IsTrue(result, "Could Not Test IX, Insert Failed");

				// Looks up the row that was just inserted by its Idtransaksi value.
				TbKasDiBank byIdtransaksi = DataRepository.TbKasDiBankProvider.GetByIdtransaksi(tm, entity.Idtransaksi);
			}
		}

		/// <summary>
		/// Test FKs and IXs
		/// </summary>
		[Test]
		public void Step_10_FK() 
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		/// Test FKs and IXs
		/// </summary>
		[Test]
		public void Step_11_IX() 
		{
			Step_11_IX_Generated();
		}

		/// <summary>
		///		Called when [test entity helper].
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// Copy is exercised but its result is overwritten at once; only the Clone result
				// is compared.
				TbKasDiBank entity = mock.Copy();
				entity = (TbKasDiBank)mock.Clone();
				// ValueEquals compares field values, so a clone that is a distinct object still
				// passes.
				Assert.IsTrue(TbKasDiBank.ValueEquals(entity, mock), "Clone is not working");
			}
		}

	   /// <summary>
		///   Call Entity class special properties and methods
		///    that are of another Types and Implementations.
		///</summary>
		[Test]
		public void Step_20_TestEntityHelper() 
		{
			Step_20_TestEntityHelper_Generated();
		}

		/// <summary>
		///   Call Entity class special methods (not properties)
		///    that does a generic Find using a Query parameter.
		///</summary>
		[Test]
		public void Step_30_TestFindByQuery() 
		{

		}
		/// <summary>
		///		Called when [create mock instance].
		/// </summary>
		/// <param name="tm">The TransactionManager instance</param>
		/// <returns>The generated entity mock.</returns>
		public static TbKasDiBank CreateMockInstance_Generated(TransactionManager tm)
		{	
			TbKasDiBank newInstance = new TbKasDiBank();
			// 26 characters: the 24-letter base plus "88". The update value is 27 characters, so
			// column limits must admit at least that length.
			newInstance.Idtransaksi = "HWOSBORNZDZFDZUAZXIQATBL88";
			newInstance.Bank = "HWOSBORNZDZFDZUAZXIQATBL";
			// One millisecond earlier than the update value, so the two timestamps differ only at
			// millisecond precision.
			newInstance.Tanggal = new DateTime(2022, 4, 22, 17, 4, 31, 797);
			// Debet and Kredit are equal here and stay 214 after the update, so a change to these
			// columns is never exercised.
			newInstance.Debet = 214;
			newInstance.Kredit = 214;
			// The update appends "2" to this text, making it one character longer.
			newInstance.Keterangan = "MXZSXCHDGUGUSZHWMKJRZETQKFBBXVTODMFBBWIENGUMDZAAVIYJPRAIEJHSBGGLBSRGUGVQCFEUKGNLFBFPXKZMMXYSPPEHAJL";
			newInstance.Kategori = "HWOSBORNZDZFDZUAZXIQATBL";
			newInstance.NamaUser = "HWOSBORNZDZFDZUAZXIQATBL";
			// Adding and then removing the instance leaves the list empty, and the mock is
			// returned outside any collection.
			TList<TbKasDiBank> defaultCollection = new TList<TbKasDiBank>();
			defaultCollection.Add(newInstance);
			defaultCollection.Remove(newInstance);
			return newInstance;
		}

		/// <summary>
		///		Called when [update mock instance].
		/// </summary>
		/// <param name="tm">The TransactionManager instance</param>
		/// <param name="mock">The entity to update.</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbKasDiBank mock)
		{
			// Changes the identifier, so Update finds the inserted row by its original key and
			// moves it to this new one.
			mock.Idtransaksi = "HWOSBORNZDZFDZUAZXIQATBLea2";
			mock.Bank = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Tanggal = new DateTime(2022, 4, 22, 17, 4, 31, 798);
			mock.Debet = 214;
			mock.Kredit = 214;
			mock.Keterangan = "MXZSXCHDGUGUSZHWMKJRZETQKFBBXVTODMFBBWIENGUMDZAAVIYJPRAIEJHSBGGLBSRGUGVQCFEUKGNLFBFPXKZMMXYSPPEHAJL2";
			mock.Kategori = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.NamaUser = "HWOSBORNZDZFDZUAZXIQATBL2";
		}
		#region DeepLoading Methods

		///<summary>
		///		Delegate for DeepLoad Events.
		///</summary>
		private static TbKasDiBankProviderBaseCore.DeepLoadingEventHandler deepLoadingHandler;

		#endregion DeepLoading Methods
	}
}
#endregion AlneVan.Data.TbKasDiBankProviderBaseCore
