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
	public class TbPenjualanAntriFilterBuilder : SqlFilterBuilder<TbPenjualanAntriColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new SQL DAL Utility instance.
		/// </summary>
		public TbPenjualanAntriFilterBuilder() : base() { }
		/// <summary>
		/// Initializes a new SQL DAL Utility instance.
		/// </summary>
		public TbPenjualanAntriFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Initializes a new SQL DAL Utility instance.
		/// </summary>
		public TbPenjualanAntriFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
}

namespace AlneVan.Data
{	
	#region TbPenjualanAntriFilters
	
	/// <summary>
	/// Represents a collection of DAL business objects  and their search criterias
	/// </summary>
	[CLSCompliant(true)]
	public class TbPenjualanAntriFilters : AlneVan.Data.Bases.TbPenjualanAntriFilterBuilder
	{
		#region Constructors
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public TbPenjualanAntriFilters() : base() { }
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public TbPenjualanAntriFilters(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public TbPenjualanAntriFilters(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion
	
} // end namespace
