using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region TbKategoriColumn Enum

	/// <summary>
	/// Enumerate the TbKategori table columns.
	/// This enum is initialized with the column name, type, database type, length and other info
	/// and can be used to query the table.
	/// </summary>
	[Serializable]
	public enum TbKategoriColumn
	{
		/// <summary>
		/// Kategori : 
		/// </summary>
		[ColumnEnum("Kategori", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]		
		[EnumTextValue("Kategori")]		
		Kategori = 1,
	}//End enum			

	#endregion TbKategoriColumn Enum

} // end namespace
