#region Using Directives
using System;
using System.Data.SqlClient;
using AlneVan.Data;
using AlneVan.Entities;

#endregion

namespace AlneVan.Data.Bases
{
	/// <summary>
	/// This class is used to filter the 'Tb_Penjualan_Detil_Cabang' table by a parameterized where clause used with parameterized queries.
	/// </summary>
	[CLSCompliant(true)]
	public class TbPenjualanDetilCabangParameterBuilder : ParameterizedSqlFilterBuilder<TbPenjualanDetilCabangColumn>
	{
		#region Constructors
		/// <summary>
		/// Creates an TbPenjualanDetilCabangParameterBuilder instance
		/// </summary>
		public TbPenjualanDetilCabangParameterBuilder() : base() {}

		/// <summary>
		/// Creates an TbPenjualanDetilCabangParameterBuilder instance
		/// </summary>
		public TbPenjualanDetilCabangParameterBuilder(System.Boolean ignoreCase) : base(ignoreCase)	{}

		/// <summary>
		/// Creates an TbPenjualanDetilCabangParameterBuilder instance
		/// </summary>
		public TbPenjualanDetilCabangParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	}
}
