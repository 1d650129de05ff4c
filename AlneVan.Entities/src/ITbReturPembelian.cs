/*
 * Declares the ITbPo members except TglJatuhTempo: an IdTrx key, a nullable Tgltrx, IdSupplier,
 * Jenis, nullable Diskon and Grandtotal, Username, Nip and an untyped Clone.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbReturPembelian
    {
        System.String IdTrx { get; set; }
        System.String OriginalIdTrx { get; set; }
        System.Nullable<System.DateTime> Tgltrx { get; set; }
        System.String IdSupplier { get; set; }
        System.String Jenis { get; set; }
        System.Nullable<decimal> Diskon { get; set; }
        System.Nullable<decimal> Grandtotal { get; set; }
        System.String Username { get; set; }
        System.String Nip { get; set; }
        object Clone();
    }
}
