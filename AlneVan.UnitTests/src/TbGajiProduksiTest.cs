#region Using Directives

using System;
using System.IO;
using System.Xml.Serialization;
using System.Data;
using System.Collections.Generic;
using System.Configuration.Provider;

using NUnit.Framework;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

#endregion

namespace AlneVan.UnitTests
{
	[TestFixture]
	public class TbGajiProduksiTest
	{
		private TbGajiProduksi mock;
		private TList<TbGajiProduksi> mockCollection;

		#region Setup/Teardown

        /// <summary>
        /// Reserved for Code Generation - Do Not Edit This Code
        /// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new String('-', 75));			
			Console.WriteLine("-- Testing the TbGajiProduksi Entity with the {0} --", DataRepository.Provider.Name);			
			Console.WriteLine(new String('-', 75));			
		}
		
        /// <summary>
        /// Reserved for Code Generation - Do Not Edit
        /// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		/// <summary>
		/// Reserved for Code Generation - Do Not Edit
		/// </summary>
		private static AlneVan.Data.TransactionManager CreateTransaction()
		{
			AlneVan.Data.TransactionManager transaction = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				transaction = DataRepository.Provider.CreateTransaction();
                transaction.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
			}
			return transaction;
		}
		
		#endregion Setup/Teardown

        #region Insert and Update Methods
		
		/// <summary>
		/// Reserved for Code Generation - Do Not Edit
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			using (AlneVan.Data.TransactionManager transaction = CreateTransaction())
			{
	            mock = CreateMockInstance(transaction);
				Assert.IsTrue(DataRepository.TbGajiProduksiProvider.Insert(transaction, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbGajiProduksiProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		
		#endregion Insert and Update Methods
        
        #region Static Find Methods
        /// <summary>
        /// Reserved for Code Generation - Do Not Edit
        /// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (AlneVan.Data.TransactionManager transaction = CreateTransaction())
			{
				int count = -1;
				
				// test with Transaction
				mockCollection = DataRepository.TbGajiProduksiProvider.Find(transaction, null, "",
                        0, 10, out count);
				
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
	
				Console.WriteLine("DataRepository.TbGajiProduksiProvider.Find():");
				Console.WriteLine(mockCollection);
				
				count = -1;
				mockCollection = DataRepository.TbGajiProduksiProvider.GetPaged(transaction, 0, 10, out count);
				
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				
				Console.WriteLine("#get paged count: " + count);
			}
		}

        /// <summary>
        /// Reserved for Code Generation - Do Not Edit
        /// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (AlneVan.Data.TransactionManager transaction = CreateTransaction())
			{
			    int total = -1;
			
				mock = CreateMockInstance(transaction);
				mockCollection = DataRepository.TbGajiProduksiProvider.GetPaged(transaction, 0, 10, out total);
				
				DataRepository.TbGajiProduksiProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{
					if (e.DeepSession.Count > 3)
						e.Cancel = true;
				};	

				if (mockCollection.Count > 0)
				{
					DataRepository.TbGajiProduksiProvider.DeepLoad(transaction, mockCollection[0]);
					Console.WriteLine("TbGajiProduksi instance correctly deep loaded at 1 level.");

					mockCollection.Add(mock);
				}
			}
		}
        
		#endregion Static Find Methods

		#region Update Methods

        /// <summary>
        /// Reserved for Code Generation - Do Not Edit
        /// </summary>
        private void Step_04_Update_Generated()
        {
			using (AlneVan.Data.TransactionManager transaction = CreateTransaction())
			{
				mock = CreateMockInstance(transaction);
				Assert.IsTrue(DataRepository.TbGajiProduksiProvider.Insert(transaction, mock), "Insert failed");
				UpdateMockInstance(transaction, mock);
				Assert.IsTrue(DataRepository.TbGajiProduksiProvider.Update(transaction, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbGajiProduksiProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
        #endregion Update Methods

        #region Delete Methods
        
        /// <summary>
        /// Reserved for Code Generation - Do Not Edit
        /// </summary>
		private void Step_05_Delete_Generated()
		{
			using (AlneVan.Data.TransactionManager transaction = CreateTransaction())
			{
				mock = CreateMockInstance(transaction);
				DataRepository.TbGajiProduksiProvider.Insert(transaction, mock);
				Assert.IsTrue(DataRepository.TbGajiProduksiProvider.Delete(transaction, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbGajiProduksiProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion Delete Methods
		
		#region Serialize Tests
        
		/// <summary>
		/// Reserved for Code Generation - Do Not Edit
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (AlneVan.Data.TransactionManager transaction = CreateTransaction())
			{
				mock = CreateMockInstance(transaction);
	
				string serializedPropertiesFile = Path.Combine(Path.GetTempPath(), "temp_TbGajiProduksi.xml");
				
				EntityHelper.SerializeXml(mock, serializedPropertiesFile);
				
				Assert.IsTrue(File.Exists(serializedPropertiesFile), "Serialized mock not found");
				
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Reserved for Code Generation - Do Not Edit
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			string serializedPropertiesFile = Path.Combine(Path.GetTempPath(), "temp_TbGajiProduksi.xml");
			
			Assert.IsTrue(File.Exists(serializedPropertiesFile), "Serialized mock file not found to deserialize");
			
			using (StreamReader reader = File.OpenText(serializedPropertiesFile))
			{
				TbGajiProduksi obj = EntityHelper.DeserializeEntityXml<TbGajiProduksi>(reader.ReadToEnd());
				
				reader.Close();
			}
			
			File.Delete(serializedPropertiesFile);
			
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}		
		
		/// <summary>
		/// Reserved for Code Generation - Do Not Edit
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (AlneVan.Data.TransactionManager transaction = CreateTransaction())
			{
				string serializedPropertiesFile = Path.Combine(Path.GetTempPath(), "temp_TbGajiProduksiCollection.xml");

				mock = CreateMockInstance(transaction);

				TList<TbGajiProduksi> tmp = new TList<TbGajiProduksi>();
				tmp.Add(mock);
				EntityHelper.SerializeXml<TbGajiProduksi>(tmp, serializedPropertiesFile);
				
				Assert.IsTrue(File.Exists(serializedPropertiesFile), "Serialized mock collection not found");
				
				Console.WriteLine("TList<TbGajiProduksi> correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// Reserved for Code Generation - Do Not Edit
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			string serializedPropertiesFile = Path.Combine(Path.GetTempPath(), "temp_TbGajiProduksiCollection.xml");
			
			Assert.IsTrue(File.Exists(serializedPropertiesFile), "Serialized mock file not found to deserialize");
	
			XmlSerializer xs = new XmlSerializer(typeof(TList<TbGajiProduksi>));
			
			using (FileStream reader = new FileStream(serializedPropertiesFile, FileMode.Open))
			{
				TList<TbGajiProduksi> obj = (TList<TbGajiProduksi>) xs.Deserialize(reader);
				
				reader.Close();
			}
			
			File.Delete(serializedPropertiesFile);
			
			Console.WriteLine("TList<TbGajiProduksi> correctly deserialized from a temporary file.");
		}
		#endregion Serialize Tests
   		
		/// <summary>
		/// Reserved for Code Generation - Do Not Edit
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (AlneVan.Data.TransactionManager transaction = CreateTransaction())
			{
				TbGajiProduksi mock = TbGajiProduksiTest.CreateMockInstance(transaction);
				bool inserted = DataRepository.TbGajiProduksiProvider.Insert(transaction, mock);
				Assert.IsTrue(inserted, "Could Not Test FK, Insert Failed");
			}
		}
		/// <summary>
		/// Reserved for Code Generation - Do Not Edit
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (AlneVan.Data.TransactionManager transaction = CreateTransaction())
			{
				TbGajiProduksi mock = TbGajiProduksiTest.CreateMockInstance(transaction);
				bool inserted = DataRepository.TbGajiProduksiProvider.Insert(transaction, mock);
				Assert.IsTrue(inserted, "Could Not Test IX, Insert Failed");
				TbGajiProduksi entity = DataRepository.TbGajiProduksiProvider.GetByIdGajiProduksi(transaction, mock.IdGajiProduksi);
			}
		}

		#region Entity Object Test Methods
		#region "CreateMockInstance Method"

		/// <summary>
		/// Reserved for Code Generation - Do Not Edit
		/// </summary>
		public static TbGajiProduksi CreateMockInstance_Generated(AlneVan.Data.TransactionManager tm)
		{
			TbGajiProduksi mock = new TbGajiProduksi();
			mock.IdGajiProduksi = "HWOSBORNZDZFDZUAZXIQATBL35"; 
			mock.TanggalProduksi = new DateTime(2022, 4, 22, 17, 4, 36, 518); 
			mock.Nip = @"HWOSBORNZDZFDZUAZXIQATBL"; 
			mock.Nama = @"KONJQGCPDPVGNZUGZXSZRANXZDOO[SNZBWNZJVAZIHMRYZNQKAACKPAKBQKNROPMBWFRNVYEWS"; 
			mock.Debit = 91; 
			mock.Kredit = 91; 
			mock.Keterangan = @"NFMBFYMRI[RHX[UM[XBJIHZJWHONVZZDEDYETXPJSECIH[OKHQVQTUBGHCEYKZWKBODUBRTDIRQDFRCWUEHFDJKLCSXRTR[UISHUXTJQXTICDXBQBIEGSRGSESSJ"; 
			
			TList<TbGajiProduksi> source = new TList<TbGajiProduksi>();
			source.Add(mock);
			source.Remove(mock);
			
			return mock;
		}
		
		#endregion "CreateMockInstance Method"

		#region "UpdateMockInstance Method"
        
		/// <summary>
		/// Reserved for Code Generation - Do Not Edit
		/// </summary>
		public static void UpdateMockInstance_Generated(AlneVan.Data.TransactionManager tm, TbGajiProduksi mock)
		{
			mock.IdGajiProduksi = "HWOSBORNZDZFDZUAZXIQATBL7f2"; 
			mock.TanggalProduksi = new DateTime(2022, 4, 22, 17, 4, 36, 519); 
			mock.Nip = @"HWOSBORNZDZFDZUAZXIQATBL2"; 
			mock.Nama = @"KONJQGCPDPVGNZUGZXSZRANXZDOO[SNZBWNZJVAZIHMRYZNQKAACKPAKBQKNROPMBWFRNVYEWS2"; 
			mock.Debit = 91; 
			mock.Kredit = 91; 
			mock.Keterangan = @"NFMBFYMRI[RHX[UM[XBJIHZJWHONVZZDEDYETXPJSECIH[OKHQVQTUBGHCEYKZWKBODUBRTDIRQDFRCWUEHFDJKLCSXRTR[UISHUXTJQXTICDXBQBIEGSRGSESSJ2"; 
		}
		
		#endregion "UpdateMockInstance Method"


		/// <summary>
		/// Reserved for Code Generation - Do Not Edit
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (AlneVan.Data.TransactionManager transaction = CreateTransaction())
			{
				mock = CreateMockInstance(transaction);
				TbGajiProduksi copy = mock.Copy();
				copy = mock.Clone() as TbGajiProduksi;
				
				Assert.IsTrue(TbGajiProduksiBase.ValueEquals(copy, mock), "Clone is not working");
			}
		}
		[Test]
		public void Step_30_TestFindByQuery()
		{
		}
		#endregion
		#region Nunit Setup/Teardown methods
		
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
		#endregion Nunit Setup/Teardown methods

		#region Step Methods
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
		#endregion Step Methods
		#region helper function for tests
		/// <summary>
		/// Helper method - Extend with caution (method might get regenerated. Any changes will be overriden)
		/// </summary>
		public static TbGajiProduksi CreateMockInstance(AlneVan.Data.TransactionManager tm)
		{
			TbGajiProduksi mock = CreateMockInstance_Generated(tm);
			SetSpecialTestData(mock);
			return mock;
		}
		
		/// <summary>
		/// Helper method - Extend with caution (method might get regenerated. Any changes will be overriden)
		/// </summary>
		public static void UpdateMockInstance(AlneVan.Data.TransactionManager tm, TbGajiProduksi mock)
		{
			UpdateMockInstance_Generated(tm, mock);
			SetSpecialTestData(mock);
		}
		
		/// <summary>
		/// Implement here any special setup
		/// </summary>
		private static void SetSpecialTestData(TbGajiProduksi mock)
		{
		}
		#endregion helper function for tests
	}
}
