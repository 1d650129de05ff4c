/*
 * Lists the eight TbakBarang columns: a string id, name and type, a DateTime, and four decimal
 * values.
 */
using System;
using System.Data;
namespace AlneVan.Entities
{
	#region TbakBarangColumn

	[Serializable]
	public enum TbakBarangColumn : int
    {
        /// <summary>
        /// IDBarang is the only column with its first flag set and its third cleared.
        /// </summary>
        [ColumnEnum("IDBarang", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("IDBarang")]
        IdBarang = 1,
        /// <summary>
        /// NamaBarang allows 500 characters, against 50 for the other strings.
        /// </summary>
        [ColumnEnum("NamaBarang", typeof(string), System.Data.DbType.AnsiString, false, false, true, 500)]
        [EnumTextValue("NamaBarang")]
        NamaBarang = 2,
        [ColumnEnum("Jenis", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Jenis")]
        Jenis = 3,
        /// <summary>
        /// TanggalPerolehan is the one DateTime column. The decimals that follow have no length
        /// argument.
        /// </summary>
        [ColumnEnum("TanggalPerolehan", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
        [EnumTextValue("TanggalPerolehan")]
        TanggalPerolehan = 4,
        [ColumnEnum("NilaiPerolehan", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("NilaiPerolehan")]
        NilaiPerolehan = 5,
        [ColumnEnum("PerkiraanMasaPakai", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("PerkiraanMasaPakai")]
        PerkiraanMasaPakai = 6,
        [ColumnEnum("PerkiraanNilaiAkhir", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("PerkiraanNilaiAkhir")]
        PerkiraanNilaiAkhir = 7,
        [ColumnEnum("BebanPenyusutan", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("BebanPenyusutan")]
        BebanPenyusutan = 8
	}
	#endregion
}
