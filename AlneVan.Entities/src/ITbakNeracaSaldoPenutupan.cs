/*
 * Declares the same members as ITbakNeracaSaldo but as a separate interface, with Tahun and NoAkun
 * keys and nullable Debet and Kredit.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbakNeracaSaldoPenutupan
    {
        System.String Tahun { get; set; }
        System.String OriginalTahun { get; set; }
        System.String NoAkun { get; set; }
        System.String OriginalNoAkun { get; set; }
        System.Nullable<decimal> Debet { get; set; }
        System.Nullable<decimal> Kredit { get; set; }
        object Clone();
    }
}
