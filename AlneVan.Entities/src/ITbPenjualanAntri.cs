/*
 * Declares exactly the members and types of ITbPenjualan, but as a separate interface; the two are
 * not related by inheritance, so neither type can be passed where the other is expected.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbPenjualanAntri
    {
        System.String IdTrx { get; set; }
        System.String OriginalIdTrx { get; set; }
        System.String Penjualan { get; set; }
        System.Nullable<System.DateTime> Tgltrx { get; set; }
        System.String IdCustomer { get; set; }
        System.String Jenis { get; set; }
        System.Nullable<System.DateTime> TanggalJatuhTempo { get; set; }
        /// <summary>
        /// Nullable: under C# lifted operators a null OngkosKirim plus a Grandtotal of 100 gives
        /// null, not 100, so check HasValue first.
        /// </summary>
        System.Nullable<decimal> OngkosKirim { get; set; }
        System.Nullable<decimal> Grandtotal { get; set; }
        System.String Username { get; set; }
        System.String Nip { get; set; }
        System.Nullable<decimal> Uangmuka { get; set; }
        System.Nullable<decimal> Bayar { get; set; }
        System.Nullable<decimal> Kembali { get; set; }
        System.String Pengirim { get; set; }
        System.String AlamatKirim { get; set; }
        object Clone();
    }
}
