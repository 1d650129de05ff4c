/*
 * Declares a contract keyed by IdTransaksi, with a nullable Tanggal, a NamaServer string named as
 * in ITbServerPulsa, product and customer texts, nullable amounts and Username.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbTransaksiJualPulsa
    {
        System.String IdTransaksi { get; set; }
        System.String OriginalIdTransaksi { get; set; }
        System.Nullable<System.DateTime> Tanggal { get; set; }
        System.String NamaServer { get; set; }
        System.String Produk { get; set; }
        System.Nullable<decimal> Nominal { get; set; }
        System.Nullable<decimal> HargaJual { get; set; }
        /// <summary>
        /// Independent nullable values: under lifted subtraction, 10 minus a null HargaBeli gives
        /// null.
        /// </summary>
        System.Nullable<decimal> HargaBeli { get; set; }
        System.String Customer { get; set; }
        System.String NomerHp { get; set; }
        System.Nullable<decimal> Tagihan { get; set; }
        System.String Username { get; set; }
        object Clone();
    }
}
