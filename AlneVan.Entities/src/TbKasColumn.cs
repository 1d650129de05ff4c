using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region TbKasColumn Enum

	/// <summary>
	/// Enumerate the TbKas table columns.
	/// This enum is initialized with the column name, type, database type, length and other info
	/// and can be used to query the table.
	/// </summary>
	[Serializable]
	public enum TbKasColumn
	{
		/// <summary>
		/// Nomer : 
		/// </summary>
		[ColumnEnum("Nomer", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]		
		[EnumTextValue("Nomer")]		
		Nomer = 1,
		/// <summary>
		/// NoFaktur : 
		/// </summary>
		[ColumnEnum("NoFaktur", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("NoFaktur")]		
		NoFaktur,
		/// <summary>
		/// Tanggal : 
		/// </summary>
		[ColumnEnum("Tanggal", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]		
		[EnumTextValue("Tanggal")]		
		Tanggal,
		/// <summary>
		/// Jenis : 
		/// </summary>
		[ColumnEnum("Jenis", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("Jenis")]		
		Jenis,
		/// <summary>
		/// Kategori : 
		/// </summary>
		[ColumnEnum("Kategori", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("Kategori")]		
		Kategori,
		/// <summary>
		/// Pemasukan : 
		/// </summary>
		[ColumnEnum("Pemasukan", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("Pemasukan")]		
		Pemasukan,
		/// <summary>
		/// Pengeluaran : 
		/// </summary>
		[ColumnEnum("Pengeluaran", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("Pengeluaran")]		
		Pengeluaran,
		/// <summary>
		/// Keterangan : 
		/// </summary>
		[ColumnEnum("Keterangan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 250)]		
		[EnumTextValue("Keterangan")]		
		Keterangan,
		/// <summary>
		/// NamaUser : 
		/// </summary>
		[ColumnEnum("NamaUser", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("NamaUser")]		
		NamaUser,
		/// <summary>
		/// Cabang : 
		/// </summary>
		[ColumnEnum("Cabang", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("Cabang")]		
		Cabang,
	}//End enum			

	#endregion TbKasColumn Enum

} // end namespace
