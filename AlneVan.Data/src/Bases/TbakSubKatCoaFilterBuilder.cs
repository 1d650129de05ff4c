using System;
using System.Data.SqlClient;
using AlneVan.Data.Bases;
using AlneVan.Entities;

namespace AlneVan.Data.Bases
{
	/// <summary>
	/// Represents an instance of the TbakSubKatCoa filter builder class.
	/// </summary>
    [CLSCompliant(true)]
	public class TbakSubKatCoaFilterBuilder : SqlFilterBuilder<TbakSubKatCoaColumn>
	{
		/// <summary>
		/// Initializes a new instance of the TbakSubKatCoaFilterBuilder class.
		/// </summary>
		public TbakSubKatCoaFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the TbakSubKatCoaFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		public TbakSubKatCoaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the TbakSubKatCoaFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		/// <param name="useAnd">Specifies whether to combine statements using AND or OR.</param>
		public TbakSubKatCoaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	
} // end namespace
