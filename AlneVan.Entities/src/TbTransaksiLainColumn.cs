/*
 * Lists the eight TbTransaksiLain columns. TbTransaksiLainEventArgs passes a member to its base as
 * int, so the numbers 1 to 8 are what handlers receive.
 */
using System;
using System.Data;
namespace AlneVan.Entities
{
	#region TbTransaksiLainColumn

	[Serializable]
	public enum TbTransaksiLainColumn : int
    {
        /// <summary>
        /// Several text names here are lower case ("idtransaksi", "jenis", "nominal", "ket",
        /// "tanggal"), and the strings keep that case.
        /// </summary>
        [ColumnEnum("idtransaksi", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("idtransaksi")]
        Idtransaksi = 1,
        [ColumnEnum("Nama", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Nama")]
        Nama = 2,
        [ColumnEnum("jenis", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("jenis")]
        Jenis = 3,
        [ColumnEnum("nominal", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("nominal")]
        Nominal = 4,
        /// <summary>
        /// ket is an AnsiString given without a length argument, unlike the other strings here.
        /// </summary>
        [ColumnEnum("ket", typeof(string), System.Data.DbType.AnsiString, false, false, true)]
        [EnumTextValue("ket")]
        Ket = 5,
        [ColumnEnum("tanggal", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
        [EnumTextValue("tanggal")]
        Tanggal = 6,
        /// <summary>
        /// The text name "Nama User" contains a space, while the member is NamaUser.
        /// </summary>
        [ColumnEnum("Nama User", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Nama User")]
        NamaUser = 7,
        [ColumnEnum("Cabang", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Cabang")]
        Cabang = 8
	}
	#endregion
}
