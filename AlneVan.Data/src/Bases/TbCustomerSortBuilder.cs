using System;
using System.Data.Common;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.Bases
{	
	///<summary>
	///This class is used to sort TbCustomer type entities.
	///</summary>
	[CLSCompliant(true)]
	public class TbCustomerSortBuilder : SqlSortBuilder<TbCustomerColumn>
	{
		#region Constructors

		/// <summary>
		/// Constructs a new instance of the <see cref="TbCustomerSortBuilder"/> class.
		/// </summary>
		public TbCustomerSortBuilder() : base() { }
		#endregion
	}
}
