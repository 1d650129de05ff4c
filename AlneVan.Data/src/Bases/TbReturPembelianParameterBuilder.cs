using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

using AlneVan.Entities;

namespace AlneVan.Data.Bases
{
	// Base Parameter Builder Class
	/// <summary>
	/// Use the <see cref="TbReturPembelianParameterBuilder"/> class to easily build a collection of
	/// SqlParameter objects based on predefined Parameterized queries in the database.
	/// This is the recommended method to use instead of building SQL queries.
	/// Executing these queries, you are guarenteed to not have any SQL injection attacks.
	///</summary>
	[CLSCompliant(true)]
	public partial class TbReturPembelianParameterBuilder : ParameterizedSqlFilterBuilder<TbReturPembelianColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <c>TbReturPembelianParameterBuilder</c> class.
		///</summary>
		public TbReturPembelianParameterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <c>TbReturPembelianParameterBuilder</c> class.
		///</summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public TbReturPembelianParameterBuilder(bool ignoreCase) : base(ignoreCase){}

		///<summary>
		/// Initializes a new instance of the <c>TbReturPembelianParameterBuilder</c> class.
		///</summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> use AND operator, false to use OR operator.</param>
		public TbReturPembelianParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		#endregion
	}

} // end namespace
