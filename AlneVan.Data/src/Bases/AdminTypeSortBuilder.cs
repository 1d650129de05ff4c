using System;
using System.Data.Common;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.Bases
{	
	///<summary>
	///This class is used to sort AdminType type entities.
	///</summary>
	[CLSCompliant(true)]
	public class AdminTypeSortBuilder : SqlSortBuilder<AdminTypeColumn>
	{
		#region Constructors

		/// <summary>
		/// Constructs a new instance of the <see cref="AdminTypeSortBuilder"/> class.
		/// </summary>
		public AdminTypeSortBuilder() : base() { }
		#endregion
	}
}
