/*
 * Describes the table's single NamaKategori column: an AnsiString of length 50 with its first flag
 * set.
 */
using System;
using System.Data;
namespace AlneVan.Entities
{
	#region TbakKatCoaColumn

	[Serializable]
	public enum TbakKatCoaColumn : int
    {
        [ColumnEnum("NamaKategori", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("NamaKategori")]
        NamaKategori = 1
	}
	#endregion
}
