/*
 * An NUnit fixture that runs the TbStokCabang data provider and its entity helpers against
 * whatever DataRepository.Provider is set up. Each public [Test] method only forwards to a private
 * *_Generated step. Each database step opens its own transaction through CreateTransaction, builds
 * a fresh entity with CreateMockInstance, and calls the provider inside that transaction. Most
 * steps overwrite the shared mock and mockCollection fields. The serialization steps pair up
 * through fixed temp-file names: Step_07 reads the file that Step_06 writes, Step_09 reads the one
 * that Step_08 writes, and each reader deletes its file afterwards.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
using NUnit.Framework;

namespace AlneVan.UnitTests
{
	/// <summary>	
	/// This class is used to test the TbStokCabang Property.
	/// </summary>
	[TestFixture]
	public class TbStokCabangTest
	{
		#region test variables
		
		/// <summary>
		/// Holds the entity built by the most recent step that assigns it, so its value depends on
		/// which step ran last.
		/// </summary>
		private TbStokCabang mock = null;
		/// <summary>
		/// Holds the page returned by Find or GetPaged in Step_02 and Step_03, and Step_03 appends
		/// to it.
		/// </summary>
		private TList<TbStokCabang> mockCollection = null;
		private static EntityProviderBaseCore<TbStokCabang,TbStokCabangKey>.DeepLoadingEventHandler deepLoadingHandler;
		#endregion	
		
		/// <summary>
		/// Returns null when the provider reports no transaction support. Callers still wrap the
		/// result in using, which C# allows because a null resource is simply not disposed, and the
		/// provider calls then receive a null tm.
		/// </summary>
		private static TransactionManager CreateTransaction()
		{	
			TransactionManager tm = null;
			
			if (DataRepository.Provider.IsTransactionSupported)
			{	
				tm = DataRepository.Provider.CreateTransaction();
				// With ReadUncommitted isolation, reads inside this transaction can see rows that
				// other uncommitted transactions have written.
				tm.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			
			return tm;
		}
		
		
		/// <summary>
		/// Prints a 75-dash banner around a line that names the entity and the active provider's
		/// Name.
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the " + "TbStokCabang" + " Entity with the " + DataRepository.Provider.Name + " --");
			Console.WriteLine(new string('-', 75));
		}
		
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		#region Tests - Insert, SelectAll, DeepLoad, Update, Delete
		
		/// <summary>
		/// <para>This test method verifies if the Insert Method succeeds</para>
		/// </summary>		
		private void Step_01_Insert_Generated()
		{
			// The assertion requires Insert to return true, and the entity is printed only after
			// that passes.
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbStokCabangProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbStokCabangProvider.Insert(mock):");
				Console.WriteLine(mock.ToString());
			}
		}
		
		/// <summary>
		/// <para>This test method verifies if the SelectAll Method succeeds</para>
		/// </summary>		
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{			
				// count is an out argument, so the provider overwrites the -1. The assertion then
				// requires a non-negative count and a non-null collection, and the GetPaged call
				// below is checked the same way.
				int count = -1;
				mockCollection = DataRepository.TbStokCabangProvider.Find(tm, null, "", 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbStokCabangProvider.Find():");
				Console.WriteLine(mockCollection.ToString());
				
				count = -1;	
			
				// GetPaged replaces the collection that Find returned, and only its reported count
				// is printed.
				mockCollection = DataRepository.TbStokCabangProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");				
				Console.WriteLine("#get paged count: " + count.ToString());
			}
		}
		
		/// <summary>
		/// <para>This test method verifies if the Deep Loading Succeeds</para>
		/// </summary>	
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		
		/// <summary>
		/// <para>This test method verifies if the Deep Loading Succeeds</para>
		/// </summary>	
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				// This entity is not inserted; it is only appended to the collection after a
				// successful deep load.
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbStokCabangProvider.GetPaged(tm, 0, 10, out count);
			
				// The anonymous handler is added to the provider's DeepLoading event each time
				// this step runs.
				DataRepository.TbStokCabangProvider.DeepLoading += new EntityProviderBaseCore<TbStokCabang, TbStokCabangKey>.DeepLoadingEventHandler(
						delegate(object sender, DeepSessionEventArgs e)
						{
							// Cancels once the session already holds more than three entries: a
							// Count of 4 sets Cancel, while a Count of 3 lets loading go on.
							if (e.DeepSession.Count > 3)
								e.Cancel = true;
						}
					);
			
				// With an empty page, the deep load and the Add are both skipped and the step
				// asserts nothing.
				if (mockCollection.Count > 0)
				{
					DataRepository.TbStokCabangProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbStokCabang instance correctly deep loaded at 1 level.");
					
					mockCollection.Add(mock);
				}
			}
		}
		
		/// <summary>
		/// <para>This test method verifies if the Update Succeeds</para>
		/// </summary>
		private void Step_04_Update_Generated()
		{	
			using (TransactionManager tm = CreateTransaction())
			{	
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbStokCabangProvider.Insert(tm, mock), "Insert failed");
				// The updated keys are applied after the insert, so Update finds the row by its
				// original keys and moves it to the second pair of key values.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbStokCabangProvider.Update(tm, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbStokCabangProvider.Update(mock):");
				Console.WriteLine(mock.ToString());
			}
		}
		
		/// <summary>
		/// <para>This test method verifies if the Delete Succeeds</para>
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{	
				mock = CreateMockInstance(tm);
				// The Insert result is not asserted here; only Delete's return value decides this
				// step.
				DataRepository.TbStokCabangProvider.Insert(tm, mock);				
				Assert.IsTrue(DataRepository.TbStokCabangProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbStokCabangProvider.Delete(mock):");
				Console.WriteLine(mock.ToString());
			}
		}
		
		/// <summary>
		/// <para>This test method verifies if Serializing the entity works</para>
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The path is the system temp folder plus a fixed name, so each run overwrites the
				// previous file and Step_07 can find it by building the same path.
				string xmlFilename = Path.Combine(System.IO.Path.GetTempPath(), "temp_" + "TbStokCabang" + ".xml");
				EntityHelper.SerializeXml( mock, xmlFilename);
				Assert.IsTrue(File.Exists(xmlFilename), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// <para>This test method verifies if Deserializing the entity works</para>
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// The existence check fails this step unless Step_06 ran earlier and left its file in
			// place.
			string xmlFilename = Path.Combine(System.IO.Path.GetTempPath(), "temp_" + "TbStokCabang" + ".xml");
			Assert.IsTrue(File.Exists(xmlFilename), "Serialized mock file not found to deserialize");
			using (StreamReader reader = File.OpenText(xmlFilename))
			{
				object deserialized = EntityHelper.DeserializeEntityXml<TbStokCabang>(reader.ReadToEnd());
				reader.Close();
				
			}
			// The file is deleted only after the using block has closed the reader.
			File.Delete(xmlFilename);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		/// <para>This test method verifies if serializing the TList works</para>
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// This name differs from the single-entity file, so the entity file and the
				// collection file can exist side by side.
				string xmlCollectionFilename = Path.Combine(System.IO.Path.GetTempPath(), "temp_" + "TbStokCabangCollection" + ".xml");
				mock = CreateMockInstance(tm);
				TList<TbStokCabang> tmpList=new TList<TbStokCabang>();
				tmpList.Add(mock);
				// The entity is wrapped in a one-item TList so that the collection overload of
				// SerializeXml is the one called.
				EntityHelper.SerializeXml<TbStokCabang>( tmpList, xmlCollectionFilename);
				Assert.IsTrue(File.Exists(xmlCollectionFilename), "Serialized mock collection not found");
				Console.WriteLine("TList<" + "TbStokCabang" + "> correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// <para>This test method verifies if deserializing the TList works</para>
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			string xmlCollectionFilename = Path.Combine(System.IO.Path.GetTempPath(), "temp_" + "TbStokCabangCollection" + ".xml");
			Assert.IsTrue(File.Exists(xmlCollectionFilename), "Serialized mock file not found to deserialize");
			
			// The collection is read back with a plain XmlSerializer for TList<TbStokCabang>
			// rather than through EntityHelper. Deserialize therefore only succeeds if Step_08's
			// output has the layout this serializer expects.
			XmlSerializer xs = new XmlSerializer(typeof(TList<TbStokCabang>));
			using (System.IO.FileStream objStream = new System.IO.FileStream(xmlCollectionFilename, System.IO.FileMode.Open))
			{
				TList<TbStokCabang> entity = (TList<TbStokCabang>)xs.Deserialize(objStream);
				objStream.Close();
			}
			// The file is deleted only after the using block has released the stream.
			File.Delete(xmlCollectionFilename);
			Console.WriteLine("TList<" + "TbStokCabang" + "> correctly deserialized from a temporary file.");						
		}
		
		
		/// <summary>
		/// <para>This test method verifies if Find By FK Succeeds</para>
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// This local mock shadows the field, so the step leaves the shared field
				// untouched.
				TbStokCabang mock = CreateMockInstance(tm);
				
				bool success = DataRepository.TbStokCabangProvider.Insert(tm, mock);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");	
				
				
			}
		}
 
		
		/// <summary>
		/// <para>This test method verifies if Find By IX Succeeds</para>
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// This local mock also shadows the field.
				TbStokCabang mock = CreateMockInstance(tm);
				
				bool success = DataRepository.TbStokCabangProvider.Insert(tm, mock);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				
				
				// Looks up the row just inserted by its KodeBarang and Cabang pair; the result is
				// not asserted.
				TbStokCabang _obj = DataRepository.TbStokCabangProvider.GetByKodeBarangCabang(tm, mock.KodeBarang, mock.Cabang);
			}
		}		
		#endregion Tests - Insert, SelectAll, Update, Delete
				
		#region TestEntityHelper
		
		/// <summary>
		/// <para>This test method tests several of the EntityHelper methods</para>
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{	
				mock = CreateMockInstance(tm);
				// The Clone below replaces what Copy returned, so only the Clone result reaches
				// the ValueEquals assertion.
				TbStokCabang mock2 = mock.Copy();
			
				// check clone
				mock2 = (TbStokCabang) mock.Clone();			
				Assert.IsTrue(TbStokCabangBase.ValueEquals(mock2,mock), "Clone is not working");
			}
		}
		#endregion TestEntityHelper
		#region private static methods
		
		public static TbStokCabang CreateMockInstance_Generated(TransactionManager tm)
		{
			// Every call sets the same KodeBarang and Cabang strings, so every inserting step uses
			// one key pair. The tm argument is not read.
			TbStokCabang mock = new TbStokCabang();
			mock.KodeBarang = "HWOSBORNZDZFDZUAZXIQATBLa7"; // nvarchar
			mock.Stok = 164m; // numeric
			mock.Cabang = "HWOSBORNZDZFDZUAZXIQATBL97"; // nvarchar
			// The entity is added to a temporary TList and removed again before it is returned,
			// and the list is then dropped.
			TList<TbStokCabang> tmp = new TList<TbStokCabang>();
			tmp.Add(mock);
			tmp.Remove(mock);
			return mock;
		}

		public static void UpdateMockInstance_Generated(TransactionManager tm, TbStokCabang mock)
		{
			// These values are longer than the ones used at creation. They must still fit the
			// nvarchar columns, or the update in Step_04 fails.
			mock.KodeBarang = "HWOSBORNZDZFDZUAZXIQATBL072"; // nvarchar
			// Stok keeps its creation value of 164, so after an update only KodeBarang and Cabang
			// differ; tm is not read here either.
			mock.Stok = 164m; // numeric
			mock.Cabang = "HWOSBORNZDZFDZUAZXIQATBL822"; // nvarchar
		}
		
		#endregion private static methods		
		
		#region Test fixture entry points
		
		/// <summary>
		/// Runs once before the fixture's tests to print the banner. The [TestFixtureTearDown]
		/// Dispose below prints the closing lines once after them.
		/// </summary>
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
		
		/// <summary>
		/// Every step gets its entity through this wrapper, which only delegates to
		/// CreateMockInstance_Generated.
		/// </summary>
		public static TbStokCabang CreateMockInstance(TransactionManager tm)
		{
			TbStokCabang mock = CreateMockInstance_Generated(tm);
			return mock;
		}
		
		/// <summary>
		/// Delegates to UpdateMockInstance_Generated, which changes the entity in place and returns
		/// nothing.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbStokCabang mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}
		
		#endregion Test fixture entry points
	}
}
