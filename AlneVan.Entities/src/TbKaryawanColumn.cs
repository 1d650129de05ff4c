using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region TbKaryawanColumn Enum

	/// <summary>
	/// Enumerate the TbKaryawan table columns.
	/// This enum is initialized with the column name, type, database type, length and other info
	/// and can be used to query the table.
	/// </summary>
	[Serializable]
	public enum TbKaryawanColumn
	{
		/// <summary>
		/// Nip : 
		/// </summary>
		[ColumnEnum("NIP", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]		
		[EnumTextValue("NIP")]		
		Nip = 1,
		/// <summary>
		/// Nama : 
		/// </summary>
		[ColumnEnum("Nama", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("Nama")]		
		Nama,
		/// <summary>
		/// Alamat : 
		/// </summary>
		[ColumnEnum("Alamat", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("Alamat")]		
		Alamat,
		/// <summary>
		/// TempatLahir : 
		/// </summary>
		[ColumnEnum("TempatLahir", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("TempatLahir")]		
		TempatLahir,
		/// <summary>
		/// TanggalLahir : 
		/// </summary>
		[ColumnEnum("TanggalLahir", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]		
		[EnumTextValue("TanggalLahir")]		
		TanggalLahir,
		/// <summary>
		/// Telp : 
		/// </summary>
		[ColumnEnum("Telp", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("Telp")]		
		Telp,
		/// <summary>
		/// TanggalMasuk : 
		/// </summary>
		[ColumnEnum("TanggalMasuk", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]		
		[EnumTextValue("TanggalMasuk")]		
		TanggalMasuk,
		/// <summary>
		/// Status : 
		/// </summary>
		[ColumnEnum("Status", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("Status")]		
		Status,
	}//End enum			

	#endregion TbKaryawanColumn Enum

} // end namespace
