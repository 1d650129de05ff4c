/*
 * Declares NamaKategori and NamaSubKategori, each with its own Original counterpart.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbakSubKatCoa
    {
        System.String NamaKategori { get; set; }
        System.String OriginalNamaKategori { get; set; }
        System.String NamaSubKategori { get; set; }
        System.String OriginalNamaSubKategori { get; set; }
        object Clone();
    }
}
