/*
 * Holds the bodies of the data-access test steps for the TbReturPembelianDetil entity, each called
 * by the matching [Test] method of TbReturPembelianDetilTest. Most steps open a transaction
 * through CreateTransaction, build an entity with fixed values through CreateMockInstance, run one
 * provider call (insert, find, page, deep load, update, delete or lookup by IdDetil) and assert on
 * the result with NUnit. Steps share the mock and mockCollection fields. The serialization steps
 * pair up through fixed temp file names: steps 07 and 09 read and then delete the files written by
 * steps 06 and 08, so they fail their File.Exists assertion when run without them.
 */
#region Using Directives

using System;
using System.IO;
using System.Xml.Serialization;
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
	public partial class TbReturPembelianDetilTest
	{
		#region DeepLoad Events

		private static Data.Bases.EntityProviderBaseCore<TbReturPembelianDetil,TbReturPembelianDetilKey>.DeepLoadingEventHandler deepLoadingHandler;
		#endregion

        #region Init and Cleanup
		/// <summary>
		/// Runs once per fixture from Init and prints the name of the configured data provider
		/// between two lines of 75 dashes.
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbReturPembelianDetil Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
        }
        #endregion

        #region Entity Test Steps
		private void Step_01_Insert_Generated()
		{
			// CreateTransaction returns null when the provider does not support transactions; a
			// using block accepts a null resource, so the step then runs with a null tm.
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm); // get a mock instance with all data populated							
				Assert.IsTrue(DataRepository.TbReturPembelianDetilProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbReturPembelianDetilProvider.Insert(mock):");
				Console.WriteLine(mock);
			}// End Using
		}

		private void Step_02_SelectAll_Generated()
		{
            using (TransactionManager tm = CreateTransaction())
            {
			    int count = -1;
				// count starts at -1 so the assertion can tell whether Find wrote a non-negative
				// total through the out parameter; null and an empty string are passed as its
				// query arguments, with 0 and 10 as the paging arguments.
				mockCollection = DataRepository.TbReturPembelianDetilProvider.Find(tm, null, "", 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbReturPembelianDetilProvider.Find():");
				Console.WriteLine(mockCollection);
  		        // Reset to -1 so the value left by Find cannot satisfy the GetPaged assertion.
  		        count = -1;
                mockCollection = DataRepository.TbReturPembelianDetilProvider.GetPaged(tm, 0, 10, out count);
			    Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
 			    Console.WriteLine("#get paged count: " + count);
   		    }// End Using
  		}

		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction()  ) 
   			{   int count = -1;
				mock = CreateMockInstance(tm); // get a mock instance with all data populated							
                mockCollection = DataRepository.TbReturPembelianDetilProvider.GetPaged(tm, 0, 10, out count);
                // The handler cancels deep loading once the session holds more than 3 entries, so
                // a 4th nested load sets e.Cancel; a new anonymous handler is attached on every
                // run of this step and is never detached.
                DataRepository.TbReturPembelianDetilProvider.DeepLoading += 
					delegate(object sender, Data.Bases.DeepSessionEventArgs e)
					{   if (e.DeepSession.Count > 3) e.Cancel = true; }; // feel free to update this limit as you see fit
		  		// With an empty result page nothing is deep loaded and mock is not added, so the
		  		// step passes without calling DeepLoad.
		  		if (mockCollection.Count > 0)
                {
					DataRepository.TbReturPembelianDetilProvider.DeepLoad(tm, mockCollection[0]);
	   				Console.WriteLine("TbReturPembelianDetil instance correctly deep loaded at 1 level.");
		  			// mock was never inserted in this step; it is only appended to the in-memory
		  			// collection after the deep load.
		  			mockCollection.Add(mock);								
  				}// End
 			}// End Using
		}
		
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);				
				Assert.IsTrue(DataRepository.TbReturPembelianDetilProvider.Insert(tm, mock), "Insert failed"); //save the instance
				// Changes are applied after the first insert, so the update call rewrites the row
				// with values other than the ones it was just inserted with.
				UpdateMockInstance(tm, mock);
				Assert.IsTrue(DataRepository.TbReturPembelianDetilProvider.Update(tm, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbReturPembelianDetilProvider.Update(mock):");
				Console.WriteLine(mock);
			}// End Using
		}			

		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);				
				// The insert result is not asserted, so a failed insert shows up only as a failed
				// Delete.
				DataRepository.TbReturPembelianDetilProvider.Insert(tm, mock);//Insert a new instance to the database and then try to delete that instance.
				Assert.IsTrue(DataRepository.TbReturPembelianDetilProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbReturPembelianDetilProvider.Delete(mock):");
				Console.WriteLine(mock);
			}// End Using
		}
		
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// Step 07 reads this same path, so it finds the file only after this step has run
				// against the same temp directory.
				string file = Path.Combine(Path.GetTempPath(), "temp_TbReturPembelianDetil.xml");
				EntityHelper.SerializeXml(mock, file);
                Assert.IsTrue(File.Exists(file), "Serialized mock not found");
                Console.WriteLine("mock correctly serialized to a temporary file.");
			}// End Using
        }

		private void Step_07_DeserializeEntity_Generated()
		{
            // Needs the file left by Step 06; the deserialized object is not compared with mock,
            // so only that the XML loads is exercised, and the file is removed afterwards.
            string file = Path.Combine(Path.GetTempPath(), "temp_TbReturPembelianDetil.xml");
            Assert.IsTrue(File.Exists(file), "Serialized mock file not found to deserialize");
            using (StreamReader reader = File.OpenText(file))
            {
                object obj = EntityHelper.DeserializeEntityXml<TbReturPembelianDetil>(reader.ReadToEnd());
                reader.Close();
            }
            File.Delete(file);
            Console.WriteLine("mock correctly deserialized from a temporary file.");
        }
        
        private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
                string file = Path.Combine(Path.GetTempPath(), "temp_TbReturPembelianDetilCollection.xml");
				mock = CreateMockInstance(tm);
				TList<TbReturPembelianDetil> list = new TList<TbReturPembelianDetil>();
				list.Add(mock);
				EntityHelper.SerializeXml<TbReturPembelianDetil>(list, file);
                Assert.IsTrue(File.Exists(file), "Serialized mock collection not found");
                Console.WriteLine("TList<TbReturPembelianDetil> correctly serialized to a temporary file.");
			}// End Using
        }

		private void Step_09_DeserializeCollection_Generated()
		{
            string file = Path.Combine(Path.GetTempPath(), "temp_TbReturPembelianDetilCollection.xml");
            Assert.IsTrue(File.Exists(file), "Serialized mock file not found to deserialize");
            // Uses a plain XmlSerializer for TList<TbReturPembelianDetil> rather than
            // EntityHelper, so the file written by EntityHelper.SerializeXml in Step 08 must be
            // readable by the standard serializer for the cast below to succeed.
            XmlSerializer serialize = new XmlSerializer(typeof(TList<TbReturPembelianDetil>));
            using (FileStream fs = new FileStream(file, FileMode.Open))
            {
                TList<TbReturPembelianDetil> list = (TList<TbReturPembelianDetil>)serialize.Deserialize(fs);
                fs.Close();
            }
            File.Delete(file);
            Console.WriteLine("TList<TbReturPembelianDetil> correctly deserialized from a temporary file.");
        }

		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// This local mock hides the mock field, so the field keeps whatever an earlier
				// step left in it.
				TbReturPembelianDetil mock = CreateMockInstance(tm);													
				bool result = DataRepository.TbReturPembelianDetilProvider.Insert(tm, mock);
				Assert.IsTrue(result, "Could Not Test FK, Insert Failed");
			}// End Using			
		}	
		
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbReturPembelianDetil mock = CreateMockInstance(tm);							
				bool result = DataRepository.TbReturPembelianDetilProvider.Insert(tm, mock);
				Assert.IsTrue(result, "Could Not Test IX, Insert Failed");                
				// Looks the just-inserted row up again by its IdDetil inside the same transaction.
				TbReturPembelianDetil mockRet = DataRepository.TbReturPembelianDetilProvider.GetByIdDetil(tm, mock.IdDetil);
			}// End Using			
		}				
		
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm); // get a mock instance with all data populated							
				// Copy and Clone are both called, but only the Clone result is compared with
				// ValueEquals.
				TbReturPembelianDetil clone1 = mock.Copy();
				TbReturPembelianDetil clone2 = (TbReturPembelianDetil)mock.Clone();
				Assert.IsTrue(TbReturPembelianDetil.ValueEquals(clone2, mock), "Clone is not working");
			}// End Using						
		}
        #endregion

        #region CreateMockInstance
		/// <summary>
		/// Every call sets the same fixed values, three strings and 90 for each of the four numeric
		/// fields, so all steps work with identical IdTrx, IdDetil and KodeBarang values.
		/// </summary>
		public static TbReturPembelianDetil CreateMockInstance_Generated(TransactionManager tm)
		{
			TbReturPembelianDetil mock = new TbReturPembelianDetil();
			mock.IdTrx = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.IdDetil = "HWOSBORNZDZFDZUAZXIQATBL45";
			mock.KodeBarang = "HWOSBORNZDZFDZUAZXIQATBL";
			mock.HargaBeli = 90;
			mock.HargaRetur = 90;
			mock.Jumlah = 90;
			mock.Subtotal = 90;
  						
			TList<TbReturPembelianDetil> list = new TList<TbReturPembelianDetil>();
			list.Add(mock); // added so can be removed
			list.Remove(mock);
  			return mock;
		}
        #endregion

        #region UpdateMockInstance
        /// <summary>
        /// Only the three string fields change, each gaining a suffix: IdTrx ending in ATBL becomes
        /// ATBL2 and IdDetil ending in ATBL45 becomes ATBL772, while HargaBeli, HargaRetur, Jumlah
        /// and Subtotal stay at the 90 set on creation.
        /// </summary>
        public static void UpdateMockInstance_Generated(TransactionManager tm, TbReturPembelianDetil mock)
		{			
			mock.IdTrx = "HWOSBORNZDZFDZUAZXIQATBL2";
			// The new key differs from the create value, so Update finds the row by its original
			// key and moves it to this one.
			mock.IdDetil = "HWOSBORNZDZFDZUAZXIQATBL772";
			mock.KodeBarang = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.HargaBeli = 90;
			mock.HargaRetur = 90;
			mock.Jumlah = 90;
			mock.Subtotal = 90;
		}
        #endregion
	} // End Partial Class
} // End Namespace
