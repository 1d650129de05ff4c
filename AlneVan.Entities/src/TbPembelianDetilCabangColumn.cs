using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region TbPembelianDetilCabangColumn Enum

	/// <summary>
	/// Enumerate the TbPembelianDetilCabang table columns.
	/// This enum is initialized with the column name, type, database type, length and other info
	/// and can be used to query the table.
	/// </summary>
	[Serializable]
	public enum TbPembelianDetilCabangColumn
	{
		/// <summary>
		/// IdTrx : 
		/// </summary>
		[ColumnEnum("IDTrx", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("IDTrx")]		
		IdTrx = 1,
		/// <summary>
		/// IdDetil : 
		/// </summary>
		[ColumnEnum("IDDetil", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]		
		[EnumTextValue("IDDetil")]		
		IdDetil,
		/// <summary>
		/// KodeBarang : 
		/// </summary>
		[ColumnEnum("KodeBarang", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("KodeBarang")]		
		KodeBarang,
		/// <summary>
		/// Harga : 
		/// </summary>
		[ColumnEnum("Harga", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("Harga")]		
		Harga,
		/// <summary>
		/// Hpp : 
		/// </summary>
		[ColumnEnum("HPP", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("HPP")]		
		Hpp,
		/// <summary>
		/// Jumlah : 
		/// </summary>
		[ColumnEnum("Jumlah", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("Jumlah")]		
		Jumlah,
		/// <summary>
		/// Diskon : 
		/// </summary>
		[ColumnEnum("Diskon", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("Diskon")]		
		Diskon,
		/// <summary>
		/// Pajak : 
		/// </summary>
		[ColumnEnum("Pajak", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("Pajak")]		
		Pajak,
		/// <summary>
		/// Subtotal : 
		/// </summary>
		[ColumnEnum("Subtotal", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("Subtotal")]		
		Subtotal,
	}//End enum			

	#endregion TbPembelianDetilCabangColumn Enum

} // end namespace
