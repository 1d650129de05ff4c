/*
 * Declares line members keyed by IdDetil: IdTrx and KodeBarang strings, and nullable HargaJual,
 * HargaRetur, Jumlah and Subtotal, with nothing here computing Subtotal.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbReturPenjualanDetil
    {
        System.String IdDetil { get; set; }
        System.String OriginalIdDetil { get; set; }
        System.String IdTrx { get; set; }
        System.String KodeBarang { get; set; }
        System.Nullable<decimal> HargaJual { get; set; }
        System.Nullable<decimal> HargaRetur { get; set; }
        System.Nullable<decimal> Jumlah { get; set; }
        System.Nullable<decimal> Subtotal { get; set; }
        object Clone();
    }
}
