using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region TbBarangDetilColumn Enum

	/// <summary>
	/// Enumerate the TbBarangDetil table columns.
	/// This enum is initialized with the column name, type, database type, length and other info
	/// and can be used to query the table.
	/// </summary>
	[Serializable]
	public enum TbBarangDetilColumn
	{
		/// <summary>
		/// IDDetil : 
		/// </summary>
		[ColumnEnum("IDDetil", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]		
		[EnumTextValue("IDDetil")]		
		IdDetil = 1,
		/// <summary>
		/// KodeMasterBarang : 
		/// </summary>
		[ColumnEnum("KodeMasterBarang", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("KodeMasterBarang")]		
		KodeMasterBarang,
		/// <summary>
		/// NamaMasterBarang : 
		/// </summary>
		[ColumnEnum("NamaMasterBarang", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("NamaMasterBarang")]		
		NamaMasterBarang,
		/// <summary>
		/// JumlahProduksi : 
		/// </summary>
		[ColumnEnum("JumlahProduksi", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("JumlahProduksi")]		
		JumlahProduksi,
		/// <summary>
		/// HargaProduksi : 
		/// </summary>
		[ColumnEnum("HargaProduksi", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("HargaProduksi")]		
		HargaProduksi,
		/// <summary>
		/// BiayaProduksi : 
		/// </summary>
		[ColumnEnum("BiayaProduksi", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("BiayaProduksi")]		
		BiayaProduksi,
		/// <summary>
		/// HargaSatuan : 
		/// </summary>
		[ColumnEnum("HargaSatuan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("HargaSatuan")]		
		HargaSatuan,
		/// <summary>
		/// KodeBarang : 
		/// </summary>
		[ColumnEnum("KodeBarang", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("KodeBarang")]		
		KodeBarang,
		/// <summary>
		/// NamaBarang : 
		/// </summary>
		[ColumnEnum("NamaBarang", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("NamaBarang")]		
		NamaBarang,
		/// <summary>
		/// Jumlah : 
		/// </summary>
		[ColumnEnum("Jumlah", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("Jumlah")]		
		Jumlah,
		/// <summary>
		/// Harga : 
		/// </summary>
		[ColumnEnum("Harga", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("Harga")]		
		Harga,
		/// <summary>
		/// Subtotal : 
		/// </summary>
		[ColumnEnum("Subtotal", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("Subtotal")]		
		Subtotal,
	}//End enum			

	#endregion TbBarangDetilColumn Enum

} // end namespace
