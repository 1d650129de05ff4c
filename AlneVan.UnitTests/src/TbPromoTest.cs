#region Using Directives

using System;
using System.IO;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using NUnit.Framework;
using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;

#endregion

namespace AlneVan.UnitTests
{
///<summary>
/// This class is used to test the TbPromo Object methods.
///</summary>
[TestFixture]
public class TbPromoTest
{		
	/// <summary>
	/// This is shared across steps. Each step reassigns it, so no step depends on another's mock
	/// value.
	/// </summary>
	private TbPromo mock;
	private TList<TbPromo> mockCollection;

	#region Constructors
	public TbPromoTest(){}
	#endregion Constructors

	#region Unit Tests

	[TestFixtureSetUp] public void Init() {Init_Generated();}
	[TestFixtureTearDown] public void Dispose() {CleanUp_Generated();}

	///<summary>
	/// Inserts datasource specific records.	
	///</summary> 
	[Test] public void Step_01_Insert() {Step_01_Insert_Generated();}
	[Test] public void Step_02_SelectAll() {Step_02_SelectAll_Generated();}
	[Test] public void Step_03_DeepLoad() {Step_03_DeepLoad_Generated();}
	[Test] public void Step_04_Update() {Step_04_Update_Generated();}
	[Test] public void Step_05_Delete() {Step_05_Delete_Generated();}
	[Test] public void Step_06_SerializeEntity() {Step_06_SerializeEntity_Generated();}
	[Test] public void Step_07_DeserializeEntity() {Step_07_DeserializeEntity_Generated();}
	[Test] public void Step_08_SerializeCollection() {Step_08_SerializeCollection_Generated();}
	[Test] public void Step_09_DeserializeCollection() {Step_09_DeserializeCollection_Generated();}
	[Test] public void Step_10_FK() {Step_10_FK_Generated();}
	[Test] public void Step_11_IX() {Step_11_IX_Generated();}
	[Test] public void Step_20_TestEntityHelper() {Step_20_TestEntityHelper_Generated();}

	#endregion Unit Tests
	
	#region Mock Data Methods
	
	///<summary>
	/// Creates a new instance of the TbPromo class and populates it with random data.
	///</summary>
	public static TbPromo CreateMockInstance(TransactionManager tm)
	{
		// This wraps the generated method so custom setup can be added without editing the
		// generated section.
		TbPromo instance = CreateMockInstance_Generated(tm);
		return instance;
	}
	
	///<summary>
	/// Updates an instance of the TbPromo class and populates it with random data.
	///</summary>
	public static void UpdateMockInstance(TransactionManager tm, TbPromo mock)
	{
		UpdateMockInstance_Generated(tm, mock);
	}
	
	/// <summary>
	///		Creates a new transaction and defines the isolation level.
	/// </summary>
	private static TransactionManager CreateTransaction()
	{
		TransactionManager tm = null;
		// When the provider does not support transactions, tm stays null. The using blocks still
		// work, because disposing a null resource is skipped, and every provider call then
		// receives a null manager.
		if ( DataRepository.Provider.IsTransactionSupported ) 
		{
			tm = DataRepository.Provider.CreateTransaction();
			// ReadUncommitted lets the finder steps see rows written but not committed within the
			// same test run.
			tm.BeginTransaction(IsolationLevel.ReadUncommitted);
		}
		
		return tm;
	}
		
	#endregion

	#region Generated Unit Tests
	
	public static void Init_Generated()
	{
		Console.WriteLine(new string('-',75));
		Console.WriteLine("-- Testing the TbPromo Entity with the {0} --", DataRepository.Provider.Name);
		Console.WriteLine(new string('-',75));
	}
	
	public static void CleanUp_Generated()
	{
		Console.WriteLine("All Tests Completed");
		Console.WriteLine();
	}
	
	///<summary>
	/// Step 1 - Inserts datasource specific records.
	///</summary>
	private void Step_01_Insert_Generated()
	{
		// No Commit is called anywhere here. What happens to rows written inside the block is left
		// to the transaction manager's disposal at the end of the using.
		using ( TransactionManager tm = TbPromoTest.CreateTransaction() )
		{
			// Create the mock object.
			mock = CreateMockInstance(tm);
			Assert.IsTrue(DataRepository.TbPromoProvider.Insert(tm, mock), "Insert failed");
			Console.WriteLine("DataRepository.TbPromoProvider.Insert(mock):");
			Console.WriteLine(mock);
		}
	}
	
	///<summary>
	/// Step 2 - Issues the finder commands.
	///</summary>
	private void Step_02_SelectAll_Generated()
	{
		using ( TransactionManager tm = TbPromoTest.CreateTransaction() )
		{
			// Get all the records back
			int count = -1;
			mockCollection = DataRepository.TbPromoProvider.Find(tm, null, string.Empty, 0, 10, out count); 
			
			// The count starts at -1 so an unset value would fail the check. A count of 0 from an
			// empty table still passes.
			Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
			Console.WriteLine("DataRepository.TbPromoProvider.Find():");
			Console.WriteLine(mockCollection);
		
			// Check the row count
			count = -1;
			mockCollection = DataRepository.TbPromoProvider.GetPaged(tm, 0, 10, out count);
			Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
			Console.WriteLine("#get paged count: "+ count.ToString());
		} 
	}
	
