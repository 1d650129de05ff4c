#region Using Directives
using System;
using AlneVan.Entities;
#endregion Using Directives

namespace AlneVan.Data.Bases
{
	/// <summary>
	/// Class to create a filter to query to database.
	/// </summary>
	[CLSCompliant(true)]
	public class TbReturPembelianCabangFilterBuilder : SqlFilterBuilder<TbReturPembelianCabangColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TbReturPembelianCabangFilterBuilder class.
		/// </summary>
		public TbReturPembelianCabangFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the TbReturPembelianCabangFilterBuilder class.
		/// </summary>
		public TbReturPembelianCabangFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the TbReturPembelianCabangFilterBuilder class.
		/// </summary>
		public TbReturPembelianCabangFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
	}
}
