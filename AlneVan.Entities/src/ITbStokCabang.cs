/*
 * Declares a KodeBarang and a Cabang, each with its own Original counterpart, plus a nullable
 * Stok.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbStokCabang
    {
        System.String KodeBarang { get; set; }
        System.String OriginalKodeBarang { get; set; }
        System.String Cabang { get; set; }
        System.String OriginalCabang { get; set; }
        System.Nullable<decimal> Stok { get; set; }
        object Clone();
    }
}
