/*
 * Lists the TbReturPenjualanDetil columns. The names, types, flags and numbers match
 * TbReturPenjualanDetilCabangColumn member for member, so a change to one list may need the same
 * change in the other. Each member carries its text name, CLR type, DbType, three flags and, for
 * strings, a length.
 */
using System;
using System.Data;
namespace AlneVan.Entities
{
	#region TbReturPenjualanDetilColumn

	[Serializable]
	public enum TbReturPenjualanDetilColumn : int
    {
        [ColumnEnum("IDTrx", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("IDTrx")]
        IdTrx = 1,
        /// <summary>
        /// IDDetil alone has its first flag set and its third flag cleared.
        /// </summary>
        [ColumnEnum("IDDetil", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("IDDetil")]
        IdDetil = 2,
        [ColumnEnum("KodeBarang", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("KodeBarang")]
        KodeBarang = 3,
        /// <summary>
        /// The four decimal columns from here on give no length argument; only the AnsiString
        /// columns give one.
        /// </summary>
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
