#region Using

using System;
using AlneVan.Entities;
using AlneVan.Data;

#endregion

namespace AlneVan.Servise
{	
	///<summary>
	/// Represents the Business Facade for TbReturPembelianCabang.
	///</summary>
	[CLSCompliant(true)]
	public class TbReturPembelianCabangService : TbReturPembelianCabangServiceBase
	{			

		
		
		/// <summary>
		/// Parameterless constructor adds no setup; all behaviour and state come from
		/// TbReturPembelianCabangServiceBase.
		/// </summary>
		public TbReturPembelianCabangService(){}	
		
	}
}
