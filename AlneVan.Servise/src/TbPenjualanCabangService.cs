namespace AlneVan.Servise
{
    using System;


    /// <summary>
    /// This class is used to manage data access for the TbPenjualanCabang entity
    /// </summary>
    [System.CLSCompliant(true)]
    public class TbPenjualanCabangService : TbPenjualanCabangServiceBase
    {
        /// <summary>
        /// Parameterless public constructor so callers can create the service directly; all
        /// behaviour comes from TbPenjualanCabangServiceBase.
        /// </summary>
        public TbPenjualanCabangService()
        {
        }

    }
}
