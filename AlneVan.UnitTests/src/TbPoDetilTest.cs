namespace AlneVan.UnitTests
{
	using AlneVan.Data;	
	using AlneVan.Entities;
	
	using NUnit.Framework;

	/// <summary>
	///	This class is used to test each generated method for the data access 
	///	layer and business layer (if applicable).
	/// </summary>
	[TestFixture]
	public partial class TbPoDetilTest
	{
		#region Test Initialize
		
		/// <summary>
		///		This method is used to execute any bootstrap code such as configuration for the test process.
		/// </summary>
		[TestFixtureSetUp]		
		public void Init()
		{
			// Runs once before all tests in the fixture, not once per test.
			Init_Generated();
		}
		#endregion

		#region Test CleanUp
	
		/// <summary>
		///		This method is used for any cleanup processing after all test methods have completed.
		/// </summary>
		[TestFixtureTearDown]		
		public void Dispose()
		{
			// Runs once after the last test in the fixture has finished.
			CleanUp_Generated();
		}
		#endregion
		
		#region Test Methods

		/// <summary>
		///		A test method for Integration testing all generated methods for the Insert method.
		///		Step 1 of the tests
		/// </summary>
		[Test] 
		public void Step_01_Insert()
		{
			// The Step_NN name prefixes keep the steps in numeric order when the runner sorts
			// tests by name. Steps 7 and 9 depend on files written by steps 6 and 8.
			Step_01_Insert_Generated();
	
		}
		
		/// <summary>
		///		A test method for Integration testing all generated methods for the 
		///		Select All 'base' methods. This integration test is for demonstration purposes
		///		and should be altered to fit the solution being tested. 
		///		Step 2 of the tests
		/// </summary>
		[Test] 
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		
		/// <summary>
		///		A test method for Integration testing all generated methods for the 
		///		Deep Load, using DeepSessions and the Collections. 
		///		This integration test is for demonstration purposes
		///		and should be altered to fit the solution being tested. 
		///		Step 3 of the tests
		/// </summary>
		[Test] 
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		///		A test method for Integration testing all generated methods for the Update method
		///		This test will create a mock instance, insert it, modify the mock instance and then
		///		call the Update method. 
		///		Step 4 of the tests
		/// </summary>
		[Test] 
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		///		A test method for Integration testing all generated methods for the Delete. 
		///		Step 5 of the tests
		/// </summary>
		[Test] 
		public void Step_05_Delete()
		{	
			Step_05_Delete_Generated();
	
		}
		
		
		/// <summary>
		///		A test method for Integration testing all generated methods for 
		///		serializing an entity to a file.
		///		Step 6 of the tests
		/// </summary>
		[Test] 
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
	
		}
		
		/// <summary>
		///		A test method for Integration testing all generated methods for 
		///		deserializing an entity from a file
		///		Step 7 of the tests
		/// </summary>
		[Test] 
		public void Step_07_DeserializeEntity()
		{
			// Fails unless Step_06_SerializeEntity has already run in this session.
			Step_07_DeserializeEntity_Generated();
			
		}
		
		
		/// <summary>
		///		A test method for Integration testing all generated methods for 
		///		serializing an entity collection to a file
		///		Step 8 of the tests
		/// </summary>
		[Test] 
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
	
		}
		
		/// <summary>
		///		A test method for Integration testing all generated methods for 
		///		deserializing an entity collection from a file
		///		Step 9 of the tests
		/// </summary>
		[Test] 
		public void Step_09_DeserializeCollection()
		{
			// Fails unless Step_08_SerializeCollection has already run in this session.
			Step_09_DeserializeCollection_Generated();
			
		}


		/// <summary>
		///		A test method for Integration testing all generated methods for the Foreign Key references
		///		correctly.
		///		Step 10 of the tests
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		
		/// <summary>
		///		A test method for Integration testing all generated methods for the Indexes references
		///		correctly.
		///		Step 11 of the tests
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}


		/// <summary>
		///		A test method for Integration testing all generated methods for the EntityHelper class
		/// </summary>
		[Test] 
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		#endregion

		#region TestHelper methods
		
		/// <summary>
		///		This method is used to create a new mock entity for testing.
		/// </summary>
		/// <param name="tm">A Transaction Manager.</param>
		/// <remarks>Use for generation method: Test_Should_InsertNew_Entities</remarks>
		public static TbPoDetil CreateMockInstance(TransactionManager tm)
		{
			// Hand-written overrides of mock values belong here, after the generated defaults.
			// Keep the key consistent with UpdateMockInstance.
			TbPoDetil mock = CreateMockInstance_Generated(tm);
			return mock;
		}
		
		/// <summary>
		///		This method is used to update an existing mock entity.
		/// </summary>
		/// <param name="tm">The transaction manager.</param>
		/// <param name="mock">The entity to update.</param>
		/// <remarks>Use for generation method: Test_Should_Update_Entities</remarks>
		public static void UpdateMockInstance(TransactionManager tm, TbPoDetil mock)
		{
			// Changes to the update values go here. Step 4 applies them before inserting, so they
			// must still form a row the database accepts.
			UpdateMockInstance_Generated(tm, mock);
		}
		#endregion
	}
}
