#region Using Directives
using System;
using System.Data.SqlClient;
using AlneVan.Data;
using AlneVan.Entities;
#endregion 



namespace AlneVan.Data
{	
	#region AdminTypeFilters
	
	/// <summary>
	/// Represents a collection of DAL business objects  and their search criterias
	/// </summary>
	[CLSCompliant(true)]
	public class AdminTypeFilters : AlneVan.Data.Bases.AdminTypeFilterBuilder
	{
		#region Constructors
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public AdminTypeFilters() : base() { }
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public AdminTypeFilters(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public AdminTypeFilters(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion
	
} // end namespace
