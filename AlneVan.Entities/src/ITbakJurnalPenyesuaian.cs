/*
 * Declares exactly the members of ITbakJurnal, as a separate interface, so an object of either
 * type cannot be used where the other is expected.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbakJurnalPenyesuaian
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
