using System;
using System.Data.SqlClient;
using AlneVan.Entities;
using AlneVan.Data;

namespace AlneVan.Data.Bases
{	
	#region TbReturPenjualanCabangSortBuilder
	
	///<summary>
	/// Encapsulates the SqlSortBuilder class for <see cref="TbReturPenjualanCabangColumn"/>.
	///</summary>
	[CLSCompliant(true)]
	public class TbReturPenjualanCabangSortBuilder : SqlSortBuilder<TbReturPenjualanCabangColumn>
	{
	} // end class
	#endregion
} // end namespace
