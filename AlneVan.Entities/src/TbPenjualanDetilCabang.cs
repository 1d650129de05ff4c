using System;

namespace AlneVan.Entities
{
    /// <summary>
    /// TbPenjualanDetilCabang object for NetTiers.  This object represents the properties and data for the Detil_TrxCabang table which holds the detail transaction.
    /// </summary>
    /// 
    [Serializable, CLSCompliant(true)]
    public class TbPenjualanDetilCabang : TbPenjualanDetilCabangBase
    {
        /// <summary>
        /// Adds nothing to its generated base class; members meant to outlive regeneration of the
        /// base go here.
        /// </summary>
        public TbPenjualanDetilCabang() : base() { }
    }
}
