#region Using Directives
using System;
using System.Data.SqlClient;
using AlneVan.Data;
using AlneVan.Entities;
#endregion 


namespace AlneVan.Data.Bases
{
	#region TbPenjualanAntriQuery
	/// <summary>
	/// Represents a Query class for object 'TbPenjualanAntri'.
	/// </summary>
	[CLSCompliant(true)]
	public class TbPenjualanAntriParameterBuilder : ParameterizedSqlFilterBuilder<TbPenjualanAntriColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new SQL DAL Utility instance.
		/// </summary>
		public TbPenjualanAntriParameterBuilder() : base() { }
		/// <summary>
		/// Initializes a new SQL DAL Utility instance.
		/// </summary>
		public TbPenjualanAntriParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Initializes a new SQL DAL Utility instance.
		/// </summary>
		public TbPenjualanAntriParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion
} // end namespace

namespace AlneVan.Data
{	
	/// <summary>
	/// Represents a Query class for object 'TbPenjualanAntriQuery'.
	/// </summary>
	[CLSCompliant(true)]
	public class TbPenjualanAntriQuery : AlneVan.Data.Bases.TbPenjualanAntriParameterBuilder
	{
		#region Constructors
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public TbPenjualanAntriQuery() : base() { }
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public TbPenjualanAntriQuery(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public TbPenjualanAntriQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
} // end namespace
