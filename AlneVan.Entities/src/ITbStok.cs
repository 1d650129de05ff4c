/*
 * Declares a KodeBarang key and a nullable Stok; null is not the same as zero.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbStok
    {
        System.String KodeBarang { get; set; }
        System.String OriginalKodeBarang { get; set; }
        System.Nullable<decimal> Stok { get; set; }
        object Clone();
    }
}
