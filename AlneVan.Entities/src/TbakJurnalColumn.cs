/*
 * Lists the six TbakJurnal columns: id, date, account number, debit and credit amounts, and a
 * description.
 */
using System;
using System.Data;
namespace AlneVan.Entities
{
	#region TbakJurnalColumn

	[Serializable]
	public enum TbakJurnalColumn : int
    {
        /// <summary>
        /// IDJurnal alone has its first flag set and its third cleared.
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
        /// <summary>
        /// Debet and Kredit are decimals, so they have no length.
        /// </summary>
        [ColumnEnum("Debet", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("Debet")]
        Debet = 4,
        [ColumnEnum("Kredit", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("Kredit")]
        Kredit = 5,
        /// <summary>
        /// Keterangan allows 250 characters.
        /// </summary>
        [ColumnEnum("Keterangan", typeof(string), System.Data.DbType.AnsiString, false, false, true, 250)]
        [EnumTextValue("Keterangan")]
        Keterangan = 6
	}
	#endregion
}
