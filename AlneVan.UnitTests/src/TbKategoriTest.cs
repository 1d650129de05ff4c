#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections.Generic;

using NUnit.Framework;

using AlneVan.Entities;
using AlneVan.Data;

using AlneVan.Data.Bases;
#endregion

namespace AlneVan.UnitTests
{
	/// <summary>
	///  This sample Unit Test performs basic nunit test functions 
	///  against the mapped TbKategori table
	/// </summary>
	[TestFixture]
	public partial class TbKategoriTest
	{	
		#region Declarations
		/// <summary>
		/// Shared between the test steps; each step that uses it assigns it again before use.
		/// </summary>
		TbKategori mock;
		/// <summary>
		/// Filled by the paging steps and added to in Step_03.
		/// </summary>
		TList<TbKategori> mockCollection;
		#endregion
		
		#region Constructors
	
		///<summary>
		/// Creates a new instance of the TbKategoriTest class.
		///</summary>
		public TbKategoriTest()
		{
			// Start Generated Code (Ctor 345B66F496485564C17BE2C02924E3B6)
			// End Generated Code (Ctor 345B66F496485564C17BE2C02924E3B6)
		}
		
		#endregion Constructors		
		
		#region Test Suite Initialize
		///<summary>
		/// The setup routine verifies the Provider being tested.
		///</summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// Start Generated Code (Init 17751B80BE08032FD5B61CB04E6E3A20)
			Init_Generated();
			// End Generated Code (Init 17751B80BE08032FD5B61CB04E6E3A20)
		}
		#endregion Test Suite Initialize
		
