/*
 * Declares an Int32 NextNo and a string TableNama, each with an Original counterpart.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbidGenerator
    {
        /// <summary>
        /// Not nullable, unlike the amounts elsewhere; unchecked increment past 2147483647 wraps to
        /// negative.
        /// </summary>
        System.Int32 NextNo { get; set; }
        System.Int32 OriginalNextNo { get; set; }
        System.String TableNama { get; set; }
        System.String OriginalTableNama { get; set; }
        object Clone();
    }
}
