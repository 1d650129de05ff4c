/*
 * Declares string members keyed by Notelepon, with Nama and Telegramid also held as strings.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbbot
    {
        System.String Notelepon { get; set; }
        System.String OriginalNotelepon { get; set; }
        System.String Nama { get; set; }
        System.String Telegramid { get; set; }
        object Clone();
    }
}