		#region Test Suite CleanUp
		///<summary>
		/// The cleanup routine must be called when all tests are finished.
		///</summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			// Start Generated Code (CleanUp C1894DB626FB0FB1D8E3ABC75EC5AF5E)
			CleanUp_Generated();
			// End Generated Code (CleanUp C1894DB626FB0FB1D8E3ABC75EC5AF5E)
		}
		#endregion Test Suite CleanUp
		
		#region Test Cases

		/// <summary>
		/// Inserts a new TbKategori instance.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			// Start Generated Code (Step_01_Insert CEEE1CD7B2F86FF93DB74EA758D3F11A)
			Step_01_Insert_Generated();
			// End Generated Code (Step_01_Insert CEEE1CD7B2F86FF93DB74EA758D3F11A)
		}

		/// <summary>
		/// Selects some TbKategori instances.
		/// </summary>		
		[Test]
		public void Step_02_SelectAll()
		{
			// Start Generated Code (Step_02_SelectAll CEBD32018AC418920041B15EA1A3BB7B)
			Step_02_SelectAll_Generated();
			// End Generated Code (Step_02_SelectAll CEBD32018AC418920041B15EA1A3BB7B)	
		}
		
		/// <summary>
		/// Tests a Deep Load.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			// Start Generated Code (Step_03_DeepLoad 517A4563B83E2FD82B70D842FC41ED2C)
			Step_03_DeepLoad_Generated();
			// End Generated Code (Step_03_DeepLoad 517A4563B83E2FD82B70D842FC41ED2C)
		}

		/// <summary>
		/// Updates a TbKategori instance.
		/// </summary>		
		[Test]
		public void Step_04_Update()
		{
			// Start Generated Code (Step_04_Update 8E20F31B8EE126FE200B820F8CBBE4F3)
			Step_04_Update_Generated();
			// End Generated Code (Step_04_Update 8E20F31B8EE126FE200B820F8CBBE4F3)
		}

		/// <summary>
		/// Deletes a TbKategori instance.
		/// </summary>		
		[Test]
		public void Step_05_Delete()
		{
			// Start Generated Code (Step_05_Delete 55110DD1F08701CCD0560F607E99530E)
			Step_05_Delete_Generated();
			// End Generated Code (Step_05_Delete 55110DD1F08701CCD0560F607E99530E)
		}

		///<summary>
		/// Serializes a single TbKategori instance.
		///</summary>
		[Test]
		public void Step_06_SerializeEntity()
		{			
			// Start Generated Code (Step_06_SerializeEntity 42C02F4C1DD473E51733E2828F08B791)
			Step_06_SerializeEntity_Generated();
			// End Generated Code (Step_06_SerializeEntity 42C02F4C1DD473E51733E2828F08B791)
		}
		
		///<summary>
		/// Deserializes a single TbKategori instance.
		///</summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			// Start Generated Code (Step_07_DeserializeEntity 12E2E3136DCB8DFF956B50EAA749C64A)
			Step_07_DeserializeEntity_Generated();
			// End Generated Code (Step_07_DeserializeEntity 12E2E3136DCB8DFF956B50EAA749C64A)
		}
		
		///<summary>
		/// Serializes a collection of TbKategori instances.
		///</summary>
		[Test]
		public void Step_08_SerializeCollection()
		{			
			// Start Generated Code (Step_08_SerializeCollection E26995D3B28065D67AED7667D82D9B2A)
			Step_08_SerializeCollection_Generated();
			// End Generated Code (Step_08_SerializeCollection E26995D3B28065D67AED7667D82D9B2A)
		}
		
		///<summary>
		/// Deserializes a collection of TbKategori instances.
		///</summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			// Start Generated Code (Step_09_DeserializeCollection 53E88FFE3CA6B5A348F206CE04456F5A)
			Step_09_DeserializeCollection_Generated();
			// End Generated Code (Step_09_DeserializeCollection 53E88FFE3CA6B5A348F206CE04456F5A)
		}

		///<summary>
		/// Insert an instance of TbKategori and test the FK methods
		///</summary>
		[Test]
		public void Step_10_FK()
		{
			// Start Generated Code (Step_10_FK E2774D3BFDF5538605513123CEA3B5B4)
			Step_10_FK_Generated();
			// End Generated Code (Step_10_FK E2774D3BFDF5538605513123CEA3B5B4)
		}
		
		///<summary>
		/// Insert an instance of TbKategori and test the IX methods
		///</summary>
		[Test]
		public void Step_11_IX()
		{
			// Start Generated Code (Step_11_IX 76D4C53F7F63D5E44062BDC46A82FEA4)
			Step_11_IX_Generated();
			// End Generated Code (Step_11_IX 76D4C53F7F63D5E44062BDC46A82FEA4)	
		}

		///<summary>
		/// Test TbKategori Copy and Clone.
		///</summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			// Start Generated Code (Step_20_TestEntityHelper DE99F32C8108561E2BBBE43C791A271F)
			Step_20_TestEntityHelper_Generated();
			// End Generated Code (Step_20_TestEntityHelper DE99F32C8108561E2BBBE43C791A271F)
		}
		#endregion Test Cases
		
		#region Helper Methods
		
		/// <summary>
		/// Creates a new instance of a TbKategori instance and populates it with some data.
		/// </summary>
		/// <param name="tm">A database transaction manager.</param>
		/// <returns>A new instance of a TbKategori instance.</returns>
		public static TbKategori CreateMockInstance(TransactionManager tm)
		{
			// Kept as a thin wrapper so custom setup can be added here without editing the
			// generated method.
			TbKategori entity = CreateMockInstance_Generated(tm);
			return entity;
		}
		
		/// <summary>
		///  Modifies an existing TbKategori instance to have some alternate data.
		/// </summary>
		/// <param name="tm">A database transaction manager.</param>
		/// <param name="mock">A TbKategori instance.</param>
		public static void UpdateMockInstance(TransactionManager tm, TbKategori mock)
		{
			// Same wrapper pattern as CreateMockInstance.
			UpdateMockInstance_Generated(tm, mock);
		}
		
		/// <summary>
		/// Creates a transaction if the provider supports transactions.
		/// </summary>
		static TransactionManager CreateTransaction()
		{
			// Stays null when the provider has no transaction support; a using block on a null
			// reference skips Dispose, so every step still runs, just without a transaction.
			TransactionManager tx = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tx = DataRepository.Provider.CreateTransaction();
				// Nothing in this class commits the transaction, so the rows a step writes are
				// bound to that step's transaction. ReadUncommitted lets reads in the same session
				// see data not yet committed.
				tx.BeginTransaction(IsolationLevel.ReadUncommitted);
			}		
			return tx;	
		}		
		#endregion Helper Methods	

