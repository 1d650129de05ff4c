#region Using Directives

using System.Xml.Serialization;
using System.Data;
using NUnit.Framework;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
#endregion

namespace AlneVan.UnitTests
{
	///<summary>
	/// A test fixture for the TbReturPembelianDetil entity.
	///</summary>
	[TestFixture]
	public partial class TbReturPembelianDetilTest
	{
		/// <summary>
		/// Shared across test steps: the insert, deep-load, update, delete and serialize steps
		/// overwrite it, so no step can rely on the value left by another.
		/// </summary>
		private TbReturPembelianDetil mock;
		private TList<TbReturPembelianDetil> mockCollection;
		
		///<summary>
		/// Setup routine for full table test.
		///</summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// Fixture-wide setup runs once before any step, not once per test.
			Init_Generated();
		}
		
		///<summary>
		/// Cleanup routine for full table test.
		///</summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		
		///<summary>
		/// Utility Method for getting a transaction.
		///</summary>
		/// <returns>Hierarchical transaction.</returns>
		private static TransactionManager CreateTransaction()
		{
			// Stays null when the provider has no transaction support; the using blocks in the
			// steps then dispose nothing and every write goes straight to the database.
			TransactionManager tx = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tx = DataRepository.Provider.CreateTransaction();
				// ReadUncommitted lets reads inside the test see rows this same transaction has
				// not committed.
				tx.BeginTransaction(IsolationLevel.ReadUncommitted);	
			}
			// Callers must accept a null result, since the using statement skips Dispose on null.
			return tx;
		}
		
		///<summary>
		/// Entry point for the insert step of testing the TbReturPembelianDetil.
		///</summary>
		[Test()]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		
		///<summary>
		/// Entry point for the select all step of testing the TbReturPembelianDetil.
		///</summary>
		[Test()]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		///<summary>
		/// Entry point for the deep load step of the test.
		///</summary>
		[Test()]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		///<summary>
		/// Entry point for the update step of the test.
		///</summary>
		[Test()]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		///<summary>
		/// Entry point for the delete step of testing the TbReturPembelianDetil.
		///</summary>
		[Test()]
		public void Step_05_Delete()
		{
			// Delete inserts its own record first, so it does not depend on the insert step having
			// run.
			Step_05_Delete_Generated();
		}

		///<summary>
		/// Entry point to Test Serialization.
		///</summary>
		[Test()]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		///<summary>
		/// Entry point to Test DeSerialization.
		///</summary>
		[Test()]
		public void Step_07_DeserializeEntity()
		{
			// Reads the file written by the entity serialize step; run alone, the file-exists
			// assertion fails.
			Step_07_DeserializeEntity_Generated();
		}

		///<summary>
		/// Entry point to Test Serialization.
		///</summary>
		[Test()]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		
		///<summary>
		/// Entry point to Test DeSerialization.
		///</summary>
		[Test()]
		public void Step_09_DeserializeCollection()
		{
			// Needs the collection file from the collection serialize step to exist in the temp
			// folder.
			Step_09_DeserializeCollection_Generated();
		}

		///<summary>
		/// Entry point to Test the FKs for the TbReturPembelianDetil.
		///</summary>
		[Test()]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		
		///<summary>
		/// Entry point to Test the IXs for the TbReturPembelianDetil.
		///</summary>
		[Test()]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}	
		
		///<summary>
		/// Entry point to Test the EntityHelper class.
		///</summary>
		[Test()]
		public void Step_20_TestEntityHelper()
		{
			// Only the Clone result is compared by value; the Copy result is created but not
			// checked.
			Step_20_TestEntityHelper_Generated();
		}
		
		///<summary>
		/// Creates a new instance of the <see cref="TbReturPembelianDetil"/> class.
		///</summary>
		/// <returns>A new instance of the <see cref="TbReturPembelianDetil"/> class.</returns>
		/// <param name="tm">Hierarchical transaction.</param>
		public static TbReturPembelianDetil CreateMockInstance(TransactionManager tm)
		{
			TbReturPembelianDetil mockInstance = CreateMockInstance_Generated(tm);
			return mockInstance;
		}
		
		///<summary>
		/// Updates the specified test instance of type <see cref="TbReturPembelianDetil"/>.
		/// All primary key values will be left untouched.
		///</summary>
		/// <param name="tm">Hierarchical transaction.</param>
		/// <param name="mock">An instance of <see cref="TbReturPembelianDetil"/> is expected already saved in the database. This is required because the primary key value is needed to find the record to update.</param>
		public static void UpdateMockInstance(TransactionManager tm, TbReturPembelianDetil mock)
		{
			// The generated update also changes IdDetil, so the key is not kept as the summary
			// above says.
			UpdateMockInstance_Generated(tm, mock);
		}
	} // End Partial Class	
} // End Namespace
