#region Using Directives
using System;
using System.Data.SqlClient;
using AlneVan.Data;
using AlneVan.Entities;
#endregion 



namespace AlneVan.Data
{	
	/// <summary>
	/// Represents a Query class for object 'TbPenjualanDetilCabangQuery'.
	/// </summary>
	[CLSCompliant(true)]
	public class TbPenjualanDetilCabangQuery : AlneVan.Data.Bases.TbPenjualanDetilCabangParameterBuilder
	{
		#region Constructors
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public TbPenjualanDetilCabangQuery() : base() { }
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public TbPenjualanDetilCabangQuery(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public TbPenjualanDetilCabangQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
} // end namespace
