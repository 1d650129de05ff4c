/*
 * Declares members keyed by KodePromo, with a Kodebarang string, nullable JumlahMin, DiskonPersen,
 * DiskonRp and HargaSatuan amounts, and a Keterangan text.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbPromo
    {
        System.String KodePromo { get; set; }
        System.String OriginalKodePromo { get; set; }
        System.String Kodebarang { get; set; }
        System.Nullable<decimal> JumlahMin { get; set; }
        System.Nullable<decimal> DiskonPersen { get; set; }
        System.Nullable<decimal> DiskonRp { get; set; }
        System.Nullable<decimal> HargaSatuan { get; set; }
        /// <summary>
        /// Both dates are nullable, and nothing here requires Mulai to come before Sampai.
        /// </summary>
        System.Nullable<DateTime> Mulai { get; set; }
        System.Nullable<DateTime> Sampai { get; set; }
        System.String Keterangan { get; set; }
        object Clone();
    }
}
