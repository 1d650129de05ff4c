#region Using Directives
using System;
using System.Data.SqlClient;
using AlneVan.Data;
using AlneVan.Entities;

#endregion

namespace AlneVan.Data.Bases
{
	/// <summary>
	/// This class is used to filter the 'Tb_Penjualan_Detil_Cabang' table by a string (non-parameterized) SQL where clause.
	/// </summary>
	[CLSCompliant(true)]
	public class TbPenjualanDetilCabangFilterBuilder : SqlFilterBuilder<TbPenjualanDetilCabangColumn>
	{
		#region Constructors

		/// <summary>
		/// Creates an TbPenjualanDetilCabangFilterBuilder instance
		/// </summary>
		public TbPenjualanDetilCabangFilterBuilder() : base() {}
		
		/// <summary>
		/// Creates an TbPenjualanDetilCabangFilterBuilder instance
		/// </summary>
		public TbPenjualanDetilCabangFilterBuilder(System.Boolean ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		/// Creates an TbPenjualanDetilCabangFilterBuilder instance
		/// </summary>
		public TbPenjualanDetilCabangFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		
		#endregion	
	}
}
