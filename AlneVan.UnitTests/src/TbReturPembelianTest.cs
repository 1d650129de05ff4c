#region Using Directives

using System;
using System.IO;
using System.Xml.Serialization;
using System.Data;

using NUnit.Framework;

using AlneVan.Data;
using AlneVan.Entities;
using AlneVan.Data.Bases;

#endregion

namespace AlneVan.UnitTests
{
    /// <summary>
    /// Test Class for TbReturPembelian
    /// </summary>
    [TestFixture]    
    public class TbReturPembelianTest
    {
        private TbReturPembelian mock;
        private TList<TbReturPembelian> mockCollection;
        
        #region Constructors/Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TbReturPembelianTest"/> class.
        /// </summary>
        public TbReturPembelianTest()
        {
        }

        private static EntityProviderBaseCore<TbReturPembelian, TbReturPembelianKey>.DeepLoadingEventHandler deepLoadingHandler;

        #endregion

        #region Test Setup/Teardown

        // you can run a setup script once with this class method
        [TestFixtureSetUp]
        public void Init()
        {
			// the following code section should only be in Main Test SetUp fixture
            //*************** Generated Code - DO NOT EDIT !!! ***********************
            Init_Generated();
			//*************** End of Generated Code **********************************
        }
        
        [TestFixtureTearDown]
        public void Dispose()
        {
			// the following code section should only be in Main Test TearDown fixture
            //*************** Generated Code - DO NOT EDIT !!! ***********************			
            CleanUp_Generated();
			//*************** End of Generated Code **********************************
        }

        #endregion
        
       
        #region REGION: Unit Tests
        
        [Test]
        public void Step_01_Insert()
        {
			// This Code is Generated, do not modify !!!
			Step_01_Insert_Generated();
        }

        [Test]
        public void Step_02_SelectAll()
        {
			// This Code is Generated, do not modify !!!
			Step_02_SelectAll_Generated();
        }

        [Test]
        public void Step_03_DeepLoad()
        {
			// This Code is Generated, do not modify !!!
			Step_03_DeepLoad_Generated();
        }

        [Test]
        public void Step_04_Update()
        {
			// This Code is Generated, do not modify !!!
			Step_04_Update_Generated();
        }

        [Test]
        public void Step_05_Delete()
        {
			// This Code is Generated, do not modify !!!
			Step_05_Delete_Generated();
        }

        [Test]
        public void Step_06_SerializeEntity()
        {
			// This Code is Generated, do not modify !!!
			Step_06_SerializeEntity_Generated();
        }
        
        [Test]
        public void Step_07_DeserializeEntity()
        {
			// This Code is Generated, do not modify !!!
			Step_07_DeserializeEntity_Generated();
        }
        
        [Test]
        public void Step_08_SerializeCollection()
        {
			// This Code is Generated, do not modify !!!
			Step_08_SerializeCollection_Generated();
        }
        
        [Test]
        public void Step_09_DeserializeCollection()
        {
			// This Code is Generated, do not modify !!!
			Step_09_DeserializeCollection_Generated();
        }

        [Test]
        public void Step_10_FK()
        {
			// This Code is Generated, do not modify !!!
			Step_10_FK_Generated();
        }
        
        [Test]
        public void Step_11_IX()
        {
			// This Code is Generated, do not modify !!!
			Step_11_IX_Generated();
        }
        [Test]
        public void Step_20_TestEntityHelper()
        {
			// This Code is Generated, do not modify !!!
			Step_20_TestEntityHelper_Generated();
        }
        #endregion

        #region Custom Test Code

        #region REGION: Setup New Instance
        /// <summary>
        /// Create a new instance Mock Business Object for TbReturPembelian
        /// </summary>
        public static TbReturPembelian CreateMockInstance(TransactionManager tm)
        {
            TbReturPembelian entity = CreateMockInstance_Generated(tm);
            return entity;
        }

        public static void UpdateMockInstance(TransactionManager tm, TbReturPembelian mock)
        {
            UpdateMockInstance_Generated(tm, mock);
        }
        
        #endregion
        
        #region REGION: Adding Test Code

        private static TransactionManager CreateTransaction()
        {
            TransactionManager tm = null;
            
            if( DataRepository.Provider.IsTransactionSupported )
            {
                tm = DataRepository.Provider.CreateTransaction();
                tm.BeginTransaction(IsolationLevel.ReadUncommitted);
            }
            
            return tm;
        }
        
        #endregion

        #endregion End Custom Test Code

        #region Generated Unit Test Code

