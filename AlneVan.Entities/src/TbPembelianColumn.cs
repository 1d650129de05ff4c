using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region TbPembelianColumn Enum

	/// <summary>
	/// Enumerate the TbPembelian table columns.
	/// This enum is initialized with the column name, type, database type, length and other info
	/// and can be used to query the table.
	/// </summary>
	[Serializable]
	public enum TbPembelianColumn
	{
		/// <summary>
		/// IdTrx : 
		/// </summary>
		[ColumnEnum("IDTrx", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]		
		[EnumTextValue("IDTrx")]		
		IdTrx = 1,
		/// <summary>
		/// Tgltrx : 
		/// </summary>
		[ColumnEnum("TGLTRX", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]		
		[EnumTextValue("TGLTRX")]		
		Tgltrx,
		/// <summary>
		/// IdSupplier : 
		/// </summary>
		[ColumnEnum("IDSupplier", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("IDSupplier")]		
		IdSupplier,
		/// <summary>
		/// Jenis : 
		/// </summary>
		[ColumnEnum("Jenis", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("Jenis")]		
		Jenis,
		/// <summary>
		/// TglJatuhTempo : 
		/// </summary>
		[ColumnEnum("TGLJatuhTempo", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]		
		[EnumTextValue("TGLJatuhTempo")]		
		TglJatuhTempo,
		/// <summary>
		/// Diskon : 
		/// </summary>
		[ColumnEnum("Diskon", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("Diskon")]		
		Diskon,
		/// <summary>
		/// Grandtotal : 
		/// </summary>
		[ColumnEnum("Grandtotal", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("Grandtotal")]		
		Grandtotal,
		/// <summary>
		/// Username : 
		/// </summary>
		[ColumnEnum("Username", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("Username")]		
		Username,
		/// <summary>
		/// Nip : 
		/// </summary>
		[ColumnEnum("NIP", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("NIP")]		
		Nip,
		/// <summary>
		/// NoFaktur : 
		/// </summary>
		[ColumnEnum("NoFaktur", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("NoFaktur")]		
		NoFaktur,
	}//End enum			

	#endregion TbPembelianColumn Enum

} // end namespace
