/*
 * Declares members keyed by Idtrx, written with a lower-case t unlike IdTrx elsewhere, plus a
 * customer id, two nullable dates, nullable D and K, and Input and Keterangan strings.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbPiutang
    {
        System.String Idtrx { get; set; }
        System.String OriginalIdtrx { get; set; }
        System.String IdCustomer { get; set; }
        System.Nullable<System.DateTime> Tgl { get; set; }
        System.Nullable<System.DateTime> TglJatuhTempo { get; set; }
        System.Nullable<decimal> D { get; set; }
        System.Nullable<decimal> K { get; set; }
        System.String Input { get; set; }
        System.String Keterangan { get; set; }
        object Clone();
    }
}
