using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region TbCustomerColumn Enum

	/// <summary>
	/// Enumerate the TbCustomer table columns.
	/// This enum is initialized with the column name, type, database type, length and other info
	/// and can be used to query the table.
	/// </summary>
	[Serializable]
	public enum TbCustomerColumn
	{
		/// <summary>
		/// IDCustomer : 
		/// </summary>
		[ColumnEnum("IDCustomer", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]		
		[EnumTextValue("IDCustomer")]		
		IdCustomer = 1,
		/// <summary>
		/// NoKTP : 
		/// </summary>
		[ColumnEnum("NoKTP", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("NoKTP")]		
		NoKtp,
		/// <summary>
		/// Nama : 
		/// </summary>
		[ColumnEnum("Nama", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 100)]		
		[EnumTextValue("Nama")]		
		Nama,
		/// <summary>
		/// Alamat : 
		/// </summary>
		[ColumnEnum("Alamat", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 100)]		
		[EnumTextValue("Alamat")]		
		Alamat,
		/// <summary>
		/// Sales : 
		/// </summary>
		[ColumnEnum("Sales", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("Sales")]		
		Sales,
		/// <summary>
		/// NamaToko : 
		/// </summary>
		[ColumnEnum("NamaToko", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("NamaToko")]		
		NamaToko,
		/// <summary>
		/// AlamatToko : 
		/// </summary>
		[ColumnEnum("AlamatToko", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("AlamatToko")]		
		AlamatToko,
		/// <summary>
		/// NoTelp : 
		/// </summary>
		[ColumnEnum("NoTelp", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("NoTelp")]		
		NoTelp,
		/// <summary>
		/// Nofax : 
		/// </summary>
		[ColumnEnum("NOFAX", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("NOFAX")]		
		Nofax,
		/// <summary>
		/// NoTelpToko : 
		/// </summary>
		[ColumnEnum("NoTelpToko", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("NoTelpToko")]		
		NoTelpToko,
		/// <summary>
		/// Email : 
		/// </summary>
		[ColumnEnum("Email", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 100)]		
		[EnumTextValue("Email")]		
		Email,
		/// <summary>
		/// Bank : 
		/// </summary>
		[ColumnEnum("Bank", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("Bank")]		
		Bank,
		/// <summary>
		/// NoRekening : 
		/// </summary>
		[ColumnEnum("NoRekening", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("NoRekening")]		
		NoRekening,
		/// <summary>
		/// AtasNama : 
		/// </summary>
		[ColumnEnum("AtasNama", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("AtasNama")]		
		AtasNama,
		/// <summary>
		/// Status : 
		/// </summary>
		[ColumnEnum("Status", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("Status")]		
		Status,
	}//End enum			

	#endregion TbCustomerColumn Enum

} // end namespace
