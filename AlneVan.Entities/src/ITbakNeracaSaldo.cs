/*
 * Declares the same members as ITbakLabaRugi: Tahun and NoAkun string keys with Original
 * counterparts, plus nullable Debet and Kredit.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbakNeracaSaldo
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
