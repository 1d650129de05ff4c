using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region TbMutasiColumn Enum

	/// <summary>
	/// Enumerate the TbMutasi table columns.
	/// This enum is initialized with the column name, type, database type, length and other info
	/// and can be used to query the table.
	/// </summary>
	[Serializable]
	public enum TbMutasiColumn
	{
		/// <summary>
		/// KodeMutasi : 
		/// </summary>
		[ColumnEnum("KodeMutasi", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]		
		[EnumTextValue("KodeMutasi")]		
		KodeMutasi = 1,
		/// <summary>
		/// Tanggal : 
		/// </summary>
		[ColumnEnum("Tanggal", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]		
		[EnumTextValue("Tanggal")]		
		Tanggal,
		/// <summary>
		/// KodeBarang : 
		/// </summary>
		[ColumnEnum("KodeBarang", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		[EnumTextValue("KodeBarang")]		
		KodeBarang,
		/// <summary>
		/// MutasiKeluar : 
		/// </summary>
		[ColumnEnum("MutasiKeluar", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("MutasiKeluar")]		
		MutasiKeluar,
		/// <summary>
		/// MutasiMasuk : 
		/// </summary>
		[ColumnEnum("MutasiMasuk", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("MutasiMasuk")]		
		MutasiMasuk,
		/// <summary>
		/// MutasiAkhir : 
		/// </summary>
		[ColumnEnum("MutasiAkhir", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("MutasiAkhir")]		
		MutasiAkhir,
		/// <summary>
		/// Hpp : 
		/// </summary>
		[ColumnEnum("HPP", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]		
		[EnumTextValue("HPP")]		
		Hpp,
		/// <summary>
		/// Keterangan : 
		/// </summary>
		[ColumnEnum("Keterangan", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 250)]		
		[EnumTextValue("Keterangan")]		
		Keterangan,
	}//End enum			

	#endregion TbMutasiColumn Enum

} // end namespace
