/*
 * Lists the TbakJurnalPenyesuaian columns. The names, types, lengths, flags and numbers are the
 * same as in TbakJurnalColumn.
 */
using System;
using System.Data;
namespace AlneVan.Entities
{
	#region TbakJurnalPenyesuaianColumn

	[Serializable]
	public enum TbakJurnalPenyesuaianColumn : int
    {
        /// <summary>
        /// IDJurnal alone has its first flag set.
        /// </summary>
        [ColumnEnum("IDJurnal", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("IDJurnal")]
        IdJurnal = 1,
        [ColumnEnum("Tanggal", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
        [EnumTextValue("Tanggal")]
        Tanggal = 2,
        [ColumnEnum("NoAkun", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("NoAkun")]
        NoAkun = 3,
        [ColumnEnum("Debet", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("Debet")]
        Debet = 4,
        [ColumnEnum("Kredit", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("Kredit")]
        Kredit = 5,
        /// <summary>
        /// Keterangan allows 250 characters, as in TbakJurnalColumn.
        /// </summary>
        [ColumnEnum("Keterangan", typeof(string), System.Data.DbType.AnsiString, false, false, true, 250)]
        [EnumTextValue("Keterangan")]
        Keterangan = 6
	}
	#endregion
}
