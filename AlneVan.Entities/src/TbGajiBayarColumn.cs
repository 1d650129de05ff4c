using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region TbGajiBayarColumn Enum

	/// <summary>
	/// Enumerate the TbGajiBayar table columns.
	/// This enum is initialized with the column name, type, database type, length and other info
	/// and can be used to query the table.
	/// </summary>
	[Serializable]
	public enum TbGajiBayarColumn
	{
		/// <summary>
		/// IDTransaksi : 
		/// </summary>
		[ColumnEnum("IDTransaksi", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]		
		[EnumTextValue("IDTransaksi")]		
		IdTransaksi = 1,
		/// <summary>
		/// Tanggal : 
		/// </summary>
		[ColumnEnum("Tanggal", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]		
		[EnumTextValue("Tanggal")]		
		Tanggal,
		/// <summary>
		/// NIP : 
		/// </summary>
		[ColumnEnum("NIP", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("NIP")]		
		Nip,
		/// <summary>
		/// Nominal : 
		/// </summary>
		[ColumnEnum("Nominal", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("Nominal")]		
		Nominal,
		/// <summary>
		/// AsalDana : 
		/// </summary>
		[ColumnEnum("AsalDana", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 150)]		
		[EnumTextValue("AsalDana")]		
		AsalDana,
	}//End enum			

	#endregion TbGajiBayarColumn Enum

} // end namespace
