using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region TbGajiProduksiColumn Enum

	/// <summary>
	/// Enumerate the TbGajiProduksi table columns.
	/// This enum is initialized with the column name, type, database type, length and other info
	/// and can be used to query the table.
	/// </summary>
	[Serializable]
	public enum TbGajiProduksiColumn
	{
		/// <summary>
		/// IDGajiProduksi : 
		/// </summary>
		[ColumnEnum("IDGajiProduksi", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]		
		[EnumTextValue("IDGajiProduksi")]		
		IdGajiProduksi = 1,
		/// <summary>
		/// TanggalProduksi : 
		/// </summary>
		[ColumnEnum("Tanggal_Produksi", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]		
		[EnumTextValue("Tanggal_Produksi")]		
		TanggalProduksi,
		/// <summary>
		/// Nip : 
		/// </summary>
		[ColumnEnum("NIP", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("NIP")]		
		Nip,
		/// <summary>
		/// Nama : 
		/// </summary>
		[ColumnEnum("Nama", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 150)]		
		[EnumTextValue("Nama")]		
		Nama,
		/// <summary>
		/// Debit : 
		/// </summary>
		[ColumnEnum("Debit", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("Debit")]		
		Debit,
		/// <summary>
		/// Kredit : 
		/// </summary>
		[ColumnEnum("Kredit", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("Kredit")]		
		Kredit,
		/// <summary>
		/// Keterangan : 
		/// </summary>
		[ColumnEnum("Keterangan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 250)]		
		[EnumTextValue("Keterangan")]		
		Keterangan,
	}//End enum			

	#endregion TbGajiProduksiColumn Enum

} // end namespace
