using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region TbHutangColumn Enum

	/// <summary>
	/// Enumerate the TbHutang table columns.
	/// This enum is initialized with the column name, type, database type, length and other info
	/// and can be used to query the table.
	/// </summary>
	[Serializable]
	public enum TbHutangColumn
	{
		/// <summary>
		/// Idtrx : 
		/// </summary>
		[ColumnEnum("IDTRX", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]		
		[EnumTextValue("IDTRX")]		
		Idtrx = 1,
		/// <summary>
		/// IdSupplier : 
		/// </summary>
		[ColumnEnum("IDSupplier", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("IDSupplier")]		
		IdSupplier,
		/// <summary>
		/// Tgl : 
		/// </summary>
		[ColumnEnum("TGL", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]		
		[EnumTextValue("TGL")]		
		Tgl,
		/// <summary>
		/// TglJatuhTempo : 
		/// </summary>
		[ColumnEnum("TGLJatuhTempo", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]		
		[EnumTextValue("TGLJatuhTempo")]		
		TglJatuhTempo,
		/// <summary>
		/// D : 
		/// </summary>
		[ColumnEnum("D", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("D")]		
		D,
		/// <summary>
		/// K : 
		/// </summary>
		[ColumnEnum("K", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("K")]		
		K,
		/// <summary>
		/// Input : 
		/// </summary>
		[ColumnEnum("Input", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("Input")]		
		Input,
		/// <summary>
		/// Keterangan : 
		/// </summary>
		[ColumnEnum("Keterangan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 250)]		
		[EnumTextValue("Keterangan")]		
		Keterangan,
	}//End enum			

	#endregion TbHutangColumn Enum

} // end namespace
