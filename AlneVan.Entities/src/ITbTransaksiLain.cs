/*
 * Declares the contract for a miscellaneous transaction record keyed by Idtransaksi, with a
 * nullable amount and date plus free strings.
 */
using System;

namespace AlneVan.Entities
{
    /// <summary>
    /// Miscellaneous transaction. It has Cabang, which has no Original counterpart.
    /// </summary>
    public interface ITbTransaksiLain
    {
        System.String Idtransaksi { get; set; }
        System.String OriginalIdtransaksi { get; set; }
        System.String Nama { get; set; }
        System.String Jenis { get; set; }
        System.Nullable<decimal> Nominal { get; set; }
        System.String Ket { get; set; }
        System.Nullable<DateTime> Tanggal { get; set; }
        System.String NamaUser { get; set; }
        System.String Cabang { get; set; }
        /// <summary>
        /// Returns object, so callers must cast the copy back to ITbTransaksiLain.
        /// </summary>
        object Clone();
    }
}
