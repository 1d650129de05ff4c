#region Using Directives

using System;
using System.IO;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

using NUnit.Framework;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
#endregion

namespace AlneVan.UnitTests
{
	///<summary>
	///This class is for unit testing the TbMutasiProvider class.	
	///</summary>	
	[TestFixture]
	public class TbMutasiTest
	{
		#region Declarations
		TbMutasi mock;
		TList<TbMutasi> mockCollection;
		#endregion
		
		#region Constructors
		
		public TbMutasiTest()
		{
		}
		#endregion

		#region SetupAndCleanUp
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
		#endregion


		#region Test Methods



		#region Insert Test

		///<summary>
		///	This method tests the Insert method for the TbMutasiProvider.
		///	<seealso cref="TbMutasiProviderBaseCore.Insert(TbMutasi entity)"/>
		///</summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		#endregion

		#region SelectAll Test

		///<summary>
		///	This method tests the Find and GetPaged methods for the TbMutasiProvider.
		///	<seealso cref="TbMutasiProviderBaseCore.Find(string whereClause, string orderBy, int pageIndex, int pageSize, out int count)"/>
		///	<seealso cref="TbMutasiProviderBaseCore.GetPaged(string whereClause, string orderBy, int pageIndex, int pageSize, out int count)"/>
		///</summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		#endregion

		#region DeepLoad Test
		///<summary>
		///	This method tests the DeepLoad method for the TbMutasiProvider.
		///</summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		#endregion

		#region Update Test

		///<summary>
		///	This method tests the Update method for the TbMutasiProvider.
		///	<seealso cref="TbMutasiProviderBaseCore.Update(TbMutasi entity)"/>
		///</summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		#endregion

		#region Delete Test

		///<summary>
		///	This method tests the Delete method for the TbMutasiProvider.
		///	<seealso cref="TbMutasiProviderBaseCore.Delete(TbMutasi entity)"/>
		///</summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		#endregion

		#region SerializeEntity Test

		///<summary>
		///	This method tests the SerializeXml method for the TbMutasiProvider
		///</summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		#endregion
		
		#region SerializeCollection Test
		
		///<summary>
		///	This method tests the DeserializeXml method for the TbMutasiProvider
		///</summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		
		///<summary>
		///	This method tests the SerializeXml method for the TbMutasiProvider
		///</summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		#endregion
		
		#region DeserializeCollection Test
		///<summary>
		///	This method tests the DeserializeXml method for the TbMutasiProvider
		///</summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		#endregion

		#region FK Test

		///<summary>
		///	This method tests inserting a TbMutasi for the foreign key checks of the TbMutasiProvider.
		///</summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		#endregion
		
		#region IX Test

		///<summary>
		///	This method tests the GetByKodeMutasi method for the TbMutasiProvider.
		///	<seealso cref="TbMutasiProviderBaseCore.GetByKodeMutasi(System.String _kodeMutasi)"/>
		///</summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		#endregion

		#region Testing Complex Types
		#region EntityData
		
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		#endregion
		#endregion

		#region Helper Methods

		///<summary>
        ///  Creates a mock instance of the TbMutasi class for testing.		
		///</summary>
		///<returns>A mock instance of the TbMutasi class</returns>
		public static TbMutasi CreateMockInstance(TransactionManager tm)
		{
			TbMutasi entity = CreateMockInstance_Generated(tm);
			return entity;
		}

		///<summary>
		///	Modify the passed instance.
		///</summary>
		public static void UpdateMockInstance(TransactionManager tm, TbMutasi mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}


		/// <summary>
        /// A helper method that will create a new transaction
		/// </summary>
		/// <returns>A transaction Object</returns>
		private static TransactionManager CreateTransaction()
		{
            TransactionManager transaction = null;
            // CreateTransaction returns null when the provider does not support transactions;
            // every using block and provider call in this class must then accept a null
            // TransactionManager.
            if (DataRepository.Provider.IsTransactionSupported)
			{
                transaction = DataRepository.Provider.CreateTransaction();
                // ReadUncommitted lets each test read rows written earlier in the same uncommitted
                // transaction, such as the row inserted just before GetByKodeMutasi.
                transaction.BeginTransaction(IsolationLevel.ReadUncommitted);
            }
			return transaction;
		}

