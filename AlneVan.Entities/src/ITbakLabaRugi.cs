/*
 * Declares members keyed by both Tahun and NoAkun, each with an Original counterpart, and with
 * Tahun typed as string, plus nullable Debet and Kredit.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbakLabaRugi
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
