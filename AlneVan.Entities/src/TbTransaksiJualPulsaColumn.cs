/*
 * Lists the eleven TbTransaksiJualPulsa columns. TbTransaksiJualPulsaEventArgs casts a member to
 * int for its base, so the numbers 1 to 11 are what event handlers see.
 */
using System;
using System.Data;
namespace AlneVan.Entities
{
	#region TbTransaksiJualPulsaColumn

	[Serializable]
	public enum TbTransaksiJualPulsaColumn : int
    {
        /// <summary>
        /// IDTransaksi alone has its first flag set and its third cleared.
        /// </summary>
        [ColumnEnum("IDTransaksi", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("IDTransaksi")]
        IdTransaksi = 1,
        /// <summary>
        /// Tanggal is the only DateTime column; like the decimals, it has no length argument.
        /// </summary>
        [ColumnEnum("Tanggal", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
        [EnumTextValue("Tanggal")]
        Tanggal = 2,
        [ColumnEnum("NamaServer", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("NamaServer")]
        NamaServer = 3,
        [ColumnEnum("Produk", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Produk")]
        Produk = 4,
        /// <summary>
        /// Nominal, HargaJual, HargaBeli and Tagihan are the decimal columns.
        /// </summary>
        [ColumnEnum("Nominal", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("Nominal")]
        Nominal = 5,
        [ColumnEnum("HargaJual", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("HargaJual")]
        HargaJual = 6,
        [ColumnEnum("HargaBeli", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("HargaBeli")]
        HargaBeli = 7,
        [ColumnEnum("Customer", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Customer")]
        Customer = 8,
        /// <summary>
        /// The member is NomerHp, but the text name keeps the upper-case "NomerHP" used in the
        /// table.
        /// </summary>
        [ColumnEnum("NomerHP", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("NomerHP")]
        NomerHp = 9,
        [ColumnEnum("Tagihan", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("Tagihan")]
        Tagihan = 10,
        [ColumnEnum("Username", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Username")]
        Username = 11
	}
	#endregion
}