#region Generated Code. Do not alter

		public static void Init_Generated() 
		{ 
			// A 75-character rule of dashes frames the provider name in the test output.
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbKategori Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		public static void CleanUp_Generated() 
		{ 
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{	
				// mock is a shared field, so each later step that creates its own instance
				// replaces it.
				mock = CreateMockInstance(tx); // We are Using a Temporary Transaction here
				// Insert must return true for the step to pass; mock is printed afterwards to show
				// its values after the insert.
				Assert.IsTrue(DataRepository.TbKategoriProvider.Insert(tx, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbKategoriProvider.Insert(mock):");
				Console.WriteLine(mock); 
			}			
		}

		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{				
				int count = -1;
				// Find with no where clause and no ordering, taking rows from index 0 with a page
				// length of 10. count starts at -1 so the assert can tell whether the provider set
				// it.
				mockCollection = DataRepository.TbKategoriProvider.Find(tx, null, string.Empty, 0, 10, out count);	
				Assert.IsTrue(mockCollection != null && count >= 0, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbKategoriProvider.Find():");
				Console.WriteLine( mockCollection );	

				// count is reset to -1 so this check cannot pass on the value left by Find.
				count = -1;
				mockCollection = DataRepository.TbKategoriProvider.GetPaged(tx, 0, 10, out count);
				Assert.IsTrue(mockCollection != null && count >= 0, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count.ToString()); 
			}
		}

		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{		
				int count = -1;
				mock = CreateMockInstance(tx);
				mockCollection = DataRepository.TbKategoriProvider.GetPaged(tx, 0, 10, out count); 	
				DataRepository.TbKategoriProvider.DeepLoading += new EntityProviderBaseCore<TbKategori,TbKategoriKey>.DeepLoadingEventHandler(delegate(object sender, DeepSessionEventArgs e)
				{
				    // Cancels loading once the deep-load session holds more than three entries, so
				    // related entities that point back to each other cannot recurse without end.
				    if (e.DeepSession.Count > 3)
				        e.Cancel = true;
				}); // to avoid circular load
				
				// An empty table gives an empty page, so the deep load is skipped rather than
				// indexing element 0 of an empty list.
				if (mockCollection.Count > 0)
				{					
					// Deep load the TbKategori entity with a depth of one level.
					DataRepository.TbKategoriProvider.DeepLoad(tx, mockCollection[0]);
					Console.WriteLine("TbKategori instance correctly deep loaded at 1 level.");
					mockCollection.Add(mock);
				}	
			}
		}

		private void Step_04_Update_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{	
				mock = CreateMockInstance(tx);
				Assert.IsTrue(DataRepository.TbKategoriProvider.Insert(tx, mock), "Insert failed");
				// The alternate values are applied after Insert, so the row is first saved without
				// them and Update then changes a row that exists.
				UpdateMockInstance(tx, mock);
				Assert.IsTrue(DataRepository.TbKategoriProvider.Update(tx, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbKategoriProvider.Update(mock):");
				Console.WriteLine(mock); 
			}
		}

		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{	
				mock = CreateMockInstance(tx);				
				// This insert's result is not asserted. Only Delete is checked.
				DataRepository.TbKategoriProvider.Insert(tx, mock);
				Assert.IsTrue(DataRepository.TbKategoriProvider.Delete(tx, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbKategoriProvider.Delete(mock):");
				Console.WriteLine(mock);
			}			
		}

		private void Step_06_SerializeEntity_Generated()
		{			
			using (TransactionManager tx = CreateTransaction())
			{
				mock = CreateMockInstance(tx);
				string tempFileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbKategori.xml");	
				// The file is written even though the transaction is never committed; it stays in
				// the temp folder for Step_07 to read.
				EntityHelper.SerializeXml(mock, tempFileName);
				Assert.IsTrue(System.IO.File.Exists(tempFileName), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");				
			}
		}
		
		private void Step_07_DeserializeEntity_Generated()
		{
			// Reads the file Step_06 writes under the same name, so this step only passes after
			// Step_06 has run. The numbered Step_ names keep the two in that order.
			string tempFileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbKategori.xml");	
			Assert.IsTrue(System.IO.File.Exists(tempFileName), "Serialized mock file not found to deserialize");
			using (System.IO.StreamReader reader = System.IO.File.OpenText(tempFileName))
			{
				object instance = EntityHelper.DeserializeEntityXml<TbKategori>(reader.ReadToEnd());
				reader.Close();
			}					
			// Deleting the file afterwards means a later run cannot pass on a file left over from
			// an earlier one.
			System.IO.File.Delete(tempFileName);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{
				string tempFileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbKategoriCollection.xml");	
				mock = CreateMockInstance(tx);
				TList<TbKategori> collection = new TList<TbKategori>();
				collection.Add(mock);				
				// The collection holds exactly one entity, so Step_09 reads back a single-item
				// list.
				EntityHelper.SerializeXml<TbKategori>(collection, tempFileName);
				Assert.IsTrue(System.IO.File.Exists(tempFileName), "Serialized mock collection not found");
				Console.WriteLine("TList<TbKategori> correctly serialized to a temporary file.");				
			}			
		}
		
		private void Step_09_DeserializeCollection_Generated()
		{
			// Must match the file name used in Step_08, which has to run first for the existence
			// check to pass.
			string tempFileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbKategoriCollection.xml");	
			Assert.IsTrue(System.IO.File.Exists(tempFileName), "Serialized mock file not found to deserialize");
			// Reads the file straight through XmlSerializer typed as TList<TbKategori>, the same
			// collection type Step_08 serialized.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbKategori>));
			using (System.IO.FileStream sr = new System.IO.FileStream(tempFileName, System.IO.FileMode.Open))
			{	
				TList<TbKategori> content = (TList<TbKategori>)serializer.Deserialize(sr);
				sr.Close();
			}
			System.IO.File.Delete(tempFileName);
			Console.WriteLine("TList<TbKategori> correctly deserialized from a temporary file.");				
		}

		private void Step_10_FK_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{
				// A local instance is used here, so the shared mock field is left as it was.
				TbKategori _mock = CreateMockInstance(tx);				
				bool status = DataRepository.TbKategoriProvider.Insert(tx, _mock);					
				Assert.IsTrue(status, "Could Not Test FK, Insert Failed");				
			}
		}

		private void Step_11_IX_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{			
				TbKategori _mock = CreateMockInstance(tx);
				bool status = DataRepository.TbKategoriProvider.Insert(tx, _mock);
				Assert.IsTrue(status, "Could Not Test IX, Insert Failed");								
				// Looks the row up by its Kategori value, straight after inserting it in the same
				// transaction.
				TbKategori _entity = DataRepository.TbKategoriProvider.GetByKategori(tx, _mock.Kategori);			
			}
		}

		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{	
				mock = CreateMockInstance(tx);
				TbKategori copy;

				// demonstrate the instance Copy Method
				copy = mock.Copy();

				// demonstrate the instance DeepClone Method 
				copy = mock.Clone() as TbKategori;
				// Only the Clone result is compared; ValueEquals checks the copy's values against
				// mock's.
				Assert.IsTrue(TbKategoriBase.ValueEquals(copy, mock), "Clone is not working");
			}
		}

		public static TbKategori CreateMockInstance_Generated(TransactionManager tm)
		{
			TbKategori entity = new TbKategori();
			// Every mock gets the same name, so the steps that insert rely on each insert being
			// confined to its own step's transaction.
			entity.Kategori = "HWOSBORNZDZFDZUAZXIQATBLc3";
			
			TList<TbKategori> tempCollection = new TList<TbKategori>();
			tempCollection.Add(entity);
			tempCollection.Remove(entity);
			// Start Generated Code (CreateMockInstance D815A180F7B9ABBCA00B991A65177B13)
			// End Generated Code (CreateMockInstance D815A180F7B9ABBCA00B991A65177B13)
			
			return entity;
		}			

		public static void UpdateMockInstance_Generated(TransactionManager tm, TbKategori mock)
		{			
			// A value different from the one CreateMockInstance sets, so the update changes the
			// name.
			mock.Kategori = "HWOSBORNZDZFDZUAZXIQATBLdf2";
			
			// Start Generated Code (UpdateMockInstance 4D86F94F9D04F5EC48876A2ED9E016EC)
			// End Generated Code (UpdateMockInstance 4D86F94F9D04F5EC48876A2ED9E016EC)
		}
#endregion		
	} // End Test Class
} // End Namespace
