/*
 * Lists the TbStokCabang columns: a decimal Stok between two AnsiString columns.
 */
using System;
using System.Data;
namespace AlneVan.Entities
{
	#region TbStokCabangColumn

	[Serializable]
	public enum TbStokCabangColumn : int
    {
        /// <summary>
        /// KodeBarang and Cabang (member 3) both have their first flag set, and Stok does not.
        /// </summary>
        [ColumnEnum("KodeBarang", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("KodeBarang")]
        KodeBarang = 1,
        [ColumnEnum("Stok", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        [EnumTextValue("Stok")]
        Stok = 2,
        [ColumnEnum("Cabang", typeof(string), System.Data.DbType.AnsiString, true, false, false, 50)]
        [EnumTextValue("Cabang")]
        Cabang = 3
	}
	#endregion
}
