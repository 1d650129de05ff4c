/*
 * Describes the table's single Satuan column: an AnsiString of length 50 with its first flag set.
 */
using System;
using System.Data;
namespace AlneVan.Entities
{
	#region TbSatuanColumn

	[Serializable]
	public enum TbSatuanColumn : int
    {
        [ColumnEnum("Satuan", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("Satuan")]
        Satuan = 1
	}
	#endregion
}
