#region Using Directives
using System;
using System.Data.SqlTypes;
using System.Data.Common;

using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;
#endregion

namespace AlneVan.Data.Bases
{	
	#region TbBarangProduksiSortBuilder
	
	/// <summary>
	/// Encapsulates functionality to conveniently build a SQL sort expression.
	/// </summary>
	[CLSCompliant(true)]
	public class TbBarangProduksiSortBuilder : SqlSortBuilder<TbBarangProduksiColumn>
	{
		/// <summary>
		/// Creates an instance of the <see cref="TbBarangProduksiSortBuilder"/> class.
		/// </summary>
		public TbBarangProduksiSortBuilder() : base() {}
	}
	
	#endregion TbBarangProduksiSortBuilder
} // End Namespace
