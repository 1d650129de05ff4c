using System;

namespace AlneVan.Entities
{

    /// <summary>
    /// Enumerates the columns of the ProfilPerusahaan database table.
    /// </summary>
    /// <remarks>
    /// The <see cref="EnumTextValueAttribute"/> attribute 
    /// is used in the user interface when populating controls from the table.
    /// Whilst it is hardcoded at present, it could be provided from an external source
    /// such as a database, application configuration file or other persistent storage medium
    /// to enable localization (i18n).
    /// </remarks>
    [Serializable()]
    public enum ProfilPerusahaanColumn
    {
        /// <summary>
        /// Nama Perusahaan
        /// </summary>
        [EnumTextValue("Nama Perusahaan")]
        [ColumnEnum(
             "Nama Perusahaan",typeof(string), 
             System.Data.DbType.AnsiString, true, false, false, 50)]
        NamaPerusahaan = 1,

        /// <summary>
        /// Alamat Perusahaan
        /// </summary>
        [EnumTextValue("Alamat Perusahaan")]        
        [ColumnEnum(
             "Alamat Perusahaan",typeof(string), 
             System.Data.DbType.AnsiString, false, false, true, 50)]
        AlamatPerusahaan = 2,

        /// <summary>
        /// No Telpon
        /// </summary>
        [EnumTextValue("No Telpon")]
        [ColumnEnum(
             "No Telpon",typeof(string), 
             System.Data.DbType.AnsiString, false, false, true, 50)]
        NoTelpon = 3,

        /// <summary>
        /// No Fax
        /// </summary>
        [EnumTextValue("No Fax")]
        [ColumnEnum(
             "No Fax",typeof(string), 
             System.Data.DbType.AnsiString, false, false, true, 50)]
        NoFax = 4,

        /// <summary>
        /// Pin BB
        /// </summary>
        [EnumTextValue("Pin BB")]
        [ColumnEnum(
             "Pin BB",typeof(string), 
             System.Data.DbType.AnsiString, false, false, true, 50)]
        PinBb = 5,

        /// <summary>
        /// Email
        /// </summary>
        [EnumTextValue("Email")]
        [ColumnEnum(
             "Email",typeof(string), 
             System.Data.DbType.AnsiString, false, false, true, 50)]
        Email = 6,

        /// <summary>
        /// Website
        /// </summary>
        [EnumTextValue("Website")]
        [ColumnEnum(
             "Website",typeof(string), 
             System.Data.DbType.AnsiString, false, false, true, 50)]
        Website = 7,

        /// <summary>
        /// Logo
        /// </summary>
        [EnumTextValue("Logo")]
        [ColumnEnum(
             "Logo",typeof(byte[]), 
             System.Data.DbType.Binary, false, false, true)]
        Logo = 8,

        /// <summary>
        /// Mesin
        /// </summary>
        [EnumTextValue("Mesin")]
        [ColumnEnum(
             "Mesin",typeof(string), 
             System.Data.DbType.AnsiString, false, false, true, 150)]
        Mesin = 9,

        /// <summary>
        /// Serial
        /// </summary>
        [EnumTextValue("Serial")]
        [ColumnEnum(
             "Serial",typeof(string), 
             System.Data.DbType.AnsiString, false, false, true)]
        Serial = 10    
    }
}
