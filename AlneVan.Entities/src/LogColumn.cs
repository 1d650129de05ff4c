using System;

namespace AlneVan.Entities
{

    /// <summary>
    /// Enumerates the columns of the Log database table.
    /// </summary>
    /// <remarks>
    /// The <see cref="EnumTextValueAttribute"/> attribute 
    /// is used in the user interface when populating controls from the table.
    /// Whilst it is hardcoded at present, it could be provided from an external source
    /// such as a database, application configuration file or other persistent storage medium
    /// to enable localization (i18n).
    /// </remarks>
    [Serializable()]
    public enum LogColumn
    {
        /// <summary>
        /// No 
        /// </summary>
        [EnumTextValue("No")]
        [ColumnEnum(
             "No",typeof(int), System.Data.DbType.Int32,true, true,false)]
        No = 1,

        /// <summary>
        /// User Name
        /// </summary>
        [EnumTextValue("User Name")]        
        [ColumnEnum(
             "User Name",typeof(string), 
             System.Data.DbType.AnsiString, false, false, true, 50)]
        UserName = 2,

        /// <summary>
        /// Nama User
        /// </summary>
        [EnumTextValue("Nama User")]
        [ColumnEnum(
             "Nama User",typeof(string), 
             System.Data.DbType.AnsiString, false, false, true, 50)]
        NamaUser = 3,

        /// <summary>
        /// Tanggal Login
        /// </summary>
        [EnumTextValue("Tanggal Login")]
        [ColumnEnum(
             "Tanggal Login",typeof(System.DateTime), 
             System.Data.DbType.DateTime, false, false, true)]
        TanggalLogin = 4,

        /// <summary>
        /// Tanggal Logout
        /// </summary>
        [EnumTextValue("Tanggal Logout")]
        [ColumnEnum(
             "Tanggal Logout",typeof(System.DateTime), 
             System.Data.DbType.DateTime, false, false, true)]
        TanggalLogout = 5    
    }
}
