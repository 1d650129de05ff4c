#region Using Directives
using System;
using System.Data.SqlClient;
using AlneVan.Data;
using AlneVan.Entities;

#endregion

namespace AlneVan.Data.Bases
{
	/// <summary>
	/// This class is used to filter the 'Tbak_Sub_Kat_Coa' table by a "Order By" clause.
	/// </summary>
	[CLSCompliant(true)]
	public class TbakSubKatCoaSortBuilder : SqlSortBuilder<TbakSubKatCoaColumn>
	{
		#region Constructors

		/// <summary>
		/// Creates an TbakSubKatCoaSortBuilder instance
		/// </summary>
		public TbakSubKatCoaSortBuilder() : base() {}
		
		#endregion
    
	}
}
