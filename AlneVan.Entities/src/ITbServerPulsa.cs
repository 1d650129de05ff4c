/*
 * Declares server members in which NamaServer and NoServer each have an Original counterpart.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbServerPulsa
    {
        System.String NamaServer { get; set; }
        System.String OriginalNamaServer { get; set; }
        System.String NoServer { get; set; }
        System.String OriginalNoServer { get; set; }
        /// <summary>
        /// Pin stands alone, with no paired Original value.
        /// </summary>
        System.String Pin { get; set; }
        object Clone();
    }
}
