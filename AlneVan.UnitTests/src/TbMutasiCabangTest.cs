#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration.Provider;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Xml.Serialization;

using NUnit.Framework;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;

#endregion

namespace AlneVan.UnitTests
{
	/// <summary>
	/// Provides unit tests for the TbMutasiCabang entity.
	/// </summary>
	[TestFixture]
	public class TbMutasiCabangTest {
		#region Unit Testing Setup and CleanUp

		private TbMutasiCabang mock;
		private TList<TbMutasiCabang> mockCollection;

		/// <summary>
		/// Executes once before the first test in this class runs.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		/// <summary>
		/// This is the last function called in this unit test class.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		#endregion Unit Testing Setup and CleanUp

		#region Unit Tests
		 #region Regular Step by Step Tests - Cannot Be Ignored

		/// <summary>
		/// Inserts a new record in the TbMutasiCabang table.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		/// <summary>
		/// Tests the EntityProviderBase.GetAll() method.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// Tests the EntityProviderBase.DeepLoad() method.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// Updates an existing record in the TbMutasiCabang table.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		/// Deletes an existing record in the TbMutasiCabang table.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
 #endregion Regular Step by Step Tests - Cannot Be Ignored

		 #region Serialize/Deserialize Tests - Can be ignored if class not Serializable

		/// <summary>
		/// Tests the Serialisation of an Entity in the TbMutasiCabang table.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// Tests the DeSerialisation of an Entity in the TbMutasiCabang table.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		/// Tests the Serialisation of an Collection in the TbMutasiCabang table.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// Tests the DeSerialisation of an Collection in the TbMutasiCabang table.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		 #endregion Serialize/Deserialize Tests - Can be ignored if class not Serializable

		 #region FK Tests - Can be ignored if no Foreign Keys for table are defined

		/// <summary>
		/// Inserts a new record in the TbMutasiCabang table.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

 #endregion FK Tests

		 #region Index Tests - Can be ignored if no indexes are defined

		/// <summary>
		/// Select a record in the TbMutasiCabang table by a Parent based on IX_tp_mutasi_cabang_barang.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		 #endregion Index Tests

		#endregion Unit Tests

		#region Misc

		
		
		/// <summary>
		/// A Test to ensure that the helpers are correctly working
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		#endregion

		#region Helper Methods

		/// <summary>
		/// Tests to ensure that the helpers are working correctly.
		/// </summary>
		/// <param name="tm">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TbMutasiCabang"/> instance.</returns>
		public static TbMutasiCabang CreateMockInstance(TransactionManager tm)
		{
			TbMutasiCabang entity = CreateMockInstance_Generated(tm);

			return entity;
		}

		/// <summary>
		/// Updates a <see cref="TbMutasiCabang"/> instance.
		/// </summary>
		/// <param name="tm">A <see cref="TransactionManager"/> object.</param>
		/// <param name="mock">A <see cref="TbMutasiCabang"/> instance.</param>
		public static void UpdateMockInstance(TransactionManager tm, TbMutasiCabang mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}

		/// <summary>
		/// Creates a <see cref="TransactionManager"/> instance.
		/// </summary>
		/// <returns>A <see cref="TransactionManager"/> instance.</returns>
		private static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}

		private static EntityProviderBaseCore<TbMutasiCabang, TbMutasiCabangKey>.DeepLoadingEventHandler deepLoadingHandler;

		#endregion
		#region Generated Unit Test Setup and CleanUp

		/// <summary>
		/// Generated from: GenerateMockInstance()
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbMutasiCabang Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		/// <summary>
		/// Generated from: GenerateMockInstance()
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion

		#region Generated Unit Test Methods
	 #region Regular Step by Step Tests - Cannot Be Ignored

		/// <summary>
		/// Generated from: GenerateStepInsert()
		/// Inserts a new record in the TbMutasiCabang table.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);

				Assert.IsTrue(DataRepository.TbMutasiCabangProvider.Insert(tm, this.mock), "Insert failed");
	
