// This class is "generated" and will be overwritten.
using NUnit.Framework;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using AlneVan.Data;
using AlneVan.Entities;

namespace AlneVan.UnitTests
{
	/// <summary>
	/// NUnit Test Class for the TbBarang Entity
	/// </summary>
	public partial class TbBarangTest
	{	
        /// <summary>
        /// Create a stub instance to use for our tests.
        /// this instance is not saved, only passed through the repository
        /// methods in a transaction for testing purposes
        /// </summary>
        public static TbBarang CreateMockInstance_Generated(TransactionManager tm)
        {		
			#region Arrange
			// Every string field gets the same value; only KodeBarang has a different suffix.
			TbBarang entity = new TbBarang();
			#region Init Properties
			
			entity.KodeBarang = "HWOSBORNZDZFDZUAZXIQATBLf8";
			entity.KodeBarcode = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Nama = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Satuan = "HWOSBORNZDZFDZUAZXIQATBL";
			entity.Kategori = "HWOSBORNZDZFDZUAZXIQATBL";
			// The casts match the nullable column types, decimal? and int?.
			entity.StokMinimal = (decimal?)180;
			entity.IsPenjualan = (int?)180;
			
			#endregion Init Properties

			// The entity is added and then removed at once, so the returned mock belongs to no
			// collection.
			TList<TbBarang> collection = new TList<TbBarang>();
			collection.Add(entity);

			// Because our Mock will be deleted from the db
			// in later tests, we cannot have the TList<TbBarang>
			// hold a reference to it.  This would cause problems
			// with serialization tests, which are done after this
			// mock has been deleted from the database.
			collection.Remove(entity);
			#endregion Arrange
            // Every call builds a row with the same KodeBarang, so each step must insert its own
            // copy inside a transaction that is not committed, or a second insert may clash with
            // the first.
            return entity;
        }

		/// <summary>
		///  Make some changes to the entity to run Update tests with
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbBarang mock)
		{
			#region Dirty Values			
			// Now we are going to modify some values 
			mock.KodeBarang = "HWOSBORNZDZFDZUAZXIQATBL772";
			// Each field gets a value ending in 2, different from the values set in
			// CreateMockInstance_Generated.
			mock.KodeBarcode = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Nama = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Satuan = "HWOSBORNZDZFDZUAZXIQATBL2";
			mock.Kategori = "HWOSBORNZDZFDZUAZXIQATBL2";
			// StokMinimal stays 180, the same as at creation, so only the other fields change.
			mock.StokMinimal = (decimal?)180;
			mock.IsPenjualan = (int?)139;
			#endregion
		}
	}
}
