#region Using Directives
using System;
using System.Data.SqlClient;
using AlneVan.Data;
using AlneVan.Entities;
#endregion 


namespace AlneVan.Data.Bases
{	
	/// <summary>
	/// Represents a collection of Abstract SQL DAL object and their search criterias
	/// </summary>
	[CLSCompliant(true)]
	public class TbPenjualanCabangFilterBuilder : SqlFilterBuilder<TbPenjualanCabangColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new SQL DAL Utility instance.
		/// </summary>
		public TbPenjualanCabangFilterBuilder() : base() { }
		/// <summary>
		/// Initializes a new SQL DAL Utility instance.
		/// </summary>
		public TbPenjualanCabangFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Initializes a new SQL DAL Utility instance.
		/// </summary>
		public TbPenjualanCabangFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
}

namespace AlneVan.Data
{	
	#region TbPenjualanCabangFilters
	
	/// <summary>
	/// Represents a collection of DAL business objects  and their search criterias
	/// </summary>
	[CLSCompliant(true)]
	public class TbPenjualanCabangFilters : AlneVan.Data.Bases.TbPenjualanCabangFilterBuilder
	{
		#region Constructors
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public TbPenjualanCabangFilters() : base() { }
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public TbPenjualanCabangFilters(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public TbPenjualanCabangFilters(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion
	
} // end namespace
