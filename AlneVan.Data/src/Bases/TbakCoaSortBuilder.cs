using System;
using System.Data.Common;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.Bases
{	
	///<summary>
	///This class is used to sort TbakCoa type entities.
	///</summary>
	[CLSCompliant(true)]
	public class TbakCoaSortBuilder : SqlSortBuilder<TbakCoaColumn>
	{
		#region Constructors

		/// <summary>
		/// Constructs a new instance of the <see cref="TbakCoaSortBuilder"/> class.
		/// </summary>
		public TbakCoaSortBuilder() : base() { }
		#endregion
	}
}
