/*
 * Declares a single string key, Satuan, its separate Original value and Clone.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbSatuan
    {
        System.String Satuan { get; set; }
        System.String OriginalSatuan { get; set; }
        object Clone();
    }
}
