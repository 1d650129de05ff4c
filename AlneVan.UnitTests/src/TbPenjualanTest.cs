#region using directives
using System;
using System.Collections.Generic;
using System.Configuration.Provider;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using NUnit.Framework;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
#endregion

namespace AlneVan.UnitTests
{
/// <summary>
/// This class is test suit for the TbPenjualan class.
/// </summary>
///<remarks>
/// Generic persistent unit test designed to operate against the currently running DataProvider.
/// </remarks>
[TestFixture]
#region TbPenjualanTest Class
public class TbPenjualanTest {
	#region Init

	#region TbPenjualanMock
	/// <summary>
	/// Mock <see cref="TbPenjualan"/> instance used when testing against all tests.
	/// </summary>
	TbPenjualan mock = null;
	
	#endregion

	#region TbPenjualanMockCollection
	/// <summary>
	/// Mock <see cref="TbPenjualan"/> collection used when testing against all tests.
	/// </summary>
	TList<TbPenjualan> mockCollection = null;
	
	#endregion

	private static TransactionManager CreateTransaction()
	{
		// The manager stays null when the provider has no transaction support; the using blocks
		// accept null, but then every insert, update and delete in these tests is written to the
		// database for real.
		TransactionManager tran = null;
		if (DataRepository.Provider.IsTransactionSupported)
		{
			tran = DataRepository.Provider.CreateTransaction();
			// Nothing ever calls Commit, so disposing the manager at the end of each using block
			// rolls back every change the test made, leaving the database as it was.
			tran.BeginTransaction(IsolationLevel.ReadUncommitted);
		}
		return tran;
	}
	
	/// <summary>
	/// This method is called once before the tests of this class are run.
	/// </summary>
	[TestFixtureSetUp]
	public void Init()
	{
		Init_Generated();
	}
	
	/// <summary>
	/// This method is called when this test class is constructed. 
	/// This methods contains the code which is common to all unit tests executed in this test class.
	/// </summary>
	public static void Init_Generated()
	{
		// This banner and the closing message go to the console only and do not affect any test
		// result.
		Console.WriteLine(new String('-', 75));
		Console.WriteLine("-- Testing the TbPenjualan Entity with the " + DataRepository.Provider.Name + " --");
		Console.WriteLine(new String('-', 75));
	}

	#endregion Init

	#region CleanUp

	/// <summary>
	/// This is called when all other unit tests are completed within this test class. 
	/// </summary>
	[TestFixtureTearDown]
	public void Dispose()
	{
		CleanUp_Generated();
	}

	/// <summary>
	/// This is called when all other unit tests are completed within this test class. 
	/// </summary>
	public static void CleanUp_Generated()
	{
		Console.WriteLine( "All Tests Completed");
		Console.WriteLine();
	}
	#endregion
	#region step_01_InsertTest
	/// <summary>
	/// A test to insert a valid <see cref="TbPenjualan"/> item for the correct Insert procedures.
	/// </summary>
	[Test]
	public void Step_01_Insert()
	{
		Step_01_Insert_Generated();
	}
	
	/// <summary>
	/// A test to insert a valid <see cref="TbPenjualan"/> item for the correct Insert procedures.
	/// </summary>
	private void Step_01_Insert_Generated()
	{
		using ( TransactionManager transactionManager = CreateTransaction() )
		{
			// Create a new TbPenjualan instance.
			mock = CreateMockInstance(transactionManager);
			Assert.IsTrue( DataRepository.TbPenjualanProvider.Insert(transactionManager, mock) , "Insert failed" );
			Console.WriteLine( "DataRepository.TbPenjualanProvider.Insert(mock):" );
			Console.WriteLine(mock);
		}
	}
	#endregion
	
	#region step_02_SelectAllTest
	/// <summary>
	/// A test to select all valid <see cref="TbPenjualan"/> via the 'SelectAll' method.
	/// </summary>
	[Test]
	public void Step_02_SelectAll()
	{
		Step_02_SelectAll_Generated();
	}
	
