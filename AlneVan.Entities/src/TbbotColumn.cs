/*
 * Lists the three Tbbot columns, all AnsiString of length 50.
 */
using System;
using System.Data;
namespace AlneVan.Entities
{
	#region TbbotColumn

	[Serializable]
	public enum TbbotColumn : int
    {
        /// <summary>
        /// The text names are all lower case. Only notelepon has its first flag set.
        /// </summary>
        [ColumnEnum("notelepon", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("notelepon")]
        Notelepon = 1,
        [ColumnEnum("nama", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("nama")]
        Nama = 2,
        [ColumnEnum("telegramid", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("telegramid")]
        Telegramid = 3
	}
	#endregion
}