				Console.WriteLine(@"DataRepository.TbMutasiCabangProvider.Insert(mock):");
				Console.WriteLine(this.mock);
			}
		}

		/// <summary>
		/// Generated from: GenerateStepSelectAll()
		/// Tests the EntityProviderBase.GetAll() method.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				this.mockCollection = DataRepository.TbMutasiCabangProvider.Find(tm, null, string.Empty, 0, 10, out count);

				Assert.IsTrue(count >= 0 && this.mockCollection != null, "Query Failed to issue Find Command.");

				Console.WriteLine(@"DataRepository.TbMutasiCabangProvider.Find():");
				Console.WriteLine(this.mockCollection);

				count = -1;
				this.mockCollection = DataRepository.TbMutasiCabangProvider.GetPaged(tm, 0, 10, out count);

				Assert.IsTrue(count >= 0 && this.mockCollection != null, "Query Failed to issue GetPaged Command.");

				Console.WriteLine(@"#get paged count: " + count);
			}
		}
	
		/// <summary>
		/// Generated from: GenerateStepDeepLoad()
		/// Tests the EntityProviderBase.DeepLoad() method.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				this.mock = CreateMockInstance(tm);


				this.mockCollection = DataRepository.TbMutasiCabangProvider.GetPaged(tm, 0, 10, out count);
				DataRepository.TbMutasiCabangProvider.DeepLoading += new AlneVan.Data.Bases.EntityProviderBaseCore<AlneVan.Entities.TbMutasiCabang, AlneVan.Entities.TbMutasiCabangKey>.DeepLoadingEventHandler(delegate(Object sender, AlneVan.Data.Bases.DeepSessionEventArgs e)
								{
									if (e.DeepSession.Count > 3) e.Cancel = true;
								});
		

				if (this.mockCollection.Count > 0)
				{
					DataRepository.TbMutasiCabangProvider.DeepLoad(tm, this.mockCollection[0]);
					Console.WriteLine("TbMutasiCabang instance correctly deep loaded at 1 level.");
					this.mockCollection.Add(this.mock);
				}

			}
		}


		/// <summary>
		/// Generated from: GenerateStepUpdate()
		/// Updates an existing record in the TbMutasiCabang table.
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);

				Assert.IsTrue(DataRepository.TbMutasiCabangProvider.Insert(tm, this.mock), "Insert failed");

				UpdateMockInstance(tm, this.mock);
				Assert.IsTrue(DataRepository.TbMutasiCabangProvider.Update(tm, this.mock), "Update failed.");

				Console.WriteLine("DataRepository.TbMutasiCabangProvider.Update(mock):");
				Console.WriteLine(this.mock);
			}

		}

		/// <summary>
		/// Generated from: GenerateStepDelete()
		/// Deletes an existing record in the TbMutasiCabang table.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);

				DataRepository.TbMutasiCabangProvider.Insert(tm, this.mock);


				Assert.IsTrue(DataRepository.TbMutasiCabangProvider.Delete(tm, this.mock), "Delete failed.");

				Console.WriteLine("DataRepository.TbMutasiCabangProvider.Delete(mock):");
				Console.WriteLine(this.mock);

			}
		}
 #endregion Regular Step by Step Tests - Cannot Be Ignored

		 #region Serialize/Deserialize Tests - Can be ignored if class not Serializable

		/// <summary>
		/// Generated from: GenerateStepSerializeEntity()
		/// Tests the Serialisation of an Entity in the TbMutasiCabang table.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);

				// serialize
				string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), @"temp_TbMutasiCabang.xml");
				EntityHelper.SerializeXml(this.mock, path);
				Assert.IsTrue(File.Exists(path), "Serialized mock not found");

				Console.WriteLine(@"mock correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// Generated from: GenerateStepDeserializeEntity()
		/// Tests the DeSerialisation of an Entity in the TbMutasiCabang table.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), @"temp_TbMutasiCabang.xml");
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");

			// deserialize
			using (StreamReader sr = File.OpenText(path))
			{
				object o = EntityHelper.DeserializeEntityXml<TbMutasiCabang>(sr.ReadToEnd());
				sr.Close();
			}
			File.Delete(path);

			Console.WriteLine(@"mock correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// Generated from: GenerateStepSerializeCollection()
		/// Tests the Serialisation of an Collection in the TbMutasiCabang table.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				
				string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), @"temp_TbMutasiCabangCollection.xml");
				this.mock = CreateMockInstance(tm);

				TList<TbMutasiCabang> mockCollection = new TList<TbMutasiCabang>();

				mockCollection.Add(mock);


				// serialize
				EntityHelper.SerializeXml<TbMutasiCabang>(mockCollection, path);
				Assert.IsTrue(File.Exists(path), @"Serialized mock collection not found");

				Console.WriteLine("TList<TbMutasiCabang> correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// Generated from: GenerateStepDeserializeCollection()
		/// Tests the DeSerialisation of an Collection in the TbMutasiCabang table.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), @"temp_TbMutasiCabangCollection.xml");
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");

			// deserialize
			XmlSerializer xs = new XmlSerializer(typeof(TList<TbMutasiCabang>));
			using (FileStream fs = new FileStream(path, FileMode.Open))
			{
				TList<TbMutasiCabang> mockCollection = (TList<TbMutasiCabang> ) xs.Deserialize(fs);
				fs.Close();
			}
			File.Delete(path);

			Console.WriteLine("TList<TbMutasiCabang> correctly deserialized from a temporary file.");
		}
		 #endregion Serialize/Deserialize Tests - Can be ignored if class not Serializable

		 #region FK Tests - Can be ignored if no Foreign Keys for table are defined

		/// <summary>
		/// Generated from: GenerateStepFK()
		/// Inserts a new record in the TbMutasiCabang table.
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
		// Cabang - PK - cabang_code - TbBrgCabang

				TbMutasiCabang thisInstance = CreateMockInstance(tm);
				bool retVal = DataRepository.TbMutasiCabangProvider.Insert(tm, thisInstance);
				Assert.IsTrue(retVal, "Could Not Test FK, Insert Failed");

		}
		}
 #endregion FK Tests

		 #region Index Tests - Can be ignored if no indexes are defined

		/// <summary>
		/// Generated from: GenerateStepIX()
		/// Select a record in the TbMutasiCabang table by a Parent based on IX_tp_mutasi_cabang_barang.
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
		// IX_tp_mutasi_cabang_barang - IDX - barang_code - TbBrgCabang

				TbMutasiCabang thisInstance = CreateMockInstance(tm);
				bool retVal = DataRepository.TbMutasiCabangProvider.Insert(tm, thisInstance);
				Assert.IsTrue(retVal, "Could Not Test IX, Insert Failed");

		// Find Test Index Barang using this TbMutasiCabang instance.

				TbMutasiCabang tbMutasiCabangIX = DataRepository.TbMutasiCabangProvider.GetByKodeMutasi(tm, thisInstance.KodeMutasi);

		}
		}
 #endregion Index Tests
		
		/// <summary>
		/// Generated from: GenerateStep2()
		/// Tests to ensure that the helpers are working correctly.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);

				// copy test
				TbMutasiCabang copyEntity = mock.Copy();
				copyEntity = mock.Clone() as TbMutasiCabang;
				Assert.IsTrue(TbMutasiCabangBase.ValueEquals(copyEntity, mock), "Clone is not working");
			}
		}
		/// <summary>
		/// Generated from: CreateMockInstance()
		/// Tests to ensure that the helpers are working correctly.
		/// </summary>
		/// <param name="tm">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TbMutasiCabang"/> instance.</returns>
		public static TbMutasiCabang CreateMockInstance_Generated(TransactionManager tm)
		{
			TbMutasiCabang _mock = new TbMutasiCabang();
			_mock.KodeMutasi = @"HWOSBORNZDZFDZUAZXIQATBL88";
			_mock.Tanggal = new DateTime(2022, 4, 22, 17, 4, 4, 724);
			_mock.KodeBarang = @"HWOSBORNZDZFDZUAZXIQATBL";
			_mock.MutasiKeluar = 223;
			_mock.MutasiMasuk = 223;
			_mock.MutasiAkhir = 223;
			_mock.Hpp = 223;
			_mock.Keterangan = @"POYJMURFLGCVC[HCNKSAQKFCIJBASCFSGTRGMYWPXDKEMABVSYTXYWBEJWCDTRNJBJPJIBQPNEDNBBQIJGIUJIVKSNWQXTWGQBDDLSMRHEJUTODIGUUNJSZSPFRVFASUIXX[YNWRURNFZBREKOLDZ";
			_mock.Cabang = @"HWOSBORNZDZFDZUAZXIQATBL";
			TList<TbMutasiCabang> _mockCollection = new TList<TbMutasiCabang>();
			_mockCollection.Add(_mock);
			_mockCollection.Remove(_mock);

			return _mock;
		}

		/// <summary>
		/// Generated from: UpdateMockInstance()
		/// Updates a <see cref="TbMutasiCabang"/> instance.
		/// </summary>
		/// <param name="tm">A <see cref="TransactionManager"/> object.</param>
		/// <param name="mock">A <see cref="TbMutasiCabang"/> instance.</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbMutasiCabang mock)
		{
			mock.KodeMutasi = @"HWOSBORNZDZFDZUAZXIQATBLa32";
			mock.Tanggal = new DateTime(2022, 4, 22, 17, 4, 4, 725);
			mock.KodeBarang = @"HWOSBORNZDZFDZUAZXIQATBL2";
			mock.MutasiKeluar = 223;
			mock.MutasiMasuk = 223;
			mock.MutasiAkhir = 223;
			mock.Hpp = 223;
			mock.Keterangan = @"POYJMURFLGCVC[HCNKSAQKFCIJBASCFSGTRGMYWPXDKEMABVSYTXYWBEJWCDTRNJBJPJIBQPNEDNBBQIJGIUJIVKSNWQXTWGQBDDLSMRHEJUTODIGUUNJSZSPFRVFASUIXX[YNWRURNFZBREKOLDZ2";
			mock.Cabang = @"HWOSBORNZDZFDZUAZXIQATBL2";
		}
		#endregion
	}
}
