#region Using Directives
using System;
using System.Data.SqlClient;
using AlneVan.Data;
using AlneVan.Entities;

#endregion

namespace AlneVan.Data.Bases
{
	/// <summary>
	/// This class is used to filter the 'Tbak_Sub_Kat_Coa' table by a parameterized where clause used with parameterized queries.
	/// </summary>
	[CLSCompliant(true)]
	public class TbakSubKatCoaParameterBuilder : ParameterizedSqlFilterBuilder<TbakSubKatCoaColumn>
	{
		#region Constructors
		/// <summary>
		/// Creates an TbakSubKatCoaParameterBuilder instance
		/// </summary>
		public TbakSubKatCoaParameterBuilder() : base() {}

		/// <summary>
		/// Creates an TbakSubKatCoaParameterBuilder instance
		/// </summary>
		public TbakSubKatCoaParameterBuilder(System.Boolean ignoreCase) : base(ignoreCase)	{}

		/// <summary>
		/// Creates an TbakSubKatCoaParameterBuilder instance
		/// </summary>
		public TbakSubKatCoaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	}
}
