#region Using Directives
using System.Data;
using System.Xml.Serialization;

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
	[TestFixture]
	public partial class TbReturPembelianCabangTest
	{
		/// <summary>
		/// Runs once at the beginning of all the tests.
		/// </summary>
		[TestFixtureSetUp()]
		public  void Init()
		{
			// Only prints a banner naming the active data provider; no database state is prepared
			// here.
			Init_Generated();
		}

		/// <summary>
		/// Runs once at the end of all the tests.
		/// </summary>
		[TestFixtureTearDown()]
		public  void Dispose()
		{
			// Only writes a closing line; rows inserted by the steps are not removed here.
			CleanUp_Generated();
		}

		/// <summary>
		/// Call the insert method and insert a TbReturPembelianCabang object
		///</summary>
		[Test()]
		public  void Step_01_Insert()
		{
			// NUnit runs these tests in name order by default. Step_07 and Step_09 read the files
			// that Step_06 and Step_08 write, so renaming a step can break that order.
			Step_01_Insert_Generated();
		}

		/// <summary>
		/// SelectAll Test
		/// </summary>
		[Test()]
		public  void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// Test loading TbReturPembelianCabang with Deep Load property.
		/// </summary>
		[Test()]
		public  void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// Call the Update method and modify the mock TbReturPembelianCabang object
		/// </summary>
		[Test()]
		public  void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		/// Call the Delete method to delete the mock TbReturPembelianCabang object
		/// </summary>
		[Test()]
		public  void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		/// <summary>
		/// Serialize TbReturPembelianCabang entity.
		/// </summary>
		[Test()]
		public  void Step_06_SerializeEntity()
		{
			// Writes the file Step_07 expects; running Step_07 alone fails its file-exists
			// assertion.
			Step_06_SerializeEntity_Generated();
		}
		/// <summary>
		/// Deserialize TbReturPembelianCabang entity.
		/// </summary>
		[Test()]
		public  void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		/// <summary>
		/// Serialize a collection of TbReturPembelianCabang entity.
		/// </summary>
		[Test()]
		public  void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		
		/// <summary>
		/// Deserialize TbReturPembelianCabang collection.
		/// </summary>
		[Test()]
		public  void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		/// Insert TbReturPembelianCabang for FK Testing.
		/// </summary>
		[Test()]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		/// Test the GetByIdTrx functions.
		/// </summary>
		[Test()]
		public  void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		/// <summary>
		/// Change Primary Key and Test Entity Helper Methods
		/// </summary>
		[Test()]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		#region Helper Functions
		/// <summary>
		/// Create TbReturPembelianCabang object with test data
		/// </summary>
		public static TbReturPembelianCabang CreateMockInstance(AlneVan.Data.TransactionManager tm)
		{
			// Hand-written wrapper, so test data can be adjusted here without touching the
			// generated builder.
			TbReturPembelianCabang entity = CreateMockInstance_Generated(tm);
			return entity;
		}
		
		/// <summary>
		/// Update TbReturPembelianCabang object with new test data
		/// </summary>
		public static void UpdateMockInstance(AlneVan.Data.TransactionManager tm, TbReturPembelianCabang mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		}

		/// <summary>
		/// Create a new transaction to test with.
		/// </summary>
		/// <returns>The new transaction.</returns>
		static private AlneVan.Data.TransactionManager CreateTransaction()
		{
			// Stays null when the provider reports no transaction support; callers use it in a
			// using block, which accepts null and then skips disposal.
			AlneVan.Data.TransactionManager tm = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// Under ReadUncommitted, reads in the steps do not wait on locks held by other
				// open transactions.
				tm.BeginTransaction(IsolationLevel.ReadUncommitted);
			}
			return tm;
		}
		#endregion Helper Functions

	}
}