	/// <summary>
	/// A test to select all valid <see cref="TbPenjualan"/> via the 'SelectAll' method.
	/// </summary>
	private void Step_02_SelectAll_Generated()
	{
		using ( TransactionManager transactionManager = CreateTransaction() )
		{
			int count = -1;
			// A null filter and empty order with start 0 and page length 10 ask for the first page
			// of at most 10 rows; count is preset to -1 so the assert can tell whether the
			// provider set it.
			mockCollection = DataRepository.TbPenjualanProvider.Find(transactionManager, null, "", 0, 10, out count);
			Assert.IsTrue( count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
			Console.WriteLine( "DataRepository.TbPenjualanProvider.Find():" );
			Console.WriteLine(mockCollection);

			count = -1;
			// Count is reset to -1 so this assert checks the value set by GetPaged and not the one
			// left over from Find.
			mockCollection = DataRepository.TbPenjualanProvider.GetPaged(transactionManager, 0, 10, out count);
			Assert.IsTrue( count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
            Console.WriteLine("#get paged count: " + count);
		}
	}
	#endregion
	#region step_03_DeepLoadTest
	/// <summary>
	/// A test to deep load a valid <see cref="TbPenjualan"/> via the 'DeepLoad' method.
	/// </summary>
	[Test]
	public void Step_03_DeepLoad()
	{
		Step_03_DeepLoad_Generated();
	}
	
	/// <summary>
	/// A test to deep load a valid <see cref="TbPenjualan"/> via the 'DeepLoad' method.
	/// </summary>
	private void Step_03_DeepLoad_Generated()
	{
		using ( TransactionManager transactionManager = CreateTransaction() )
		{
			int total = -1;
			// get a mock record
			mock = CreateMockInstance(transactionManager);
			// find record.
			mockCollection = DataRepository.TbPenjualanProvider.GetPaged(transactionManager, 0, 10, out total);

			// Handle Deep loading event.
			DataRepository.TbPenjualanProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e) 
			{ 
				// cancel once the deep session goes beyond three entries
				if (e.DeepSession.Count > 3) e.Cancel = true;
			};
			
			// deep load record.
			if (mockCollection.Count > 0)
			{
				DataRepository.TbPenjualanProvider.DeepLoad(transactionManager, mockCollection[0]);
				Console.WriteLine("TbPenjualan instance correctly deep loaded at 1 level.");
				// The mock is added to the shared collection without being inserted; it stays in
				// memory only.
				mockCollection.Add(mock);
			}
		}
	}
	#endregion

	#region step_04_UpdateTest
	/// <summary>
	/// A test to update a valid <see cref="TbPenjualan"/> via the 'Update' method.
	/// </summary>
	/// <remarks>
	/// Insertion Required.
	/// </remarks>
	[Test]
	public void Step_04_Update()
	{
		Step_04_Update_Generated();
	}
	
	/// <summary>
	/// A test to update a valid <see cref="TbPenjualan"/> via the 'Update' method.
	/// </summary>
	/// <remarks>
	/// Insertion Required.
	/// </remarks>
	private void Step_04_Update_Generated()
	{
		using ( TransactionManager transactionManager = CreateTransaction() )
		{
			mock = CreateMockInstance(transactionManager);
			
			// Update only has a row to change once the record exists, so the insert must come
			// first; UpdateMockInstance then changes the values that Update writes to it.
			Assert.IsTrue( DataRepository.TbPenjualanProvider.Insert(transactionManager, mock) , "Insert failed" );
			UpdateMockInstance(transactionManager, mock);
			Assert.IsTrue( DataRepository.TbPenjualanProvider.Update(transactionManager, mock) , "Update failed.");
			Console.WriteLine( "DataRepository.TbPenjualanProvider.Update(mock):" );
			Console.WriteLine(mock);
		}
	}
	#endregion
	
	#region step_05_DeleteTest
	/// <summary>
	/// A test to delete a valid <see cref="TbPenjualan"/> via the 'Delete' method.
	/// </summary>
	[Test]
	public void Step_05_Delete()
	{
		Step_05_Delete_Generated();
	}
	
	/// <summary>
	/// A test to delete a valid <see cref="TbPenjualan"/> via the 'Delete' method.
	/// </summary>
	private void Step_05_Delete_Generated()
	{
		using ( TransactionManager transactionManager = CreateTransaction() )
		{
			mock = CreateMockInstance(transactionManager);
			// The insert result is not asserted here; a failed insert shows up instead as a failed
			// delete below.
			DataRepository.TbPenjualanProvider.Insert(transactionManager, mock);
			Assert.IsTrue(DataRepository.TbPenjualanProvider.Delete(transactionManager, mock) , "Delete failed.");
			Console.WriteLine( "DataRepository.TbPenjualanProvider.Delete(mock):" );
			Console.WriteLine(mock);
		}
	}
	#endregion
	
	#region step_06_SerializeEntityTest
	/// <summary>
	/// A test to serialize a <see cref="TbPenjualan"/>.
	/// </summary>
	[Test]
	public void Step_06_SerializeEntity()
	{
		Step_06_SerializeEntity_Generated();
	}
	
	/// <summary>
	/// A test to serialize a <see cref="TbPenjualan"/>.
	/// </summary>
	private void Step_06_SerializeEntity_Generated()
	{
		using ( TransactionManager transactionManager = CreateTransaction() )
		{
			mock = CreateMockInstance(transactionManager);
			// The file name is fixed under the temp folder, so parallel runs on the same machine
			// share and overwrite one file.
			string s = Path.Combine(Path.GetTempPath(), "temp_TbPenjualan.xml");
			EntityHelper.SerializeXml(mock, s);
			Assert.IsTrue(File.Exists(s), "Serialized mock not found");
			Console.WriteLine("mock correctly serialized to a temporary file.");
		}
	}
	#endregion
	
	#region step_07_DeserializeEntity
	/// <summary>
	/// A test to deserialize a <see cref="TbPenjualan"/>.
	/// </summary>
	[Test]
	public void Step_07_DeserializeEntity()
	{
		Step_07_DeserializeEntity_Generated();
	}
	
	/// <summary>
	/// A test to deserialize a <see cref="TbPenjualan"/>.
	/// </summary>
	private void Step_07_DeserializeEntity_Generated()
	{
		// This step reads the file written by Step_06 and fails on the assert below if that step
		// has not run first; it then deletes the file, so running it twice in a row fails the
		// second time.
		string filePath = Path.Combine(Path.GetTempPath(), "temp_TbPenjualan.xml");
		
		Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");

		using (StreamReader xmlSr = File.OpenText(filePath))
		{
			TbPenjualan tbPenjualanObj = EntityHelper.DeserializeEntityXml<TbPenjualan>(xmlSr.ReadToEnd());
			xmlSr.Close();
		}
		
		// Remove file from file system.
		File.Delete(filePath);
		
		Console.WriteLine("mock correctly deserialized from a temporary file.");
	}
	#endregion
	
	#region step_08_SerializeCollectionTest
	/// <summary>
	/// A test to serialize a <see cref="TbPenjualan"/> collection.
	/// </summary>
	[Test]
	public void Step_08_SerializeCollection()
	{
		Step_08_SerializeCollection_Generated();
	}
	
	/// <summary>
	/// A test to serialize a <see cref="TbPenjualan"/> collection.
	/// </summary>
	private void Step_08_SerializeCollection_Generated()
	{
		using ( TransactionManager transactionManager = CreateTransaction() )
		{
			string s = Path.Combine(Path.GetTempPath(), "temp_TbPenjualanCollection.xml");
			mock = CreateMockInstance(transactionManager);
			TList<TbPenjualan> col = new TList<TbPenjualan>();
			col.Add(mock);
			EntityHelper.SerializeXml<TbPenjualan>(col, s);
			Assert.IsTrue(File.Exists(s), "Serialized mock collection not found");
			Console.WriteLine("TList<TbPenjualan> correctly serialized to a temporary file.");
		}
	}
	#endregion
	
	#region step_09_DeserializeCollectionTest
	/// <summary>
	/// A test to deserialize a <see cref="TbPenjualan"/> collection.
	/// </summary>
	[Test]
	public void Step_09_DeserializeCollection()
	{
		Step_09_DeserializeCollection_Generated();
	}
	
	/// <summary>
	/// A test to deserialize a <see cref="TbPenjualan"/> collection.
	/// </summary>
	private void Step_09_DeserializeCollection_Generated()
	{
		// This step needs the file from Step_08 and deletes it afterwards, so the two steps must
		// run in that order and only once per pair.
		string filePath = Path.Combine(Path.GetTempPath(), "temp_TbPenjualanCollection.xml");

		Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");
		
		XmlSerializer xmlSerializerContext = new XmlSerializer(typeof(TList<TbPenjualan>));
		
		using (FileStream fs = new FileStream(filePath, FileMode.Open))
		{
			// DtdProcessing.Prohibit with a null XmlResolver makes the reader throw on any DOCTYPE
			// and never fetch external entities, so only the plain serialized list is accepted
			// from the shared temp folder.
			XmlReaderSettings readerSettings = new XmlReaderSettings();
			readerSettings.DtdProcessing = DtdProcessing.Prohibit;
			readerSettings.XmlResolver = null;
			using (XmlReader reader = XmlReader.Create(fs, readerSettings))
			{
				TList<TbPenjualan> tbPenjualanObj = (TList<TbPenjualan>)xmlSerializerContext.Deserialize(reader);
			}
			fs.Close();
		}
			
		// Remove file from file system.
		File.Delete(filePath);
		
		Console.WriteLine("TList<TbPenjualan> correctly deserialized from a temporary file.");
	}
	#endregion	
	#region step_10_FKTest
	/// <summary>
	/// A test to find the related <see cref="TbPenjualan"/> instances via the 'FK' methods.
	/// </summary>
	/// <remarks>
	/// Dependent on the correct functionality of <see cref="DataRepository.TbPenjualanProvider"/>'s Insert methods.
	/// </remarks>
	[Test]
	public void Step_10_FK()
	{
		Step_10_FK_Generated();
	}
	
	/// <summary>
	/// A test to find the related <see cref="TbPenjualan"/> instances via the 'FK' methods.
	/// </summary>
	/// <remarks>
	/// Dependent on the correct functionality of <see cref="DataRepository.TbPenjualanProvider"/>'s Insert methods.
	/// </remarks>
	private void Step_10_FK_Generated()
	{
		using ( TransactionManager transactionManager = CreateTransaction() )
		{
			// This local mock hides the field, so the shared field keeps the value set by the last
			// step that assigned it.
			TbPenjualan mock = CreateMockInstance(transactionManager);
			bool success = DataRepository.TbPenjualanProvider.Insert(transactionManager, mock);
			Assert.IsTrue( success , "Could Not Test FK, Insert Failed");
		}
	}
	#endregion
	#region step_11_IXTest
	/// <summary>
	/// A test to find the related <see cref="TbPenjualan"/> instances via the 'IX' methods.
	/// </summary>
	/// <remarks>
	/// Dependent on the correct functionality of <see cref="DataRepository.TbPenjualanProvider"/>'s Insert methods.
	/// </remarks>
	[Test]
	public void Step_11_IX()
	{
		Step_11_IX_Generated();
	}
	
	/// <summary>
	/// A test to find the related <see cref="TbPenjualan"/> instances via the 'IX' methods.
	/// </summary>
	/// <remarks>
	/// Dependent on the correct functionality of <see cref="DataRepository.TbPenjualanProvider"/>'s Insert methods.
	/// </remarks>
	private void Step_11_IX_Generated()
	{
		using ( TransactionManager transactionManager = CreateTransaction() )
		{
				TbPenjualan mock = CreateMockInstance(transactionManager);
			bool success = DataRepository.TbPenjualanProvider.Insert(transactionManager, mock);
			Assert.IsTrue( success , "Could Not Test IX, Insert Failed");
			// Looking the record up by IdTrx inside the same transaction lets the uncommitted
			// insert above be found before the rollback.
			TbPenjualan tbPenjualan = DataRepository.TbPenjualanProvider.GetByIdTrx(transactionManager, mock.IdTrx);
		}
	}
	#endregion
	
	
	#region step_20_TestEntityHelperTest
	/// <summary>
	/// A test to test the <see cref="EntityHelper"/> 'Copy' and 'Clone' method.
	/// </summary>
	[Test]
	public void Step_20_TestEntityHelper()
	{
		Step_20_TestEntityHelper_Generated();
	}
	
	/// <summary>
	/// A test to test the <see cref="EntityHelper"/> 'Copy' and 'Clone' method.
	/// </summary>
	private void Step_20_TestEntityHelper_Generated()
	{
		using ( TransactionManager transactionManager = CreateTransaction() )
		{
			mock = CreateMockInstance(transactionManager);
			// The Copy result is replaced at once by Clone, so only Clone is compared with the
			// original.
			TbPenjualan copyOfmock = mock.Copy();
			copyOfmock = (TbPenjualan)mock.Clone();
			Assert.IsTrue( TbPenjualan.ValueEquals(copyOfmock, mock) ,"Clone is not working");
		}
	}
	#endregion

	/// <summary>
	/// Creates a new <see cref="TbPenjualan"/> instance for testing.
	/// </summary>
	public static TbPenjualan CreateMockInstance_Generated(TransactionManager tm)
	{
		// Create a new TbPenjualan instance.
		TbPenjualan mockR = new TbPenjualan();
		// IdTrx is used as the key in Step_11, so each insert within one transaction needs a value
		// that differs from every other row.
		mockR.IdTrx = "HWOSBORNZDZFDZUAZXIQATBL16";
		mockR.Penjualan = "HWOSBORNZDZFDZUAZXIQATBL";
		// The two dates carry milliseconds, so a column that stores less precision may not read
		// back equal to the value set here.
		mockR.Tgltrx = new DateTime(2022, 4, 22, 17, 4, 2, 721);
		mockR.IdCustomer = "HWOSBORNZDZFDZUAZXIQATBL";
		mockR.Jenis = "HWOSBORNZDZFDZUAZXIQATBL";
		mockR.TanggalJatuhTempo = new DateTime(2022, 4, 22, 17, 4, 2, 721);
		mockR.OngkosKirim = 63;
		mockR.Grandtotal = 63;
		mockR.Username = "HWOSBORNZDZFDZUAZXIQATBL";
		mockR.Nip = "HWOSBORNZDZFDZUAZXIQATBL";
		mockR.Uangmuka = 63;
		mockR.Bayar = 63;
		mockR.Kembali = 63;
		mockR.Pengirim = "HWOSBORNZDZFDZUAZXIQATBL";
		mockR.AlamatKirim = "NFMBFYMRI[RHX[UM[XBJIHZJWHONVZZDEDYETXPJSECIH[OKHQVQTUBGHCEYKZWKBODUBRTDIRQDFRCWUEHFDJKLCSXRTR[UISHUXTJQXTICDXBQBIEGSRGSESSJ";

		// Adding and removing the record leaves the collection empty; the returned entity keeps
		// its values.
		TList<TbPenjualan> mockColl = new TList<TbPenjualan>();
		mockColl.Add(mockR);
		mockColl.Remove(mockR);

		return mockR;
	}

	/// <summary>
	/// Update the specified <see cref="TbPenjualan"/> instance tied to this unit test.
	/// </summary>
	public static void UpdateMockInstance_Generated(TransactionManager tm, TbPenjualan mock)
	{
		// The key is changed too, so when Step_04 updates after this call the row it inserted
		// takes these values, key included, in place of the ones from CreateMockInstance.
		mock.IdTrx = "HWOSBORNZDZFDZUAZXIQATBLf52";
		mock.Penjualan = "HWOSBORNZDZFDZUAZXIQATBL2";
		mock.Tgltrx = new DateTime(2022, 4, 22, 17, 4, 2, 722);
		mock.IdCustomer = "HWOSBORNZDZFDZUAZXIQATBL2";
		mock.Jenis = "HWOSBORNZDZFDZUAZXIQATBL2";
		mock.TanggalJatuhTempo = new DateTime(2022, 4, 22, 17, 4, 2, 722);
		mock.OngkosKirim = 63;
		mock.Grandtotal = 63;
		mock.Username = "HWOSBORNZDZFDZUAZXIQATBL2";
		mock.Nip = "HWOSBORNZDZFDZUAZXIQATBL2";
		mock.Uangmuka = 63;
		mock.Bayar = 63;
		mock.Kembali = 63;
		mock.Pengirim = "HWOSBORNZDZFDZUAZXIQATBL2";
		mock.AlamatKirim = "NFMBFYMRI[RHX[UM[XBJIHZJWHONVZZDEDYETXPJSECIH[OKHQVQTUBGHCEYKZWKBODUBRTDIRQDFRCWUEHFDJKLCSXRTR[UISHUXTJQXTICDXBQBIEGSRGSESSJ2";

	}
	
	/// <summary>
	/// Creates a new <see cref="TbPenjualan"/> instance for testing.
	/// </summary>
	public static TbPenjualan CreateMockInstance(TransactionManager tm)
	{
		// This wrapper returns what CreateMockInstance_Generated builds, unchanged; the tests call
		// it in place of the generated method.
		TbPenjualan ent = CreateMockInstance_Generated(tm);
		
		
		return ent;
	}
	
	/// <summary>
	/// Update the specified <see cref="TbPenjualan"/> instance tied to this unit test.
	/// </summary>
	public static void UpdateMockInstance(TransactionManager tm, TbPenjualan mock)
	{
		// This wrapper passes both arguments on unchanged; the tests call it in place of the
		// generated method.
		UpdateMockInstance_Generated(tm, mock);
	}
	}
#endregion
}
