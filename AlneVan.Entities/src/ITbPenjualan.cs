/*
 * Declares a contract for an entity with string keys and texts, nullable dates and nullable
 * decimal amounts, plus an untyped Clone; any class implementing it must supply every member.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbPenjualan
    {
        System.String IdTrx { get; set; }
        System.String OriginalIdTrx { get; set; }
        System.String Penjualan { get; set; }
        System.Nullable<System.DateTime> Tgltrx { get; set; }
        System.String IdCustomer { get; set; }
        System.String Jenis { get; set; }
        System.Nullable<System.DateTime> TanggalJatuhTempo { get; set; }
        System.Nullable<decimal> OngkosKirim { get; set; }
        System.Nullable<decimal> Grandtotal { get; set; }
        System.String Username { get; set; }
        System.String Nip { get; set; }
        System.Nullable<decimal> Uangmuka { get; set; }
        System.Nullable<decimal> Bayar { get; set; }
        System.Nullable<decimal> Kembali { get; set; }
        System.String Pengirim { get; set; }
        System.String AlamatKirim { get; set; }
        /// <summary>
        /// Returns object, so callers must cast the result back before they can use these
        /// properties.
        /// </summary>
        object Clone();
    }
}
