/*
 * Declares a user contract keyed by Username, with AdminType, Password, name, address, phone,
 * Email, Nip and Cabang strings.
 */
using System;

namespace AlneVan.Entities
{
    public interface IUser
    {
        System.String Username { get; set; }
        System.String OriginalUsername { get; set; }
        System.String AdminType { get; set; }
        System.String Password { get; set; }
        System.String NamaLengkap { get; set; }
        System.String AlamatUser { get; set; }
        System.String NoTelpon { get; set; }
        System.String NoHp { get; set; }
        System.String Email { get; set; }
        /// <summary>
        /// The only byte-array member among these interfaces; null is a valid value for it.
        /// </summary>
        System.Byte[] Photo { get; set; }
        System.String Nip { get; set; }
        System.String Cabang { get; set; }
        object Clone();
    }
}
