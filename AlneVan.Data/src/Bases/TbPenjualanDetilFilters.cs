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
	public class TbPenjualanDetilFilterBuilder : SqlFilterBuilder<TbPenjualanDetilColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new SQL DAL Utility instance.
		/// </summary>
		public TbPenjualanDetilFilterBuilder() : base() { }
		/// <summary>
		/// Initializes a new SQL DAL Utility instance.
		/// </summary>
		public TbPenjualanDetilFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Initializes a new SQL DAL Utility instance.
		/// </summary>
		public TbPenjualanDetilFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
}

namespace AlneVan.Data
{	
	#region TbPenjualanDetilFilters
	
	/// <summary>
	/// Represents a collection of DAL business objects  and their search criterias
	/// </summary>
	[CLSCompliant(true)]
	public class TbPenjualanDetilFilters : AlneVan.Data.Bases.TbPenjualanDetilFilterBuilder
	{
		#region Constructors
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public TbPenjualanDetilFilters() : base() { }
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public TbPenjualanDetilFilters(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public TbPenjualanDetilFilters(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion
	
} // end namespace
