/*
 * Declares the ITbPenjualanDetil members without Dimensi; a missing amount reads as null, and
 * lifted arithmetic on it stays null, so 2 * null gives null.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbPenjualanDetilCabang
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
        System.Nullable<decimal> Subtotal { get; set; }
        object Clone();
    }
}
