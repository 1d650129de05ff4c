using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

using AlneVan.Entities;

namespace AlneVan.Data.Bases
{
	// Base Filter Class
	/// <summary>
	/// Use the <see cref="TbServerPulsaFilterBuilder"/> class to easily filter results
	/// from a query without writing out raw SQL.
	///</summary>
	[CLSCompliant(true)]
	public partial class TbServerPulsaFilterBuilder : SqlFilterBuilder<TbServerPulsaColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <c>TbServerPulsaFilterBuilder</c> class.
		///</summary>
		public TbServerPulsaFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <c>TbServerPulsaFilterBuilder</c> class.
		///</summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public TbServerPulsaFilterBuilder(bool ignoreCase) : base(ignoreCase){}

		///<summary>
		/// Initializes a new instance of the <c>TbServerPulsaFilterBuilder</c> class.
		///</summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> use AND operator, false to use OR operator.</param>
		public TbServerPulsaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		#endregion
	}

} // end namespace
