/*
 * Declares string-only members keyed by Idsupplier; that casing differs from IdSupplier in ITbPo,
 * so the names do not match when code maps one to the other.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbSupplier
    {
        System.String Idsupplier { get; set; }
        System.String OriginalIdsupplier { get; set; }
        System.String Namasupplier { get; set; }
        System.String Alamat { get; set; }
        System.String Notlp { get; set; }
        System.String Fax { get; set; }
        System.String Bank { get; set; }
        System.String Nomerrekening { get; set; }
        System.String Atasnama { get; set; }
        System.String Email { get; set; }
        object Clone();
    }
}
