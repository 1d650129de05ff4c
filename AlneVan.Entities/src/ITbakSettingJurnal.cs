/*
 * Declares an IdSetting-keyed contract with Jenis and two account strings, whose names are cased
 * CoAdebet and CoaKredit exactly as written.
 */
using System;

namespace AlneVan.Entities
{
    public interface ITbakSettingJurnal
    {
        System.String IdSetting { get; set; }
        System.String OriginalIdSetting { get; set; }
        System.String Jenis { get; set; }
        System.String CoAdebet { get; set; }
        System.String CoaKredit { get; set; }
        object Clone();
    }
}