	/// <summary>
	/// Step 3 - Issues the finder commands with a deep session.
	/// </summary>
	private void Step_03_DeepLoad_Generated()
	{
		using ( TransactionManager tm = TbPromoTest.CreateTransaction() )
		{
			// Arrange - Get some records back to query
			int count = -1;
			mock = TbPromoTest.CreateMockInstance(tm);
			mockCollection = DataRepository.TbPromoProvider.GetPaged(tm, 0, 10, out count);
			// The handler is attached to the shared provider and is never removed. It keeps firing
			// for any later deep load through the same provider.
			DataRepository.TbPromoProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
			{
				// This caps deep loading by cancelling once the session holds more than 3 entries,
				// so related objects cannot recurse without bound.
				if (e.DeepSession.Count > 3)
					e.Cancel = true;
			};
			
			// Apply deep level to see if we can cancel it
			if (mockCollection.Count > 0)
			{
				DataRepository.TbPromoProvider.DeepLoad(tm, mockCollection[0]);
				Console.WriteLine("TbPromo instance correctly deep loaded at 1 level.");
				
				mockCollection.Add(mock);
			}
		} 
	}
	
	///<summary>
	/// Step - Updates datasource specific records.
	///</summary>
	private void Step_04_Update_Generated()
	{									   
		using ( TransactionManager tm = TbPromoTest.CreateTransaction() )
		{
			// Create a new mock and update it
			mock = CreateMockInstance(tm);
			// Update needs an existing row, so the insert has to come first.
			Assert.IsTrue(DataRepository.TbPromoProvider.Insert(tm, mock), "Insert failed");
			// The mock is changed after it is inserted, so the row is written with the created
			// key and values. Update then writes the updated ones to that same row.
			UpdateMockInstance(tm, mock);
			Assert.IsTrue(DataRepository.TbPromoProvider.Update(tm, mock), "Update failed.");
			Console.WriteLine("DataRepository.TbPromoProvider.Update(mock):");
			Console.WriteLine(mock);
		} 
	}
	
	///<summary>
	/// Step 5 - Deletes records.
	///</summary>
	private void Step_05_Delete_Generated()
	{										
		using ( TransactionManager tm = TbPromoTest.CreateTransaction() )
		{
			// Create a new mock and delete it
			mock = CreateMockInstance(tm);
			// The insert result is not asserted here. A failed insert shows up only as a failed
			// Delete.
			DataRepository.TbPromoProvider.Insert(tm, mock);
			Assert.IsTrue(DataRepository.TbPromoProvider.Delete(tm, mock), "Delete failed.");
			Console.WriteLine("DataRepository.TbPromoProvider.Delete(mock):");
			Console.WriteLine(mock);
		}
	}
	
	/// <summary>
	/// Step 6 - Serializes mock entity.
	/// </summary>
	private void Step_06_SerializeEntity_Generated()
	{					   
		using ( TransactionManager tm = TbPromoTest.CreateTransaction() )
		{
			mock = CreateMockInstance(tm);
			// The file name is fixed because Step 7 rebuilds the same path to find it. Both tests
			// must use identical names.
			string path = Path.Combine(Path.GetTempPath(), "temp_TbPromo.xml");
			
			EntityHelper.SerializeXml(mock, path);
			Assert.IsTrue(File.Exists(path), "Serialized mock not found");
			
			Console.WriteLine("mock correctly serialized to a temporary file.");
		} 
	}
	
	/// <summary>
	/// Step 7 - Deserializes mock entity.
	/// </summary>
	private void Step_07_DeserializeEntity_Generated()
	{					   
		string path = Path.Combine(Path.GetTempPath(), "temp_TbPromo.xml");
		
		// Step 7 only reads the file that Step 6 writes and never creates its own. NUnit 2 runs
		// tests in a fixture in alphabetical order by name, so the Step_NN prefixes must keep
		// serialization ahead of deserialization.
		Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");
		
		// Deserialize it
		using ( StreamReader stream = File.OpenText(path) )
		{
			object deserialized = EntityHelper.DeserializeEntityXml<TbPromo>(stream.ReadToEnd());
			stream.Close();
		}
		
		// Clean up
		File.Delete(path);
		
		Console.WriteLine("mock correctly deserialized from a temporary file.");
	}

	/// <summary>
	/// Step 8 - Serializes mock entity collection.
	/// </summary>
	private void Step_08_SerializeCollection_Generated()
	{					   
		using ( TransactionManager tm = TbPromoTest.CreateTransaction() )
		{
			string path = Path.Combine(Path.GetTempPath(), "temp_TbPromoCollection.xml");
			
			mock = CreateMockInstance(tm);
			// This local list shadows the mockCollection field, so the field is left untouched.
			TList<TbPromo> mockCollection = new TList<TbPromo>();
			mockCollection.Add(mock);
			EntityHelper.SerializeXml<TbPromo>(mockCollection, path);
			Assert.IsTrue(File.Exists(path), "Serialized mock collection not found");
			
			Console.WriteLine("TList<TbPromo> correctly serialized to a temporary file.");
		} 
	}
	
