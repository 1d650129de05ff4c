/*
 * Lists the five TbSettingGaji columns, numbered from 1.
 */
using System;
using System.Data;
namespace AlneVan.Entities
{
	#region TbSettingGajiColumn

	[Serializable]
	public enum TbSettingGajiColumn : int
    {
        /// <summary>
        /// NIP is the only column with its first flag true and its third false.
        /// </summary>
        [ColumnEnum("NIP", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("NIP")]
        Nip = 1,
        [ColumnEnum("JenisGaji", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("JenisGaji")]
        JenisGaji = 2,
        /// <summary>
        /// Nominal is the one decimal column, so it has no length argument.
        /// </summary>
        [ColumnEnum("Nominal", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("Nominal")]
        Nominal = 3,
        [ColumnEnum("Pembayaran", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Pembayaran")]
        Pembayaran = 4,
        [ColumnEnum("BANK", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("BANK")]
        Bank = 5
	}
	#endregion
}