        public static void Init_Generated()
        {
            System.Console.WriteLine(new string('-', 75));
            System.Console.WriteLine("-- Testing the TbReturPembelian Entity with the {0} --", DataRepository.Provider.Name);
            System.Console.WriteLine(new string('-', 75));
        }

        public static void CleanUp_Generated()
        {
            System.Console.WriteLine("All Tests Completed");
            System.Console.WriteLine();
        }

        private void Step_01_Insert_Generated()
        {
            using( TransactionManager tm = CreateTransaction() )
            {
                mock = CreateMockInstance(tm);
                Assert.IsTrue(DataRepository.TbReturPembelianProvider.Insert(tm, mock), "Insert failed");
                System.Console.WriteLine("DataRepository.TbReturPembelianProvider.Insert(mock):");
                System.Console.WriteLine(mock);
            }
        }

        private void Step_02_SelectAll_Generated()
        {
            using( TransactionManager tm = CreateTransaction() )
            {
                int total = -1;
                
                mockCollection = DataRepository.TbReturPembelianProvider.Find(tm, null, "", 0, 10, out total);
                Assert.IsTrue(total >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
                System.Console.WriteLine("DataRepository.TbReturPembelianProvider.Find():");
                System.Console.WriteLine(mockCollection);
                
                total = -1;

				mockCollection = DataRepository.TbReturPembelianProvider.GetPaged(tm, 0, 10, out total);
                Assert.IsTrue(total >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
                System.Console.WriteLine("#get paged count: " + total);
            }
        }

        private void Step_03_DeepLoad_Generated()
        {
            using( TransactionManager tm = CreateTransaction() )
            {
                int total = -1;
                mock = CreateMockInstance(tm);

                mockCollection = DataRepository.TbReturPembelianProvider.GetPaged(tm, 0, 10, out total);

				// Setup the callback
				DataRepository.TbReturPembelianProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e) 
				{
					if (e.DeepSession.Count > 3)
						e.Cancel = true;
				}; 

                // Load using deep load
                if( mockCollection.Count > 0 )
                {
					DataRepository.TbReturPembelianProvider.DeepLoad(tm, mockCollection[0]);
                    System.Console.WriteLine("TbReturPembelian instance correctly deep loaded at 1 level.");
				
                    mockCollection.Add(mock);
                }
            }
        }

        private void Step_04_Update_Generated()
        {
            using( TransactionManager tm = CreateTransaction() )
            {
                mock = CreateMockInstance(tm);
                
                Assert.IsTrue(DataRepository.TbReturPembelianProvider.Insert(tm, mock), "Insert failed");
                UpdateMockInstance(tm, mock);
                Assert.IsTrue(DataRepository.TbReturPembelianProvider.Update(tm, mock), "Update failed.");
                System.Console.WriteLine("DataRepository.TbReturPembelianProvider.Update(mock):");
                System.Console.WriteLine(mock);
            }
        }

        private void Step_05_Delete_Generated()
        {
            using( TransactionManager tm = CreateTransaction() )
            {                
                mock = CreateMockInstance(tm);
                
                DataRepository.TbReturPembelianProvider.Insert(tm, mock);
                Assert.IsTrue(DataRepository.TbReturPembelianProvider.Delete(tm, mock), "Delete failed.");
                System.Console.WriteLine("DataRepository.TbReturPembelianProvider.Delete(mock):");
                System.Console.WriteLine(mock);
            }
        }

        private void Step_06_SerializeEntity_Generated()
        {
            using( TransactionManager tm = CreateTransaction() )
            {
                mock = CreateMockInstance(tm);
                string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbReturPembelian.xml");
               
                EntityHelper.SerializeXml(mock, tempFile);
                Assert.IsTrue(File.Exists(tempFile), "Serialized mock not found");
                System.Console.WriteLine("mock correctly serialized to a temporary file.");        
            }
        }
        
        private void Step_07_DeserializeEntity_Generated()
        {
            string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbReturPembelian.xml");
            
            Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize");

            using (StreamReader reader = File.OpenText(tempFile))
            {
                object entity = EntityHelper.DeserializeEntityXml<TbReturPembelian>(reader.ReadToEnd());
                reader.Close();
            }

            File.Delete(tempFile);
            System.Console.WriteLine("mock correctly deserialized from a temporary file.");        
        }

        private void Step_08_SerializeCollection_Generated()
        {
            using( TransactionManager tm = CreateTransaction() )
            {
                string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbReturPembelianCollection.xml");
                mock = CreateMockInstance(tm);
                
                TList<TbReturPembelian> mockCollection = new TList<TbReturPembelian>();
                mockCollection.Add(mock);
                
                EntityHelper.SerializeXml(mockCollection, tempFile);
                Assert.IsTrue(File.Exists(tempFile), "Serialized mock collection not found");
                System.Console.WriteLine("TList<TbReturPembelian> correctly serialized to a temporary file.");        
            }
        }
        
        private void Step_09_DeserializeCollection_Generated()
        {
            string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbReturPembelianCollection.xml");
            
            Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize");
            XmlSerializer serializer = new XmlSerializer(typeof(TList<TbReturPembelian>));

            using (FileStream stream = new FileStream(tempFile, FileMode.Open))
            {
                TList<TbReturPembelian> collection = (TList<TbReturPembelian>)serializer.Deserialize(stream);
                stream.Close();
            }

            File.Delete(tempFile);
            System.Console.WriteLine("TList<TbReturPembelian> correctly deserialized from a temporary file.");        
        }

        private void Step_10_FK_Generated()
        {
            using( TransactionManager tm = CreateTransaction() )
            {
                TbReturPembelian mock = CreateMockInstance(tm);

                bool result = DataRepository.TbReturPembelianProvider.Insert(tm, mock);
                Assert.IsTrue(result, "Could Not Test FK, Insert Failed");
      		}      
        }
        
        private void Step_11_IX_Generated()
        {
            using( TransactionManager tm = CreateTransaction() )
            {
                TbReturPembelian mock = CreateMockInstance(tm);
				
                bool result = DataRepository.TbReturPembelianProvider.Insert(tm, mock);
                Assert.IsTrue(result, "Could Not Test IX, Insert Failed");

                TbReturPembelian entity = DataRepository.TbReturPembelianProvider.GetByIdTrx(tm, mock.IdTrx);
      		}      
        }

        private void Step_20_TestEntityHelper_Generated()
        {
            using( TransactionManager tm = CreateTransaction() )
            {
                mock = CreateMockInstance(tm);
                TbReturPembelian copy = mock.Copy();
                copy = mock.Clone() as TbReturPembelian;
                Assert.IsTrue( TbReturPembelian.ValueEquals(copy, mock), "Clone is not working");
            }
        }

        /// <summary>
        /// Generated : 22/04/2022 17:04:09 - Initial Developer Update
        /// <para>Create a new instance Mock Business Object for TbReturPembelian</para>
        /// </summary>
        public static TbReturPembelian CreateMockInstance_Generated(TransactionManager tm)
        {
            TbReturPembelian entity = new TbReturPembelian();    
			entity.IdTrx = "HWOSBORNZDZFDZUAZXIQATBL3b"; //System.String
			entity.Tgltrx = (new DateTime(2022, 4, 22, 17, 4, 9, 499)); //System.DateTime
			entity.IdSupplier = "HWOSBORNZDZFDZUAZXIQATBL"; //System.String
			entity.Jenis = "HWOSBORNZDZFDZUAZXIQATBL"; //System.String
			entity.Diskon = 108M; //System.Decimal
			entity.Grandtotal = 108M; //System.Decimal
			entity.Username = "HWOSBORNZDZFDZUAZXIQATBL"; //System.String
			entity.Nip = "HWOSBORNZDZFDZUAZXIQATBL"; //System.String
			
            TList<TbReturPembelian> collection = new TList<TbReturPembelian>();
            
            collection.Add(entity);
            collection.Remove(entity);
            return entity;
        }

        /// <summary>
        /// Generated : 22/04/2022 17:04:09 - Initial Developer Update
        /// <para>Update an instance Mock Business Object for TbReturPembelian</para>
        /// </summary>
        public static void UpdateMockInstance_Generated(TransactionManager tm, TbReturPembelian mock)
        {
			mock.IdTrx = "HWOSBORNZDZFDZUAZXIQATBL812"; //System.String
			mock.Tgltrx = (new DateTime(2022, 4, 22, 17, 4, 9, 500)); //System.DateTime
			mock.IdSupplier = "HWOSBORNZDZFDZUAZXIQATBL2"; //System.String
			mock.Jenis = "HWOSBORNZDZFDZUAZXIQATBL2"; //System.String
			mock.Diskon = 108M; //System.Decimal
			mock.Grandtotal = 108M; //System.Decimal
			mock.Username = "HWOSBORNZDZFDZUAZXIQATBL2"; //System.String
			mock.Nip = "HWOSBORNZDZFDZUAZXIQATBL2"; //System.String
        }

        #endregion END Generated Unit Test Code
    }
}
