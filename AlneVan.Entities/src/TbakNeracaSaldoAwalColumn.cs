/*
 * Lists the four TbakNeracaSaldoAwal columns. TbakNeracaSaldoAwalEventArgs passes a member to its
 * base as int.
 */
using System;
using System.Data;
namespace AlneVan.Entities
{
	#region TbakNeracaSaldoAwalColumn

	[Serializable]
	public enum TbakNeracaSaldoAwalColumn : int
    {
        /// <summary>
        /// Tahun (length 4) and NoAkun both have their first flag set; Debet and Kredit do not.
        /// </summary>
        [ColumnEnum("Tahun", typeof(string), System.Data.DbType.AnsiString, true, false, false, 4)]
        [EnumTextValue("Tahun")]
        Tahun = 1,
        [ColumnEnum("NoAkun", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("NoAkun")]
        NoAkun = 2,
        [ColumnEnum("Debet", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("Debet")]
        Debet = 3,
        [ColumnEnum("Kredit", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("Kredit")]
        Kredit = 4
	}
	#endregion
}
