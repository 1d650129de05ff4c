/*
 * Lists the twelve TbakNeracaLajur columns: a year, an account number and five debit/credit
 * decimal pairs. TbakNeracaLajurEventArgs passes a member to its base as int.
 */
using System;
using System.Data;
namespace AlneVan.Entities
{
	#region TbakNeracaLajurColumn

	[Serializable]
	public enum TbakNeracaLajurColumn : int
    {
        /// <summary>
        /// Tahun is given length 50 here, while the other Tbak tables with a Tahun column give it
        /// length 4.
        /// </summary>
        [ColumnEnum("Tahun", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("Tahun")]
        Tahun = 1,
        /// <summary>
        /// Tahun and NoAkun are the only columns with their first flag set.
        /// </summary>
        [ColumnEnum("NoAkun", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("NoAkun")]
        NoAkun = 2,
        /// <summary>
        /// The text names use an underscore ("TB_Debet"), while the members drop it (TbDebet). Each
        /// pair runs debit first, then credit, e.g. members 3 and 4.
        /// </summary>
        [ColumnEnum("TB_Debet", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("TB_Debet")]
        TbDebet = 3,
        [ColumnEnum("TB_Kredit", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("TB_Kredit")]
        TbKredit = 4,
        [ColumnEnum("AD_Debet", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("AD_Debet")]
        AdDebet = 5,
        [ColumnEnum("AD_Kredit", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("AD_Kredit")]
        AdKredit = 6,
        [ColumnEnum("BTB_Debet", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("BTB_Debet")]
        BtbDebet = 7,
        [ColumnEnum("BTB_Kredit", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("BTB_Kredit")]
        BtbKredit = 8,
        [ColumnEnum("IN_Debet", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("IN_Debet")]
        InDebet = 9,
        [ColumnEnum("IN_Kredit", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("IN_Kredit")]
        InKredit = 10,
        /// <summary>
        /// B_Debet and B_Kredit become BDebet and BKredit, the last pair, numbered 11 and 12.
        /// </summary>
        [ColumnEnum("B_Debet", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("B_Debet")]
        BDebet = 11,
        [ColumnEnum("B_Kredit", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("B_Kredit")]
        BKredit = 12
	}
	#endregion
}
