/*
 * Lists the seven columns of the TbReturPenjualanDetilCabang table as enum members numbered from
 * 1. Each member carries its text name, CLR type, DbType, three flags and, for strings, a length.
 * TbReturPenjualanDetilCabangEventArgs casts a member to int before passing it to its base, so
 * renumbering changes what event handlers receive.
 */
using System;
using System.Data;
namespace AlneVan.Entities
{
	#region TbReturPenjualanDetilCabangColumn

	[Serializable]
	public enum TbReturPenjualanDetilCabangColumn : int
    {
        [ColumnEnum("IDTrx", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("IDTrx")]
        IdTrx = 1,
        /// <summary>
        /// IDDetil is the only column here with its first flag true and its third flag false; the
        /// other six have the reverse.
        /// </summary>
        [ColumnEnum("IDDetil", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("IDDetil")]
        IdDetil = 2,
        [ColumnEnum("KodeBarang", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("KodeBarang")]
        KodeBarang = 3,
        [ColumnEnum("HargaJual", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("HargaJual")]
        HargaJual = 4,
        [ColumnEnum("HargaRetur", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("HargaRetur")]
        HargaRetur = 5,
        [ColumnEnum("Jumlah", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("Jumlah")]
        Jumlah = 6,
        [ColumnEnum("Subtotal", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("Subtotal")]
        Subtotal = 7
	}
	#endregion
}
