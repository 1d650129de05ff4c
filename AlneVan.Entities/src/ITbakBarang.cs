/*
 * Declares an IdBarang-keyed contract with name and Jenis strings, a nullable TanggalPerolehan and
 * four nullable decimal amounts.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbakBarang
    {
        System.String IdBarang { get; set; }
        System.String OriginalIdBarang { get; set; }
        System.String NamaBarang { get; set; }
        System.String Jenis { get; set; }
        System.Nullable<DateTime> TanggalPerolehan { get; set; }
        System.Nullable<decimal> NilaiPerolehan { get; set; }
        System.Nullable<decimal> PerkiraanMasaPakai { get; set; }
        System.Nullable<decimal> PerkiraanNilaiAkhir { get; set; }
        /// <summary>
        /// Stored alongside the others; nothing in this interface derives it from NilaiPerolehan,
        /// PerkiraanMasaPakai or PerkiraanNilaiAkhir.
        /// </summary>
        System.Nullable<decimal> BebanPenyusutan { get; set; }
        object Clone();
    }
}
