#region Using Directives

using System;
using System.Data.Common;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.Data;	

#endregion

namespace AlneVan.Data.Bases
{	
	#region TbMutasiCabangSortBuilder
	
	/// <summary>
	/// Represents an <see cref="SqlSortBuilder"/> instance for the <see cref="TbMutasiCabang"/> class.
	/// </summary>
	[CLSCompliant(true)]
	public class TbMutasiCabangSortBuilder : SqlSortBuilder<TbMutasiCabangColumn>
	{
		/// <summary>
		/// Deserialize the Sort Expression.
		/// </summary>
		public TbMutasiCabangSortBuilder() : base() {}
	}
	
	#endregion TbMutasiCabangSortBuilder	

} // end namespace
