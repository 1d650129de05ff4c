/*
 * Lists the nine TbSupplier columns. The text names are all upper case, and the EnumTextValue
 * strings keep that case while the members use Pascal-style names.
 */
using System;
using System.Data;
namespace AlneVan.Entities
{
	#region TbSupplierColumn

	[Serializable]
	public enum TbSupplierColumn : int
    {
        /// <summary>
        /// IDSUPPLIER is the only column with its first flag set and its third cleared.
        /// </summary>
        [ColumnEnum("IDSUPPLIER", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("IDSUPPLIER")]
        Idsupplier = 1,
        [ColumnEnum("NAMASUPPLIER", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("NAMASUPPLIER")]
        Namasupplier = 2,
        /// <summary>
        /// ALAMAT allows 100 characters, twice the 50 given to every other column here.
        /// </summary>
        [ColumnEnum("ALAMAT", typeof(string), System.Data.DbType.AnsiString, false, false, true, 100)]
        [EnumTextValue("ALAMAT")]
        Alamat = 3,
        [ColumnEnum("NOTLP", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("NOTLP")]
        Notlp = 4,
        [ColumnEnum("FAX", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("FAX")]
        Fax = 5,
        [ColumnEnum("BANK", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("BANK")]
        Bank = 6,
        [ColumnEnum("NOMERREKENING", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("NOMERREKENING")]
        Nomerrekening = 7,
        [ColumnEnum("ATASNAMA", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("ATASNAMA")]
        Atasnama = 8,
        [ColumnEnum("EMAIL", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("EMAIL")]
        Email = 9
	}
	#endregion
}
