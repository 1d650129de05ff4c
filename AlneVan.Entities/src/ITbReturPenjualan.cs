/*
 * Declares an IdTrx-keyed contract with a nullable Tgltrx, IdCustomer, Jenis, a nullable
 * Grandtotal, Username and Nip strings, and an untyped Clone.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbReturPenjualan
    {
        System.String IdTrx { get; set; }
        System.String OriginalIdTrx { get; set; }
        System.Nullable<System.DateTime> Tgltrx { get; set; }
        System.String IdCustomer { get; set; }
        System.String Jenis { get; set; }
        System.Nullable<decimal> Grandtotal { get; set; }
        System.String Username { get; set; }
        System.String Nip { get; set; }
        object Clone();
    }
}
