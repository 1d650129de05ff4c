/*
 * Lists the four TbakSettingJurnal columns, all AnsiString of length 50.
 */
using System;
using System.Data;
namespace AlneVan.Entities
{
	#region TbakSettingJurnalColumn

	[Serializable]
	public enum TbakSettingJurnalColumn : int
    {
        /// <summary>
        /// IDSetting alone has its first flag set and its third cleared.
        /// </summary>
        [ColumnEnum("IDSetting", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("IDSetting")]
        IdSetting = 1,
        [ColumnEnum("Jenis", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Jenis")]
        Jenis = 2,
        /// <summary>
        /// The text name is "CoADebet", with a capital A, and the member is CoAdebet, while the
        /// next column uses "CoaKredit".
        /// </summary>
        [ColumnEnum("CoADebet", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("CoADebet")]
        CoAdebet = 3,
        [ColumnEnum("CoaKredit", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("CoaKredit")]
        CoaKredit = 4
	}
	#endregion
}
