/*
 * Declares string-only members keyed by NoAkun, together with an untyped Clone.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbakCoa
    {
        System.String NoAkun { get; set; }
        System.String OriginalNoAkun { get; set; }
        System.String Nama { get; set; }
        System.String SaldoNormal { get; set; }
        System.String Keterangan { get; set; }
        /// <summary>
        /// Kategori and SubKategori are plain strings with no typed link to ITbakKatCoa or
        /// ITbakSubKatCoa.
        /// </summary>
        System.String Kategori { get; set; }
        System.String SubKategori { get; set; }
        System.String No { get; set; }
        System.String Kode { get; set; }
        object Clone();
    }
}
