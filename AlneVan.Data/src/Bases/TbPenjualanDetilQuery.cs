#region Using Directives
using System;
using System.Data.SqlClient;
using AlneVan.Data;
using AlneVan.Entities;
#endregion 


namespace AlneVan.Data.Bases
{
	#region TbPenjualanDetilQuery
	/// <summary>
	/// Represents a Query class for object 'TbPenjualanDetil'.
	/// </summary>
	[CLSCompliant(true)]
	public class TbPenjualanDetilParameterBuilder : ParameterizedSqlFilterBuilder<TbPenjualanDetilColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new SQL DAL Utility instance.
		/// </summary>
		public TbPenjualanDetilParameterBuilder() : base() { }
		/// <summary>
		/// Initializes a new SQL DAL Utility instance.
		/// </summary>
		public TbPenjualanDetilParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Initializes a new SQL DAL Utility instance.
		/// </summary>
		public TbPenjualanDetilParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion
} // end namespace

namespace AlneVan.Data
{	
	/// <summary>
	/// Represents a Query class for object 'TbPenjualanDetilQuery'.
	/// </summary>
	[CLSCompliant(true)]
	public class TbPenjualanDetilQuery : AlneVan.Data.Bases.TbPenjualanDetilParameterBuilder
	{
		#region Constructors
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public TbPenjualanDetilQuery() : base() { }
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public TbPenjualanDetilQuery(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public TbPenjualanDetilQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
} // end namespace
