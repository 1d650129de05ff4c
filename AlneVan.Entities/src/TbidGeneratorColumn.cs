/*
 * Lists the two TbidGenerator columns. TbidGeneratorEventArgs passes a member to its base as int.
 */
using System;
using System.Data;
namespace AlneVan.Entities
{
	#region TbidGeneratorColumn

	[Serializable]
	public enum TbidGeneratorColumn : int
    {
        /// <summary>
        /// NextNo is the only Int32 column shown, so it has no length. Both columns here have their
        /// first flag set.
        /// </summary>
        [ColumnEnum("NextNo", typeof(int), System.Data.DbType.Int32, true, false, false)]
        [EnumTextValue("NextNo")]
        NextNo = 1,
        /// <summary>
        /// "Table Nama" contains a space and allows 30 characters.
        /// </summary>
        [ColumnEnum("Table Nama", typeof(string), System.Data.DbType.AnsiString, true, false, false, 30)]
        [EnumTextValue("Table Nama")]
        TableNama = 2
	}
	#endregion
}
