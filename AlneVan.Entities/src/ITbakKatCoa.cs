/*
 * Declares a single string key, NamaKategori, with its Original value.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbakKatCoa
    {
        System.String NamaKategori { get; set; }
        System.String OriginalNamaKategori { get; set; }
        object Clone();
    }
}
