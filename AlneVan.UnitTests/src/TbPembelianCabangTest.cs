namespace AlneVan.UnitTests
{
	#region Using Directives
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.IO;
	using System.Xml.Serialization;

	using AlneVan.Data;
	using AlneVan.Entities;

	using NUnit.Framework;
	#endregion

	[TestFixture]
	public class TbPembelianCabangTest
	{
		#region Variable Declarations
		/// <summary>
		/// Each step assigns a new instance here, so no step relies on the value left by an earlier
		/// one.
		/// </summary>
		private TbPembelianCabang mock;
		private TList<TbPembelianCabang> mockCollection;
		#endregion

		#region Generated Unit Test Setup and Teardown
		private static TransactionManager CreateTransaction()
		{
			// When the provider has no transaction support this returns null. Every using block
			// below then works without a transaction, and its inserts are not rolled back.
			TransactionManager tm = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets the queries in a test see rows the same transaction
				// inserted before committing. Disposing without a commit leaves the database as it
				// was.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}
		
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
						
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbPembelianCabang Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		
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
		
		#endregion Generated Unit Test Setup and Teardown
		
		#region Generated Tests
		
		#region Provider Tests
				/// <summary>
		/// An example of how to test the insert method
		/// </summary>	
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		/// <summary>
		/// An example of how to test GetAll and GetPaged
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}		
		/// <summary>
		/// An example of how to test the deep loading capabilities
		/// </summary>	
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();			
		} 
				
		/// <summary>
		/// An example of how to test the update method
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		/// <summary>
		/// An example of how to test the delete method
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		#endregion
		
		#region Serialization Tests
		/// <summary>
		/// An example of how to test serializing a TbPembelianCabang object to XML
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// An example of how to test De-serializing a TbPembelianCabang object from XML
		/// </summary>	
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
				
		/// <summary>
		/// An example of how to serialize a TList of TbPembelianCabang objects
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		
		/// <summary>
		/// An example of how to de-serialize a TList of TbPembelianCabang objects
		/// </summary>	
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		#endregion
		
		#region Fk_Tb_PembelianCabang_loader_Tests
		
		/// <summary>
		/// An example of how to test the FK method
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();			
		}

		#endregion
		
		#region Index Tests
		/// <summary>
		/// An example of how to test the IX method
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();			
		}
		
		#endregion
		
		#region EntityHelper Tests
		/// <summary>
		///	An example of how to test copying and cloning TbPembelianCabang objects
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		
		#endregion

		#endregion
		
		#region Generated Test Steps
		private void Step_01_Insert_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbPembelianCabangProvider.Insert(tm, mock), "Insert failed");
						
				Console.WriteLine("DataRepository.TbPembelianCabangProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
				
		private void Step_02_SelectAll_Generated()
		{
			#region Arrange
			using ( TransactionManager tm = CreateTransaction() )
			{
			int count = -1;
			#endregion
			
			#region Find
			count = -1;
			// A null where clause with an empty order-by and page 0 of size 10 returns at most ten
			// rows. The assert only requires count to be zero or more, so an empty table still
			// passes.
			mockCollection = DataRepository.TbPembelianCabangProvider.Find(tm, null, string.Empty, 0, 10, out count);
			
			Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
			Console.WriteLine("DataRepository.TbPembelianCabangProvider.Find():");
			Console.WriteLine(mockCollection);
			#endregion
			
			#region GetPaged
			count = -1;
			mockCollection = DataRepository.TbPembelianCabangProvider.GetPaged(tm, 0, 10, out count);
			
			Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
			Console.WriteLine("#get paged count: " + count);
			#endregion
			}
		}
		
		private void Step_03_DeepLoad_Generated()
		{
			#region Arrange
						using ( TransactionManager tm = CreateTransaction() )
			{
			int count = -1;
			
			mock = CreateMockInstance(tm);

			mockCollection = DataRepository.TbPembelianCabangProvider.GetPaged(tm, 0, 10, out count);			
			
			// simple and fast way to reduce deep stack
			DataRepository.TbPembelianCabangProvider.DeepLoading += new AlneVan.Data.Bases.EntityProviderBaseCore<TbPembelianCabang, TbPembelianCabangKey>.DeepLoadingEventHandler(delegate(object sender, AlneVan.Data.Bases.DeepSessionEventArgs e)
			{ if (e.DeepSession.Count > 3) e.Cancel = true; }
			);
			#endregion
			
			// If we have more than 0 records in the collection
			if ( mockCollection.Count > 0 )
			{
				DataRepository.TbPembelianCabangProvider.DeepLoad(tm, mockCollection[0]);
				Console.WriteLine("TbPembelianCabang instance correctly deep loaded at 1 level.");
				
				// Add the orignal mock instance collection, we have already tested selecting all
				mockCollection.Add(mock);
			}
			}				
		}
				
		private void Step_04_Update_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbPembelianCabangProvider.Insert(tm, mock), "Insert failed");
				// Changes IdTrx after the insert, so the row inserted here keeps the key that
				// CreateMockInstance gave. The update then moves it to the new key and values,
				// and the assert checks only that the call reports success.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbPembelianCabangProvider.Update(tm, mock), "Update failed.");
				
				Console.WriteLine("DataRepository.TbPembelianCabangProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		
		private void Step_05_Delete_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);
				// The insert result is not asserted. If the insert fails, the Delete assert below
				// reports the failure.
				DataRepository.TbPembelianCabangProvider.Insert(tm, mock);
				Assert.IsTrue(DataRepository.TbPembelianCabangProvider.Delete(tm, mock), "Delete failed.");
				
				Console.WriteLine("DataRepository.TbPembelianCabangProvider.Delete(mock):");
				Console.WriteLine(mock);				
			}
		}
		
		private void Step_06_SerializeEntity_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);
				
				// A fixed name in the shared temp folder means test runs happening at the same
				// time overwrite each other's file.
				string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbPembelianCabang.xml");
				EntityHelper.SerializeXml(mock, tempFile);
				Assert.IsTrue(File.Exists(tempFile), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		private void Step_07_DeserializeEntity_Generated()
		{
			string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbPembelianCabang.xml");
			// Reads the file that Step_06 writes to the temp folder, so this step fails when it
			// runs alone or before Step_06. It deletes the file afterwards, so a second run needs
			// Step_06 again first.
			Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize");
						
			using ( StreamReader sr = File.OpenText(tempFile) )
			{
				// Only checks that deserialization does not throw. The result is not compared with
				// the serialized mock.
				object mock = EntityHelper.DeserializeEntityXml<TbPembelianCabang>(sr.ReadToEnd());
				sr.Close();
			}
			// Remove the temporary file
			File.Delete(tempFile);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		private void Step_08_SerializeCollection_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbPembelianCabangCollection.xml");
				
				mock = CreateMockInstance(tm);
				TList<TbPembelianCabang> list = new TList<TbPembelianCabang>();
				list.Add(mock);
				
				// Serialize the collection object
				EntityHelper.SerializeXml<TbPembelianCabang>(list, tempFile);

				Assert.IsTrue(File.Exists(tempFile), "Serialized mock collection not found");								
				Console.WriteLine(String.Concat("TList<TbPembelianCabang> correctly serialized to a temporary file."));								
			}			
		}

		private void Step_09_DeserializeCollection_Generated()
		{
			string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbPembelianCabangCollection.xml");
			// Depends on the collection file that Step_08 writes. This step reads it with a plain
			// XmlSerializer rather than EntityHelper, so it also checks that the file EntityHelper
			// wrote can be read by the standard serializer.
			Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize");		
			
			// Deserialize the collection object
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbPembelianCabang>));				
			using (FileStream fileStream = new FileStream(tempFile, FileMode.Open))
			{
				TList<TbPembelianCabang> list = (TList<TbPembelianCabang>)serializer.Deserialize(fileStream);
				fileStream.Close();
			}				
			// Remove the temporary file
			File.Delete(tempFile);
			
			Console.WriteLine(String.Concat("TList<TbPembelianCabang> correctly deserialized from a temporary file."));		
		}						
		private void Step_10_FK_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				#region Insert required dummy data for testing
				// Create a new mock instance of TbPembelianCabang
				TbPembelianCabang mockParent = CreateMockInstance(tm); // Create a mock instance
				// Only the insert is checked. No related entity is loaded through a foreign key.
				bool insertTest = DataRepository.TbPembelianCabangProvider.Insert(tm, mockParent);
				Assert.IsTrue(insertTest, "Could Not Test FK, Insert Failed");
				#endregion
			}
			
		}

		private void Step_11_IX_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				#region Insert required dummy data for testing
				// Create a new mock instance of TbPembelianCabang
				TbPembelianCabang mockParent = CreateMockInstance(tm); // Create a mock instance
				bool insertTest = DataRepository.TbPembelianCabangProvider.Insert(tm, mockParent);
				Assert.IsTrue(insertTest, "Could Not Test IX, Insert Failed");
				#endregion

				
				#region By Index Columns				
                // The result is not asserted, so this only checks that the lookup by IdTrx runs
                // without throwing.
                TbPembelianCabang _tempTest = DataRepository.TbPembelianCabangProvider.GetByIdTrx(tm, mockParent.IdTrx); 

				#endregion Index columns
			}
		}

		private void Step_20_TestEntityHelper_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				#region Arrange
				mock = CreateMockInstance(tm);
				// This copy is overwritten at once by the clone, so only Clone is compared with
				// ValueEquals.
				TbPembelianCabang compareObject = mock.Copy();
				
				compareObject = (TbPembelianCabang)mock.Clone();				
				Assert.IsTrue(TbPembelianCabang.ValueEquals(compareObject, mock),"Clone is not working");
				#endregion
			}
		}
		#endregion

		#region Generated Mock Instances
		
		public static TbPembelianCabang CreateMockInstance_Generated(TransactionManager tm)
		{
			TbPembelianCabang mock = new TbPembelianCabang();
			
			// IdTrx carries a suffix that the other string fields do not. It is the value
			// GetByIdTrx looks up in Step_11.
			mock.IdTrx = "HWOSBORNZDZFDZUAZXIQATBL16";
			// The two dates differ by one millisecond. Tgltrx is 912 ms and TglJatuhTempo is 913
			// ms.
			mock.Tgltrx = new DateTime(2022, 4, 22, 17, 4, 7, 912);
			mock.IdSupplier = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Jenis = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.TglJatuhTempo = new DateTime(2022, 4, 22, 17, 4, 7, 913);
			mock.Diskon = 63m;
			mock.Grandtotal = 63m;
			mock.Username = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Nip = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.Cabang = "HWOSBORNZDZFDZUAZXIQATBL";
			
			// create a temporary collection and add the item to it
			TList<TbPembelianCabang> tempMockCollection = new TList<TbPembelianCabang>();
			tempMockCollection.Add(mock);
			tempMockCollection.Remove(mock);
			
			return mock;
		}
		
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbPembelianCabang mock)
		{
			mock.IdTrx = "HWOSBORNZDZFDZUAZXIQATBL4b2";
			mock.Tgltrx = new DateTime(2022, 4, 22, 17, 4, 7, 914);
			mock.IdSupplier = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Jenis = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.TglJatuhTempo = new DateTime(2022, 4, 22, 17, 4, 7, 914);
			mock.Diskon = 63m;
			mock.Grandtotal = 63m;
			mock.Username = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nip = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Cabang = "HWOSBORNZDZFDZUAZXIQATBL2";
		}
		
		#endregion

		#region CreateMockInstance Partial Methods
		
		/// <summary>
		/// Every test step builds its mock through this method. It currently returns the generated
		/// instance unchanged.
		/// </summary>
		public static TbPembelianCabang CreateMockInstance(TransactionManager tm)
		{			
			TbPembelianCabang newInstance = CreateMockInstance_Generated(tm);

			//return new instance
			return newInstance;
		}
		#endregion
				
		#region UpdateMockInstance Partial Methods
		
		/// <summary>
		/// Every test step applies its update values through this method, which forwards to the
		/// generated version.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbPembelianCabang mock)
		{
            UpdateMockInstance_Generated(tm, mock);
		}
		#endregion			
	}
}
