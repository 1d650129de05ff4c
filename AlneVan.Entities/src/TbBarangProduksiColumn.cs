using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region TbBarangProduksiColumn Enum

	/// <summary>
	/// Enumerate the TbBarangProduksi table columns.
	/// This enum is initialized with the column name, type, database type, length and other info
	/// and can be used to query the table.
	/// </summary>
	[Serializable]
	public enum TbBarangProduksiColumn
	{
		/// <summary>
		/// IDProduksi : 
		/// </summary>
		[ColumnEnum("IDProduksi", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]		
		[EnumTextValue("IDProduksi")]		
		IdProduksi = 1,
		/// <summary>
		/// KodeMasterBarang : 
		/// </summary>
		[ColumnEnum("KodeMasterBarang", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("KodeMasterBarang")]		
		KodeMasterBarang,
		/// <summary>
		/// Tanggal : 
		/// </summary>
		[ColumnEnum("Tanggal", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]		
		[EnumTextValue("Tanggal")]		
		Tanggal,
		/// <summary>
		/// JumlahProduksi : 
		/// </summary>
		[ColumnEnum("JumlahProduksi", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("JumlahProduksi")]		
		JumlahProduksi,
		/// <summary>
		/// TotalGaji : 
		/// </summary>
		[ColumnEnum("TotalGaji", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("TotalGaji")]		
		TotalGaji,
		/// <summary>
		/// TotalBahan : 
		/// </summary>
		[ColumnEnum("TotalBahan", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("TotalBahan")]		
		TotalBahan,
		/// <summary>
		/// BiayaProduksi : 
		/// </summary>
		[ColumnEnum("BiayaProduksi", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("BiayaProduksi")]		
		BiayaProduksi,
		/// <summary>
		/// HargaSatuan : 
		/// </summary>
		[ColumnEnum("HargaSatuan", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("HargaSatuan")]		
		HargaSatuan,
	}//End enum			

	#endregion TbBarangProduksiColumn Enum

} // end namespace
