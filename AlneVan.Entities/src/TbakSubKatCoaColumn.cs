/*
 * Lists the two TbakSubKatCoa columns, both AnsiString of length 50.
 */
using System;
using System.Data;
namespace AlneVan.Entities
{
	#region TbakSubKatCoaColumn

	[Serializable]
	public enum TbakSubKatCoaColumn : int
    {
        /// <summary>
        /// Both NamaKategori and NamaSubKategori have their first flag set and their third cleared.
        /// </summary>
        [ColumnEnum("NamaKategori", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("NamaKategori")]
        NamaKategori = 1,
        [ColumnEnum("NamaSubKategori", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("NamaSubKategori")]
        NamaSubKategori = 2
	}
	#endregion
}
