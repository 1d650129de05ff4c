/*
 * Declares members keyed by Tahun and NoAkun, each with an Original counterpart, both strings,
 * plus ten nullable decimal amounts and an untyped Clone.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbakNeracaLajur
    {
        System.String Tahun { get; set; }
        System.String OriginalTahun { get; set; }
        System.String NoAkun { get; set; }
        System.String OriginalNoAkun { get; set; }
        /// <summary>
        /// Ten amounts in five Debet/Kredit pairs prefixed Tb, Ad, Btb, In and B; the interface
        /// relates no pair to another, so any totals are left to implementers.
        /// </summary>
        System.Nullable<decimal> TbDebet { get; set; }
        System.Nullable<decimal> TbKredit { get; set; }
        System.Nullable<decimal> AdDebet { get; set; }
        System.Nullable<decimal> AdKredit { get; set; }
        System.Nullable<decimal> BtbDebet { get; set; }
        System.Nullable<decimal> BtbKredit { get; set; }
        System.Nullable<decimal> InDebet { get; set; }
        System.Nullable<decimal> InKredit { get; set; }
        System.Nullable<decimal> BDebet { get; set; }
        System.Nullable<decimal> BKredit { get; set; }
        object Clone();
    }
}
