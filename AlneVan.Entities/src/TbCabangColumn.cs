using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region TbCabangColumn Enum

	/// <summary>
	/// Enumerate the TbCabang table columns.
	/// This enum is initialized with the column name, type, database type, length and other info
	/// and can be used to query the table.
	/// </summary>
	[Serializable]
	public enum TbCabangColumn
	{
		/// <summary>
		/// NamaPerusahaan : 
		/// </summary>
		[ColumnEnum("NamaPerusahaan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("NamaPerusahaan")]		
		NamaPerusahaan = 1,
		/// <summary>
		/// Cabang : 
		/// </summary>
		[ColumnEnum("Cabang", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]		
		[EnumTextValue("Cabang")]		
		Cabang,
		/// <summary>
		/// Alamat : 
		/// </summary>
		[ColumnEnum("Alamat", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 150)]		
		[EnumTextValue("Alamat")]		
		Alamat,
		/// <summary>
		/// NoTelp : 
		/// </summary>
		[ColumnEnum("NoTelp", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("NoTelp")]		
		NoTelp,
		/// <summary>
		/// Kota : 
		/// </summary>
		[ColumnEnum("Kota", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("Kota")]		
		Kota,
	}//End enum			

	#endregion TbCabangColumn Enum

} // end namespace
