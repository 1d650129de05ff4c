using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

using AlneVan.Entities;

namespace AlneVan.Data.Bases
{
	// Base Parameter Builder Class
	/// <summary>
	/// Use the <see cref="TbServerPulsaParameterBuilder"/> class to easily build a collection of
	/// SqlParameter objects based on predefined Parameterized queries in the database.
	/// This is the recommended method to use instead of building SQL queries.
	/// Executing these queries, you are guarenteed to not have any SQL injection attacks.
	///</summary>
	[CLSCompliant(true)]
	public partial class TbServerPulsaParameterBuilder : ParameterizedSqlFilterBuilder<TbServerPulsaColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <c>TbServerPulsaParameterBuilder</c> class.
		///</summary>
		public TbServerPulsaParameterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <c>TbServerPulsaParameterBuilder</c> class.
		///</summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public TbServerPulsaParameterBuilder(bool ignoreCase) : base(ignoreCase){}

		///<summary>
		/// Initializes a new instance of the <c>TbServerPulsaParameterBuilder</c> class.
		///</summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> use AND operator, false to use OR operator.</param>
		public TbServerPulsaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		#endregion
	}

} // end namespace
