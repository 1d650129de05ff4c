#region Using Directives
using System;
using System.Data.SqlClient;
using AlneVan.Data;
using AlneVan.Entities;
#endregion 



namespace AlneVan.Data
{	
	/// <summary>
	/// Represents a Query class for object 'AdminTypeQuery'.
	/// </summary>
	[CLSCompliant(true)]
	public class AdminTypeQuery : AlneVan.Data.Bases.AdminTypeParameterBuilder
	{
		#region Constructors
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public AdminTypeQuery() : base() { }
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public AdminTypeQuery(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Initializes a new DAL business objects instance.
		/// </summary>
		public AdminTypeQuery(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
} // end namespace
