#region Using Directives
using System;
using System.Data.SqlClient;
using AlneVan.Data;
using AlneVan.Entities;

#endregion

namespace AlneVan.Data.Bases
{
	/// <summary>
	/// This class is used to filter the 'Tb_Penjualan_Detil_Cabang' table by a "Order By" clause.
	/// </summary>
	[CLSCompliant(true)]
	public class TbPenjualanDetilCabangSortBuilder : SqlSortBuilder<TbPenjualanDetilCabangColumn>
	{
		#region Constructors

		/// <summary>
		/// Creates an TbPenjualanDetilCabangSortBuilder instance
		/// </summary>
		public TbPenjualanDetilCabangSortBuilder() : base() {}
		
		#endregion
    
	}
}
