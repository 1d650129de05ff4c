/*
 * Declares an IdJurnal-keyed contract with a nullable Tanggal, a NoAkun string, nullable Debet and
 * Kredit, and a Keterangan; nothing here requires either amount to be null.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbakJurnal
    {
        System.String IdJurnal { get; set; }
        System.String OriginalIdJurnal { get; set; }
        System.Nullable<System.DateTime> Tanggal { get; set; }
        System.String NoAkun { get; set; }
        System.Nullable<decimal> Debet { get; set; }
        System.Nullable<decimal> Kredit { get; set; }
        System.String Keterangan { get; set; }
        object Clone();
    }
}
