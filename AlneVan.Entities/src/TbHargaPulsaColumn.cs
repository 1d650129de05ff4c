using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region TbHargaPulsaColumn Enum

	/// <summary>
	/// Enumerate the TbHargaPulsa table columns.
	/// This enum is initialized with the column name, type, database type, length and other info
	/// and can be used to query the table.
	/// </summary>
	[Serializable]
	public enum TbHargaPulsaColumn
	{
		/// <summary>
		/// NamaServer : 
		/// </summary>
		[ColumnEnum("NamaServer", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]		
		[EnumTextValue("NamaServer")]		
		NamaServer = 1,
		/// <summary>
		/// Produk : 
		/// </summary>
		[ColumnEnum("Produk", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]		
		[EnumTextValue("Produk")]		
		Produk,
		/// <summary>
		/// Kode : 
		/// </summary>
		[ColumnEnum("Kode", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]		
		[EnumTextValue("Kode")]		
		Kode,
		/// <summary>
		/// Nominal : 
		/// </summary>
		[ColumnEnum("Nominal", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("Nominal")]		
		Nominal,
		/// <summary>
		/// HargaJual : 
		/// </summary>
		[ColumnEnum("HargaJual", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("HargaJual")]		
		HargaJual,
		/// <summary>
		/// FormatSms : 
		/// </summary>
		[ColumnEnum("FormatSMS", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("FormatSMS")]		
		FormatSms,
	}//End enum			

	#endregion TbHargaPulsaColumn Enum

} // end namespace
