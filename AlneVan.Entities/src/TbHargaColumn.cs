using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region TbHargaColumn Enum

	/// <summary>
	/// Enumerate the TbHarga table columns.
	/// This enum is initialized with the column name, type, database type, length and other info
	/// and can be used to query the table.
	/// </summary>
	[Serializable]
	public enum TbHargaColumn
	{
		/// <summary>
		/// KodeBarang : 
		/// </summary>
		[ColumnEnum("KodeBarang", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]		
		[EnumTextValue("KodeBarang")]		
		KodeBarang = 1,
		/// <summary>
		/// HargaBeli : 
		/// </summary>
		[ColumnEnum("HargaBeli", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("HargaBeli")]		
		HargaBeli,
		/// <summary>
		/// HargaHpp : 
		/// </summary>
		[ColumnEnum("HargaHPP", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("HargaHPP")]		
		HargaHpp,
		/// <summary>
		/// HargaJualUmum : 
		/// </summary>
		[ColumnEnum("HargaJualUmum", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("HargaJualUmum")]		
		HargaJualUmum,
		/// <summary>
		/// HargaJualToko : 
		/// </summary>
		[ColumnEnum("HargaJualToko", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("HargaJualToko")]		
		HargaJualToko,
		/// <summary>
		/// HargajualSales : 
		/// </summary>
		[ColumnEnum("HargajualSales", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("HargajualSales")]		
		HargajualSales,
		/// <summary>
		/// TanggalUpdate : 
		/// </summary>
		[ColumnEnum("TanggalUpdate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]		
		[EnumTextValue("TanggalUpdate")]		
		TanggalUpdate,
	}//End enum			

	#endregion TbHargaColumn Enum

} // end namespace