		#endregion

		#endregion

		#region Test Methods Generated
		
		
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbMutasi Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		private void Step_01_Insert_Generated()
		{
			// The transaction is disposed without a commit, so whatever the test inserted is not
			// meant to outlive the using block when transactions are supported.
			using(TransactionManager transaction = CreateTransaction())
			{
				// Create the mock object to insert
				this.mock = CreateMockInstance(transaction);
				
				// Insert into the database via the Provider
				Assert.IsTrue(DataRepository.TbMutasiProvider.Insert(transaction, this.mock), "Insert failed");
				
				// Feedback
				Console.WriteLine("DataRepository.TbMutasiProvider.Insert(mock):");
				Console.WriteLine(this.mock);
			}
		}
		
		private void Step_02_SelectAll_Generated()
		{
			using(TransactionManager transaction = CreateTransaction())
			{
				// Starts at -1 so the assertion that the count is zero or more shows the out
				// parameter was really set.
				int totalCountSA = -1;
				
				// Make the call
				this.mockCollection = DataRepository.TbMutasiProvider.Find(transaction, null, "", 0, 10, out totalCountSA);
				
				// Verify Results
				Assert.IsTrue(totalCountSA >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				
				Console.WriteLine("DataRepository.TbMutasiProvider.Find():");
				Console.WriteLine(this.mockCollection);
		
			
				// Get the Count w/o retrieving the Data
				totalCountSA = -1;
				// GetPaged is called with the first page of 10 rows; the assertion uses only the
				// total count and a non-null list.
				mockCollection = DataRepository.TbMutasiProvider.GetPaged(transaction,  0, 10, out totalCountSA);
				
				// Verify Results
				Assert.IsTrue(totalCountSA >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + totalCountSA);
			}
		}
		
		
		
		private void Step_03_DeepLoad_Generated()
		{
			using(TransactionManager transaction = CreateTransaction())
			{
				int totalCountDL = -1;
				
				// Create the mock object to insert
				this.mock = CreateMockInstance(transaction);
				
				// Retrieve the entire set of rows
				mockCollection = DataRepository.TbMutasiProvider.GetPaged(transaction, 0, 10, out totalCountDL);
				
				// Limit the depth of the objects to retrieve
				DataRepository.TbMutasiProvider.DeepLoading += new EntityProviderBaseCore<TbMutasi, TbMutasiKey>.DeepLoadingEventHandler(
					delegate(object sender, DeepSessionEventArgs e)
					{
						// Cancels deep loading once more than three levels are open in the
						// session, bounding the recursion through related tables. The handler is
						// added again on each call and never removed.
						if (e.DeepSession.Count > 3)
							e.Cancel = true;
					}
				);
				#region Using collection as source
					
				// Deep load the first item of the list
				if( mockCollection.Count > 0 )
				{
					DataRepository.TbMutasiProvider.DeepLoad(transaction, mockCollection[0]);
					
					// Feedback
					Console.WriteLine("TbMutasi instance correctly deep loaded at 1 level.");
					
					// The added mock is only held in the list; it is not written to the database.
					mockCollection.Add(this.mock);
				}
				#endregion 
				
			}
		}
			
		private void Step_04_Update_Generated()
		{
			using(TransactionManager transaction = CreateTransaction())
			{
				// Create a mock object to update
                this.mock = CreateMockInstance(transaction);
				
				// The created mock is inserted first so that the update targets a row that exists
				// within this transaction.
				Assert.IsTrue(DataRepository.TbMutasiProvider.Insert(transaction, this.mock), "Insert failed");
				// Modify the properties of the insterted mock object
				UpdateMockInstance(transaction, this.mock);
				// Update the instance via the Provider
				Assert.IsTrue(DataRepository.TbMutasiProvider.Update(transaction, this.mock), "Update failed.");
	
				// Feedback			
				Console.WriteLine("DataRepository.TbMutasiProvider.Update(mock):");
				Console.WriteLine(this.mock);
			}
		}
		
		private void Step_05_Delete_Generated()
		{
			using(TransactionManager transaction = CreateTransaction())
			{
				// Create a mock object to delete
				this.mock = CreateMockInstance(transaction);
				// The insert result is not asserted here; only the delete that follows is checked.
				DataRepository.TbMutasiProvider.Insert(transaction, this.mock);
				// Delete the instance via the Provider
				Assert.IsTrue(DataRepository.TbMutasiProvider.Delete(transaction, this.mock), "Delete failed.");
	
 				// Feedback			
				Console.WriteLine("DataRepository.TbMutasiProvider.Delete(mock):");
				Console.WriteLine(this.mock);
			}
		}
			
		//Tests the serialize method
		private void Step_06_SerializeEntity_Generated()
		{
			using(TransactionManager transaction = CreateTransaction())
			{
				this.mock = CreateMockInstance(transaction);
				
				// Step_07 reads this exact path from the temp folder; the two names must stay in
				// step.
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbMutasi.xml");
				EntityHelper.SerializeXml(this.mock, filePath);
				Assert.IsTrue(File.Exists(filePath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
			
		private void Step_07_DeserializeEntity_Generated()
		{
			// This step reads the file written by Step_06 and fails its assertion if run alone or
			// before it; NUnit must keep the Step_NN name order for the pair to work.
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbMutasi.xml");
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");
			string xml = null;
			using(StreamReader reader = File.OpenText(filePath))
			{
				xml = reader.ReadToEnd();
				TbMutasi deserializedObject = EntityHelper.DeserializeEntityXml<TbMutasi>(xml);
				reader.Close();
			}
			// The temporary file is deleted only after a successful read, so a failed deserialize
			// leaves it in the temp folder for the next run to overwrite.
			File.Delete(filePath);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		
		
		//Tests the serialize method
		private void Step_08_SerializeCollection_Generated()
		{
			using(TransactionManager transaction = CreateTransaction())
			{
				// Step_09 reads this exact path; keep the two names the same.
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbMutasiCollection.xml");
			
				this.mock = CreateMockInstance(transaction);
				// This local list hides the mockCollection field, so the field is left as it was.
				TList<TbMutasi> mockCollection = new TList<TbMutasi>();
				mockCollection.Add(mock);
				EntityHelper.SerializeXml<TbMutasi>(mockCollection, filePath);
				// verify
				Assert.IsTrue(File.Exists(filePath), "Serialized mock collection not found");
				Console.WriteLine("TList<TbMutasi> correctly serialized to a temporary file.");
			}
		}
		
		private void Step_09_DeserializeCollection_Generated()
		{
			// Depends on the file written by Step_08; runs after it only because the test names
			// sort in that order.
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbMutasiCollection.xml");
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");
			
			System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(TList<TbMutasi>));
			using(FileStream reader = new FileStream(filePath, FileMode.Open))
			{
				TList<TbMutasi> deserializedCollection = (TList<TbMutasi>)serializer.Deserialize(reader);
				reader.Close();
			}
			// Removes the collection file so a later run cannot pass on a file left from an
			// earlier one.
			File.Delete(filePath);
			
			Console.WriteLine("TList<TbMutasi> correctly deserialized from a temporary file.");
		}
		#region FK

		///<summary>
		///	This method tests inserting a TbMutasi for the foreign key checks of the TbMutasiProvider.
		///</summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{

				// Create a new insert this instance 
				TbMutasi temp = CreateMockInstance(transaction);
				bool success = DataRepository.TbMutasiProvider.Insert(transaction, temp);
				
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			}
		}
		#endregion
		
		#region IX

		///<summary>
		///	This method tests the GetByKodeMutasi method for the TbMutasiProvider.
		///	<seealso cref="TbMutasiProviderBaseCore.GetByKodeMutasi(System.String _kodeMutasi)"/>
		///</summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				// Create a new insert this instance 
				TbMutasi temp = CreateMockInstance(transaction);
				bool success = DataRepository.TbMutasiProvider.Insert(transaction, temp);
				
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				
				// The result is fetched but not compared with temp, so this step only checks that
				// the lookup runs without throwing.
				TbMutasi result = DataRepository.TbMutasiProvider.GetByKodeMutasi(transaction, temp.KodeMutasi);
			}
		}
		#endregion
		
		///<summary>
		///	This method tests the Copy method for the TbMutasiProvider.
		///</summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using(TransactionManager transaction = CreateTransaction())
			{
				this.mock = CreateMockInstance(transaction);
				
				TbMutasi copy = this.mock.Copy();
				// The Copy result is overwritten by Clone, so only Clone is checked by the
				// assertion that follows.
				copy = (TbMutasi)this.mock.Clone();
				// ValueEquals compares property values, not references, so a clone passes even
				// though it is a distinct object.
				Assert.IsTrue(TbMutasi.ValueEquals(copy, this.mock), "Clone is not working");
			}
		}
		#endregion

