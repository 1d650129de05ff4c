/*
 * Declares line members keyed by IdDetil, with IdTrx and KodeBarang strings and six nullable
 * decimal amounts.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbPoDetil
    {
        System.String IdDetil { get; set; }
        System.String OriginalIdDetil { get; set; }
        System.String IdTrx { get; set; }
        /// <summary>
        /// The item field is KodeBarang here but Idbarang in ITbPenjualanDetil.
        /// </summary>
        System.String KodeBarang { get; set; }
        System.Nullable<decimal> Harga { get; set; }
        System.Nullable<decimal> Hpp { get; set; }
        System.Nullable<decimal> Jumlah { get; set; }
        System.Nullable<decimal> Diskon { get; set; }
        System.Nullable<decimal> Pajak { get; set; }
        System.Nullable<decimal> Subtotal { get; set; }
        object Clone();
    }
}
