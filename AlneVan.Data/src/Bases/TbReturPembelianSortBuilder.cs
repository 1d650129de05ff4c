using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

using AlneVan.Entities;

namespace AlneVan.Data.Bases
{
	// Base Sort Builder Class
	/// <summary>
	/// Use the <see cref="TbReturPembelianSortBuilder"/> class to easily sort results.
	/// from a query without writing out raw SQL.
	///</summary>
	[CLSCompliant(true)]
	public partial class TbReturPembelianSortBuilder : SqlSortBuilder<TbReturPembelianColumn>
	{
	}

} // end namespace
