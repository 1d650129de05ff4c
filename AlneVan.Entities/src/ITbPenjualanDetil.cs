/*
 * Declares line members keyed by IdDetil, with an IdTrx string named and typed as on ITbPenjualan,
 * an item string, nullable amounts and a Dimensi text.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbPenjualanDetil
    {
        System.String IdDetil { get; set; }
        System.String OriginalIdDetil { get; set; }
        System.String IdTrx { get; set; }
        System.String Idbarang { get; set; }
        System.Nullable<decimal> Hpp { get; set; }
        System.Nullable<decimal> HargaJual { get; set; }
        System.Nullable<decimal> Jumlah { get; set; }
        System.Nullable<decimal> Diskon { get; set; }
        System.Nullable<decimal> Pajak { get; set; }
        /// <summary>
        /// Stored, not computed: nothing here ties Subtotal to HargaJual, Jumlah, Diskon or Pajak.
        /// </summary>
        System.Nullable<decimal> Subtotal { get; set; }
        System.String Dimensi { get; set; }
        object Clone();
    }
}
