using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region TbKasDiBankColumn Enum

	/// <summary>
	/// Enumerate the TbKasDiBank table columns.
	/// This enum is initialized with the column name, type, database type, length and other info
	/// and can be used to query the table.
	/// </summary>
	[Serializable]
	public enum TbKasDiBankColumn
	{
		/// <summary>
		/// Idtransaksi : 
		/// </summary>
		[ColumnEnum("idtransaksi", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]		
		[EnumTextValue("idtransaksi")]		
		Idtransaksi = 1,
		/// <summary>
		/// Bank : 
		/// </summary>
		[ColumnEnum("Bank", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("Bank")]		
		Bank,
		/// <summary>
		/// Tanggal : 
		/// </summary>
		[ColumnEnum("Tanggal", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]		
		[EnumTextValue("Tanggal")]		
		Tanggal,
		/// <summary>
		/// Debet : 
		/// </summary>
		[ColumnEnum("Debet", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("Debet")]		
		Debet,
		/// <summary>
		/// Kredit : 
		/// </summary>
		[ColumnEnum("Kredit", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("Kredit")]		
		Kredit,
		/// <summary>
		/// Keterangan : 
		/// </summary>
		[ColumnEnum("Keterangan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 200)]		
		[EnumTextValue("Keterangan")]		
		Keterangan,
		/// <summary>
		/// Kategori : 
		/// </summary>
		[ColumnEnum("Kategori", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("Kategori")]		
		Kategori,
		/// <summary>
		/// NamaUser : 
		/// </summary>
		[ColumnEnum("NamaUser", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("NamaUser")]		
		NamaUser,
	}//End enum			

	#endregion TbKasDiBankColumn Enum

} // end namespace
