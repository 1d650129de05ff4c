/*
 * Declares exactly the members of ITbReturPembelianDetil, with no Cabang property of its own; as a
 * separate interface it cannot stand in for that type.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbReturPembelianDetilCabang
    {
        System.String IdDetil { get; set; }
        System.String OriginalIdDetil { get; set; }
        System.String IdTrx { get; set; }
        System.String KodeBarang { get; set; }
        System.Nullable<decimal> HargaBeli { get; set; }
        System.Nullable<decimal> HargaRetur { get; set; }
        System.Nullable<decimal> Jumlah { get; set; }
        System.Nullable<decimal> Subtotal { get; set; }
        object Clone();
    }
}
