using System;

namespace AlneVan.Entities
{
    /// <summary>
    /// ProfilPerusahaan object for NetTiers.  This object represents the properties and data for the Profil_Perusahaan table which holds the Setting Company
    /// </summary>
    /// 
    [Serializable, CLSCompliant(true)]
    public class ProfilPerusahaan : ProfilPerusahaanBase
    {
        /// <summary>
        /// Holds no members of its own; its behaviour comes from the generated base.
        /// </summary>
        public ProfilPerusahaan() : base() { }
    }
}
