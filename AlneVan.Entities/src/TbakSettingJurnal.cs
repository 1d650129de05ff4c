using System;

namespace AlneVan.Entities
{
    /// <summary>
    /// TbakSettingJurnal object for NetTiers.  This object represents the properties and data for the ak_Setting_Jurnal table which holds the Journal Setting
    /// </summary>
    /// 
    [Serializable, CLSCompliant(true)]
    public class TbakSettingJurnal : TbakSettingJurnalBase
    {
        /// <summary>
        /// Extension point over the generated base class; it adds no members of its own.
        /// </summary>
        public TbakSettingJurnal() : base() { }
    }
}
