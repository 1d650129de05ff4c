using System;

namespace AlneVan.Entities
{

    /// <summary>
    /// Enumerates the columns of the TbBank database table.
    /// </summary>
    /// <remarks>
    /// The <see cref="EnumTextValueAttribute"/> attribute 
    /// is used in the user interface when populating controls from the table.
    /// Whilst it is hardcoded at present, it could be provided from an external source
    /// such as a database, application configuration file or other persistent storage medium
    /// to enable localization (i18n).
    /// </remarks>
    [Serializable()]
    public enum TbBankColumn
    {
        /// <summary>
        /// Bank
        /// </summary>
        [EnumTextValue("Bank")]
        [ColumnEnum(
             "Bank",typeof(string), 
             System.Data.DbType.AnsiString, true, false, false, 50)]
        Bank = 1    
    }
}
