/*
 * Declares a public, CLS-compliant service class that takes all its behaviour from
 * TbPenjualanDetilCabangServiceBase and adds no members of its own.
 */
namespace AlneVan.Servise
{
    #region #region Using

    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;


    using AlneVan.Entities;
    using AlneVan.Data;

    #endregion
    [CLSCompliant(true)]
    public class TbPenjualanDetilCabangService : TbPenjualanDetilCabangServiceBase
    {
        /// <summary>
        /// The empty body implicitly calls the base class's parameterless constructor, so any setup
        /// happens there.
        /// </summary>
        public TbPenjualanDetilCabangService()
        {
        }
    }
}
