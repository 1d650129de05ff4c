using System;

namespace AlneVan.Entities
{

    /// <summary>
    /// Enumerates the columns of the TbBarang database table.
    /// </summary>
    /// <remarks>
    /// The <see cref="EnumTextValueAttribute"/> attribute 
    /// is used in the user interface when populating controls from the table.
    /// Whilst it is hardcoded at present, it could be provided from an external source
    /// such as a database, application configuration file or other persistent storage medium
    /// to enable localization (i18n).
    /// </remarks>
    [Serializable()]
    public enum TbBarangColumn
    {
        /// <summary>
        /// KodeBarang
        /// </summary>
        [EnumTextValue("KodeBarang")]
        [ColumnEnum(
             "KodeBarang",typeof(string), 
             System.Data.DbType.AnsiString, true, false, false, 50)]
        KodeBarang = 1,

        /// <summary>
        /// KodeBarcode
        /// </summary>
        [EnumTextValue("KodeBarcode")]        
        [ColumnEnum(
             "KodeBarcode",typeof(string), 
             System.Data.DbType.AnsiString, false, false, true, 50)]
        KodeBarcode = 2,

        /// <summary>
        /// Nama
        /// </summary>
        [EnumTextValue("Nama")]
        [ColumnEnum(
             "Nama",typeof(string), 
             System.Data.DbType.AnsiString, false, false, true, 50)]
        Nama = 3,

        /// <summary>
        /// Satuan
        /// </summary>
        [EnumTextValue("Satuan")]
        [ColumnEnum(
             "Satuan",typeof(string), 
             System.Data.DbType.AnsiString, false, false, true, 50)]
        Satuan = 4,

        /// <summary>
        /// Kategori
        /// </summary>
        [EnumTextValue("Kategori")]
        [ColumnEnum(
             "Kategori",typeof(string), 
             System.Data.DbType.AnsiString, false, false, true, 50)]
        Kategori = 5,

        /// <summary>
        /// StokMinimal
        /// </summary>
        [EnumTextValue("StokMinimal")]
        [ColumnEnum(
             "StokMinimal",typeof(decimal), 
             System.Data.DbType.Decimal, false, false, true)]
        StokMinimal = 6,

        /// <summary>
        /// is_penjualan
        /// </summary>
        [EnumTextValue("is_penjualan")]
        [ColumnEnum(
             "is_penjualan",typeof(int), 
             System.Data.DbType.Int32, false, false, true)]
        IsPenjualan = 7    
    }
}
