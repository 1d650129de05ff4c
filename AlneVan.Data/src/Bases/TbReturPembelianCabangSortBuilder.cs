#region Using Directives
using System;
using AlneVan.Entities;
#endregion Using Directives

namespace AlneVan.Data.Bases
{
	/// <summary>
	/// Class to create a sort for a query to database.
	/// </summary>
	[CLSCompliant(true)]
	public class TbReturPembelianCabangSortBuilder : SqlSortBuilder<TbReturPembelianCabangColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TbReturPembelianCabangSortBuilder class.
		/// </summary>
		public TbReturPembelianCabangSortBuilder() : base() { }
		#endregion Constructors
	}
}
