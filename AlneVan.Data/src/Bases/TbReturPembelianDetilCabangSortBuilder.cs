using System;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using AlneVan.Data;
using AlneVan.Entities;
using AlneVan;


namespace AlneVan.Data.Bases
{	
	#region TbReturPembelianDetilCabangSortBuilder
	/// <summary>
	/// Class to create a list of SortParameters to be used in a <see cref="TbReturPembelianDetilCabangProviderBase.GetPaged(string, string, out int)"/> method.
	/// </summary>
	[CLSCompliant(true)]
	public class TbReturPembelianDetilCabangSortBuilder : SqlSortBuilder<TbReturPembelianDetilCabangColumn>
	{
	#region Constructors
	/// <summary>
	/// Initializes a new instance of the <see cref="TbReturPembelianDetilCabangSortBuilder"/> class.
	/// </summary>
	public TbReturPembelianDetilCabangSortBuilder() : base() {}
	#endregion
	}
	#endregion

} // end namespace
