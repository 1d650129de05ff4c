/*
 * Service class marked CLS-compliant; all its behavior comes from its base service class.
 */
using System;
using AlneVan.Data;
using AlneVan.Entities;

namespace AlneVan.Servise
{
[System.CLSCompliant(true)]
public class TbMutasiCabangService : AlneVan.Servise.TbMutasiCabangServiceBase
{    
    #region Constructors
    /// <summary>
    /// Adds no setup of its own beyond the base constructor.
    /// </summary>
    public TbMutasiCabangService() : base() {}
    #endregion

}
}
