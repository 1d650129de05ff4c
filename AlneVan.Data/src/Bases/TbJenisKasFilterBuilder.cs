/*
 * Binds the generic SqlFilterBuilder to the TbJenisKasColumn enum and adds no members, so each
 * constructor only hands its arguments to the base.
 */
#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data.Common;

using AlneVan.Entities;

#endregion

namespace AlneVan.Data.Bases
{
	#region TbJenisKasFilterBuilder
	
	[CLSCompliant(true)]
	public class TbJenisKasFilterBuilder : SqlFilterBuilder<TbJenisKasColumn>
	{	
		#region Constructors
		
		public TbJenisKasFilterBuilder() : base()
		{
		}
		
		public TbJenisKasFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Both flags go to the base untouched; their meaning lies wholly there.
		/// </summary>
		public TbJenisKasFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		
		#endregion Constructors
	}
	
	#endregion TbJenisKasFilterBuilder

}
