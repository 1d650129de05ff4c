#region Using Directives
using System;
using AlneVan.Entities;
#endregion Using Directives

namespace AlneVan.Data.Bases
{
	/// <summary>
	/// Class to create a filter parameter collection.
	/// </summary>
	[CLSCompliant(true)]
	public class TbReturPembelianCabangParameterBuilder : ParameterizedSqlFilterBuilder<TbReturPembelianCabangColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TbReturPembelianCabangParameterBuilder class.
		/// </summary>
		public TbReturPembelianCabangParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the TbReturPembelianCabangParameterBuilder class.
		/// </summary>
		public TbReturPembelianCabangParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the TbReturPembelianCabangParameterBuilder class.
		/// </summary>
		public TbReturPembelianCabangParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
	}
}
