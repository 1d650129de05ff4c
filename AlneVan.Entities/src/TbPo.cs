using System;

namespace AlneVan.Entities
{
    /// <summary>
    /// TbPo object for NetTiers.  This object represents the properties and data for the Po table which holds the Barang   Order.
    /// </summary>
    /// 
    [Serializable, CLSCompliant(true)]
    public class TbPo : TbPoBase
    {
        /// <summary>
        /// Adds no members; behaviour comes from TbPoBase.
        /// </summary>
        public TbPo() : base() { }
    }
}
