/*
 * Lists the three TbServerPulsa columns, all AnsiString of length 50.
 */
using System;
using System.Data;
namespace AlneVan.Entities
{
	#region TbServerPulsaColumn

	[Serializable]
	public enum TbServerPulsaColumn : int
    {
        /// <summary>
        /// NamaServer and NoServer both have their first flag set and their third cleared; PIN has
        /// the reverse.
        /// </summary>
        [ColumnEnum("NamaServer", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("NamaServer")]
        NamaServer = 1,
        [ColumnEnum("NoServer", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("NoServer")]
        NoServer = 2,
        [ColumnEnum("PIN", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("PIN")]
        Pin = 3
	}
	#endregion
}
