/*
 * Declares the ITbReturPembelian members plus a string Cabang, as a separate interface that does
 * not inherit from ITbReturPembelian.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbReturPembelianCabang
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
        /// <summary>
        /// Has no Original counterpart, so only IdTrx carries a paired value.
        /// </summary>
        System.String Cabang { get; set; }
        object Clone();
    }
}
