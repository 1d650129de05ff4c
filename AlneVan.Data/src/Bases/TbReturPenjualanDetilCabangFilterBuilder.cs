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
	public class TbReturPenjualanDetilCabangFilterBuilder : SqlFilterBuilder<TbReturPenjualanDetilCabangColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TbReturPenjualanDetilCabangFilterBuilder class.
		/// </summary>
		public TbReturPenjualanDetilCabangFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the TbReturPenjualanDetilCabangFilterBuilder class.
		/// </summary>
		public TbReturPenjualanDetilCabangFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the TbReturPenjualanDetilCabangFilterBuilder class.
		/// </summary>
		public TbReturPenjualanDetilCabangFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
	}
}
