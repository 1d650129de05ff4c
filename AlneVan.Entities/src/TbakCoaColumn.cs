/*
 * Lists the eight TbakCoa columns, all AnsiString, numbered from 1.
 */
using System;
using System.Data;
namespace AlneVan.Entities
{
	#region TbakCoaColumn

	[Serializable]
	public enum TbakCoaColumn : int
    {
        /// <summary>
        /// NoAkun alone has its first flag set and its third cleared.
        /// </summary>
        [ColumnEnum("NoAkun", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("NoAkun")]
        NoAkun = 1,
        /// <summary>
        /// Nama allows 255 characters.
        /// </summary>
        [ColumnEnum("Nama", typeof(string), System.Data.DbType.AnsiString, false, false, true, 255)]
        [EnumTextValue("Nama")]
        Nama = 2,
        /// <summary>
        /// SaldoNormal and Keterangan are given without a length argument, unlike the other
        /// strings.
        /// </summary>
        [ColumnEnum("SaldoNormal", typeof(string), System.Data.DbType.AnsiString, false, false, true)]
        [EnumTextValue("SaldoNormal")]
        SaldoNormal = 3,
        [ColumnEnum("Keterangan", typeof(string), System.Data.DbType.AnsiString, false, false, true)]
        [EnumTextValue("Keterangan")]
        Keterangan = 4,
        [ColumnEnum("Kategori", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Kategori")]
        Kategori = 5,
        [ColumnEnum("SubKategori", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("SubKategori")]
        SubKategori = 6,
        /// <summary>
        /// No is a string column, not a number.
        /// </summary>
        [ColumnEnum("No", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("No")]
        No = 7,
        [ColumnEnum("Kode", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Kode")]
        Kode = 8
	}
	#endregion
}