	/// <summary>
	/// Step 9 - Deserializes mock entity collection.
	/// </summary>
	private void Step_09_DeserializeCollection_Generated()
	{					   
		string path = Path.Combine(Path.GetTempPath(), "temp_TbPromoCollection.xml");
		
		// This reads the file written by Step 8 and depends on the same name ordering. Renaming
		// either test so it sorts differently makes this assertion fail.
		Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");
		
		// Deserialize it
		XmlSerializer serializer = new XmlSerializer(typeof(TList<TbPromo>));
		using ( FileStream stream = new FileStream(path, FileMode.Open) )
		{
			TList<TbPromo> mockCollection = (TList<TbPromo>)serializer.Deserialize(stream);
			stream.Close();
		}
		
		// Clean up
		File.Delete(path);
		
		Console.WriteLine("TList<TbPromo> correctly deserialized from a temporary file.");
	}
	
	/// <summary>
	/// Step 10 - Tests an foreign key.
	/// </summary>
	private void Step_10_FK_Generated()
	{	  
		using ( TransactionManager tm = TbPromoTest.CreateTransaction() )
		{													 
			// Create the mock object.
			TbPromo mock = CreateMockInstance(tm);
			
			// First Insert
			bool success = DataRepository.TbPromoProvider.Insert(tm, mock);
			Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
		} 
	} 
		
	/// <summary>
	/// Step 11 - Tests an Dynamic Index.
	/// </summary>
	private void Step_11_IX_Generated()
	{	  
		using ( TransactionManager tm = TbPromoTest.CreateTransaction() )
		{													 
			// Create the mock object.
			TbPromo mock = CreateMockInstance(tm);
			
			// First Insert
			bool success = DataRepository.TbPromoProvider.Insert(tm, mock);
			Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
			
			// use the primary to retrieve it.
			TbPromo byKodePromo = DataRepository.TbPromoProvider.GetByKodePromo(tm, mock.KodePromo);
		} 
	} 
	
	/// <summary>
	/// Step 20 - Tests the entity copy and clone helpers.
	/// </summary>
	private void Step_20_TestEntityHelper_Generated()
	{	  
		using ( TransactionManager tm = TbPromoTest.CreateTransaction() )
		{
			// Create the mock object.
			mock = CreateMockInstance(tm);
			// The Copy result is immediately replaced by the Clone. Only Clone is compared with
			// ValueEquals.
			TbPromo target = mock.Copy();
			target = (TbPromo)mock.Clone();
			// ValueEquals compares field values, not references, so a distinct clone passes.
			Assert.IsTrue(TbPromo.ValueEquals(target, mock), "Clone is not working");
		}
	}
	
	#endregion Generated Unit Tests
	
	#region Generated Methods

	public static TbPromo CreateMockInstance_Generated(TransactionManager tm)
	{						 
		TbPromo instance = new TbPromo();
		
		// KodePromo is the key used by GetByKodePromo. Every call to this method returns the same
		// key, so inserts from different steps rely on their transactions to avoid clashing.
		instance.KodePromo = "HWOSBORNZDZFDZUAZXIQATBLb4";
		instance.Kodebarang = "HWOSBORNZDZFDZUAZXIQATBL";

		// All four numeric fields share the value 151. A mix-up between them would go unnoticed in
		// the output.
		instance.JumlahMin = 151;
		instance.DiskonPersen = 151;
		instance.DiskonRp = 151;
		instance.HargaSatuan = 151;
		// Mulai and Sampai are set to the same instant, so the promotion period has zero length.
		instance.Mulai = new DateTime(2022, 4, 22, 17, 4, 8, 548);
		instance.Sampai = new DateTime(2022, 4, 22, 17, 4, 8, 548);
		instance.Keterangan = "IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY";
		TList<TbPromo> source = new TList<TbPromo>();
		source.Add(instance);
		source.Remove(instance);		
		return instance;
	}
		
	public static void UpdateMockInstance_Generated(TransactionManager tm, TbPromo mock)
	{						 
		// The key differs from the one CreateMockInstance sets, so the updated row does not share
		// its key with the created one.
		mock.KodePromo = "HWOSBORNZDZFDZUAZXIQATBL332";
		mock.Kodebarang = "HWOSBORNZDZFDZUAZXIQATBL2";

		mock.JumlahMin = 151;
		mock.DiskonPersen = 151;
		mock.DiskonRp = 151;
		mock.HargaSatuan = 151;
		// Both times are one millisecond later than in CreateMockInstance, so an update visibly
		// changes them.
		mock.Mulai = new DateTime(2022, 4, 22, 17, 4, 8, 549);
		mock.Sampai = new DateTime(2022, 4, 22, 17, 4, 8, 549);
		mock.Keterangan = "IFAAJKWBBJKTIZHQMKAHJXHENBCBCOHJAGUXQUTUDJEVTZAGY2";
	}
	
	#endregion
} // End Class
} // End namespace
