/*
 * Lists the two TbStok columns, numbered 1 and 2.
 */
using System;
using System.Data;
namespace AlneVan.Entities
{
	#region TbStokColumn

	[Serializable]
	public enum TbStokColumn : int
    {
        /// <summary>
        /// Only KodeBarang has its first flag set. Stok, a decimal, gives no length.
        /// </summary>
        [ColumnEnum("KodeBarang", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("KodeBarang")]
        KodeBarang = 1,
        [ColumnEnum("Stok", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("Stok")]
        Stok = 2
	}
	#endregion
}
