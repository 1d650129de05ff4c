/*
 * Concrete service that takes all its behaviour from TbReturPenjualanCabangServiceBase and adds
 * none.
 */
using AlneVan.Data;
using AlneVan.Entities;
using System;

namespace AlneVan.Servise
{
	[CLSCompliant(true)]
	public class TbReturPenjualanCabangService : TbReturPenjualanCabangServiceBase
	{
		/// <summary>
		/// Does nothing beyond the implicit call to the base parameterless constructor.
		/// </summary>
		public TbReturPenjualanCabangService(){
            
        }
    }
}
