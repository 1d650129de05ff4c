/*
 * Declares a contract keyed by Nip, with JenisGaji, Pembayaran and Bank strings and a nullable
 * decimal Nominal, where null differs from zero.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbSettingGaji
    {
        System.String Nip { get; set; }
        System.String OriginalNip { get; set; }
        System.String JenisGaji { get; set; }
        System.Nullable<decimal> Nominal { get; set; }
        System.String Pembayaran { get; set; }
        System.String Bank { get; set; }
        object Clone();
    }
}
