using NUnit.Framework;
using AlneVan.Entities;
using AlneVan.Data;

namespace AlneVan.UnitTests
{
	public partial class TbakSettingJurnalTest
	{
		/// <summary>
		/// Initialize the Test fixture
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		/// <summary>
		/// Cleanup the Test fixture
		/// </summary>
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

		/// <summary>
		/// Empty body, so NUnit reports this test as passed without checking anything.
		/// </summary>
		[Test]
		public void Step_30_TestFindByQuery()
		{
		}

		/// <summary>
		/// This method allows for modification of the mocked instance
		/// </summary>
		/// <param name="tm">A <see cref="TransactionManager"/> object.</param>
		public static TbakSettingJurnal CreateMockInstance(TransactionManager tm)
		{
			// Generated defaults come first and SetSpecialTestData runs after them, so
			// hand-written values override the generated ones.
			TbakSettingJurnal newInstance = CreateMockInstance_Generated(tm);
			SetSpecialTestData(newInstance); // this method is the only one requiring modifications
			return newInstance;
		}
		
		/// <summary>
		/// This method allows for modification of the mocked instance
		/// </summary>
		/// <param name="tm">A <see cref="TransactionManager"/> object.</param>
		/// <param name="mock">A <see cref="TbakSettingJurnal"/> object.</param>
		public static void UpdateMockInstance(TransactionManager tm, TbakSettingJurnal mock)
		{
			// SetSpecialTestData runs again after the update so hand-written values survive the
			// generated changes.
			UpdateMockInstance_Generated(tm, mock);
			SetSpecialTestData(mock); // required to modify
		}
		
		/// <summary>
		/// This method allows for modification of the mocked instance
		/// </summary>
		private static void SetSpecialTestData(TbakSettingJurnal mock)
		{
			// Add any additional testing
		}
   }
}
