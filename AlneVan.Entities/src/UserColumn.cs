/*
 * Lists the eleven User columns. UserEventArgs passes a member to its base as int, so handlers
 * receive the numbers 1 to 11.
 */
using System;
using System.Data;
namespace AlneVan.Entities
{
	#region UserColumn

	[Serializable]
	public enum UserColumn : int
    {
        /// <summary>
        /// Username, of length 25, is the only column with its first flag set and its third
        /// cleared.
        /// </summary>
        [ColumnEnum("Username", typeof(string), System.Data.DbType.AnsiString, true, false, false, 25)]
        [EnumTextValue("Username")]
        Username = 1,
        /// <summary>
        /// Several text names contain spaces ("Admin Type", "Nama Lengkap", "No HP"), and the
        /// members drop them.
        /// </summary>
        [ColumnEnum("Admin Type", typeof(string), System.Data.DbType.AnsiString, false, false, true, 10)]
        [EnumTextValue("Admin Type")]
        AdminType = 2,
        [ColumnEnum("Password", typeof(string), System.Data.DbType.AnsiString, false, false, true, 25)]
        [EnumTextValue("Password")]
        Password = 3,
        [ColumnEnum("Nama Lengkap", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Nama Lengkap")]
        NamaLengkap = 4,
        [ColumnEnum("Alamat User", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Alamat User")]
        AlamatUser = 5,
        /// <summary>
        /// No Telpon and No HP allow 15 characters each.
        /// </summary>
        [ColumnEnum("No Telpon", typeof(string), System.Data.DbType.AnsiString, false, false, true, 15)]
        [EnumTextValue("No Telpon")]
        NoTelpon = 6,
        [ColumnEnum("No HP", typeof(string), System.Data.DbType.AnsiString, false, false, true, 15)]
        [EnumTextValue("No HP")]
        NoHp = 7,
        [ColumnEnum("Email", typeof(string), System.Data.DbType.AnsiString, false, false, true, 25)]
        [EnumTextValue("Email")]
        Email = 8,
        /// <summary>
        /// Photo is a byte array mapped to DbType.Binary and has no length argument.
        /// </summary>
        [ColumnEnum("Photo", typeof(byte[]), System.Data.DbType.Binary, false, false, true)]
        [EnumTextValue("Photo")]
        Photo = 9,
        [ColumnEnum("NIP", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("NIP")]
        Nip = 10,
        [ColumnEnum("Cabang", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        [EnumTextValue("Cabang")]
        Cabang = 11
	}
	#endregion
}
