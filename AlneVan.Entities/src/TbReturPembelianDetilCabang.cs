using System;

namespace AlneVan.Entities
{
    /// <summary>
    /// TbReturPembelianDetilCabang object for NetTiers.  This object represents the properties and data for the Detil_Retur_Pembelian_Cabang table which holds the detail of Retur Purchase Branch Transaction.
    /// </summary>
    /// 
    [Serializable, CLSCompliant(true)]
    public class TbReturPembelianDetilCabang : TbReturPembelianDetilCabangBase
    {
        /// <summary>
        /// Holds no members of its own; behaviour and columns come from
        /// TbReturPembelianDetilCabangBase.
        /// </summary>
        public TbReturPembelianDetilCabang() : base() { }
    }
}
