/*
 * Declares the ITbPenjualan members except Uangmuka, Pengirim and AlamatKirim, and adds a string
 * Cabang; because it is a separate interface, shared code must be written against each type.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbPenjualanCabang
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
        System.Nullable<decimal> Bayar { get; set; }
        System.Nullable<decimal> Kembali { get; set; }
        /// <summary>
        /// Plain string with no paired Original property, unlike IdTrx.
        /// </summary>
        System.String Cabang { get; set; }
        object Clone();
    }
}
