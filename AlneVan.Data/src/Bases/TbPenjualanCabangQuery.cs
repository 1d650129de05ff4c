#region Using Directives
using System;
using System.Data.SqlClient;
using AlneVan.Data;
using AlneVan.Entities;
#endregion 


namespace AlneVan.Data.Bases
{
	#region TbPenjualanCabangQuery
	/// <summary>
	/// Represents a Query class for object 'TbPenjualanCabang'.
	/// </summary>
	[CLSCompliant(true)]
	public class TbPenjualanCabangParameterBuilder : ParameterizedSqlFilterBuilder<TbPenjualanCabangColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new SQL DAL Utility instance.
		/// </summary>
		public TbPenjualanCabangParameterBuilder() : base() { }
		/// <summary>
		/// Initializes a new SQL DAL Utility instance.
		/// </summary>
		public TbPenjualanCabangParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Initializes a new SQL DAL Utility instance.
		/// </summary>
		public TbPenjualanCabangParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion
} // end namespace

namespace AlneVan.Data
{	
	/// <summary>
	/// Represents a Query class for object 'TbPenjualanCabangQuery'.
	/// </summary>
	[CLSCompliant(true)]
	public class TbPenjualanCabangQuery : AlneVan.Data.Bases.TbPenjualanCabangParameterBuilder
	{
		#region Constructors
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public TbPenjualanCabangQuery() : base() { }
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public TbPenjualanCabangQuery(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public TbPenjualanCabangQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
} // end namespace