		#region Mock Methods Generated

		///<summary>
        ///  Creates a mock instance of the TbMutasi class for testing.		
		///</summary>
		///<returns>A mock instance of the TbMutasi class</returns>
		public static TbMutasi CreateMockInstance_Generated(TransactionManager tm)
		{
			TbMutasi entity = new TbMutasi();
			entity.KodeBarang = @"HWOSBORNZDZFDZUAZXIQATBL";
			// The fixed timestamp includes milliseconds, so the stored column must keep that
			// precision for round trips to match.
			entity.Tanggal = new DateTime(2022, 4, 22, 17, 4, 3, 683);
			// KodeMutasi is the key for GetByKodeMutasi. Since every call returns this same value,
			// two inserts in one transaction would share it.
			entity.KodeMutasi = @"HWOSBORNZDZFDZUAZXIQATBLbe";
			entity.MutasiKeluar = Convert.ToDecimal(109);
			entity.MutasiMasuk = Convert.ToDecimal(109);
			entity.MutasiAkhir = Convert.ToDecimal(109);
			entity.Hpp = Convert.ToDecimal(109);
			entity.Keterangan = @"NFMBFYMRI[RHX[UM[XBJIHZJWHONVZZDEDYETXPJSECIH[OKHQVQTUBGHCEYKZWKBODUBRTDIRQDFRCWUEHFDJKLCSXRTR[UISHUXTJQXTICDXBQBIEGSRGSESSJ";
			
			
			// EntityAssociatedTables			
			TList<TbMutasi> tempCollection = new TList<TbMutasi>();
			// Adding and then removing the entity leaves the collection empty and the entity
			// unchanged.
			tempCollection.Add(entity);
			tempCollection.Remove(entity);
	
			
			return entity;
		}

		///<summary>
		///	Modify the passed instance.
		///</summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbMutasi mock)
		{
			// Each string gets a suffix and the date moves by one millisecond, so every updated
			// field differs from the value set by CreateMockInstance_Generated.
			mock.KodeBarang = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Tanggal = new DateTime(2022, 4, 22, 17, 4, 3, 684);
			mock.KodeMutasi = @"HWOSBORNZDZFDZUAZXIQATBL9b2";
			// The decimal fields keep the value 109, so an update of these columns cannot be told
			// apart from no change.
			mock.MutasiKeluar = Convert.ToDecimal(109);
			mock.MutasiMasuk = Convert.ToDecimal(109);
			mock.MutasiAkhir = Convert.ToDecimal(109);
			mock.Hpp = Convert.ToDecimal(109);
			mock.Keterangan = @"NFMBFYMRI[RHX[UM[XBJIHZJWHONVZZDEDYETXPJSECIH[OKHQVQTUBGHCEYKZWKBODUBRTDIRQDFRCWUEHFDJKLCSXRTR[UISHUXTJQXTICDXBQBIEGSRGSESSJ2";
		}
		#endregion

	} // End Class
} // End Namespace
