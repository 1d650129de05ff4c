/*
 * Declares a serializable, CLS-compliant class that adds only a public parameterless constructor
 * to TbPoDetilBase.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Caching;
using System.Data.SqlClient;

namespace AlneVan.Entities
{
    [Serializable()]
    [System.CLSCompliant(true)]
    public class TbPoDetil : TbPoDetilBase
    {
        public TbPoDetil()
        { }



    }
}
