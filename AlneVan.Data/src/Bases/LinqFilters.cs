using System;
using System.Data.SqlClient;
using AlneVan.Data.Bases;
using AlneVan.Entities;

namespace AlneVan.Data.Bases
{
	/// <summary>
	/// Represents an instance of the TbHutang filter builder class.
	/// </summary>
    [CLSCompliant(true)]
	public class TbHutangFilterBuilder : SqlFilterBuilder<TbHutangColumn>
	{
		/// <summary>
		/// Initializes a new instance of the TbHutangFilterBuilder class.
		/// </summary>
		public TbHutangFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbHutangFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		public TbHutangFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the TbHutangFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		/// <param name="useAnd">Specifies whether to combine statements using AND or OR.</param>
		public TbHutangFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	
	/// <summary>
	/// Represents an instance of the TbHutang parameterized filter builder class.
	/// </summary>
    [CLSCompliant(true)]
	public class TbHutangParameterBuilder : ParameterizedSqlFilterBuilder<TbHutangColumn>
	{
		/// <summary>
		/// Initializes a new instance of the TbHutangParameterBuilder class.
		/// </summary>
		public TbHutangParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbHutangParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		public TbHutangParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the TbHutangParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		/// <param name="useAnd">Specifies whether to combine statements using AND or OR.</param>
		public TbHutangParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	
	/// <summary>
	/// Represents an instance of the TbHutang sorting builder class.
	/// </summary>
    [CLSCompliant(true)]
	public class TbHutangSortBuilder : SqlSortBuilder<TbHutangColumn>
	{
	}
	
} // end namespace
