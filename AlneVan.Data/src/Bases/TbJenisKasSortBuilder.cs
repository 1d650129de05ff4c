/*
 * Closes SqlSortBuilder over TbJenisKasColumn and adds nothing, leaving only the implicit default
 * constructor.
 */
#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data.Common;

using AlneVan.Entities;

#endregion

namespace AlneVan.Data.Bases
{
	#region TbJenisKasSortBuilder
	
	[CLSCompliant(true)]
	public class TbJenisKasSortBuilder : SqlSortBuilder<TbJenisKasColumn>
	{
	}
	
	#endregion TbJenisKasSortBuilder

}
