using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel.Design;

namespace AlneVan.Entities
{
	#region TbJenisKasColumn Enum

	/// <summary>
	/// Enumerate the TbJenisKas table columns.
	/// This enum is initialized with the column name, type, database type, length and other info
	/// and can be used to query the table.
	/// </summary>
	[Serializable]
	public enum TbJenisKasColumn
	{
		/// <summary>
		/// JenisKas : 
		/// </summary>
		[ColumnEnum("JenisKas", typeof(System.String), System.Data.DbType.AnsiString, true, false, false, 50)]		
		[EnumTextValue("JenisKas")]		
		JenisKas = 1,
	}//End enum			

	#endregion TbJenisKasColumn Enum

} // end namespace
