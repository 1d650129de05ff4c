/*
 * Closes ParameterizedSqlFilterBuilder over the TbJenisKasColumn enum with no members of its own,
 * so all filtering behaviour comes from the base class.
 */
#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data.Common;

using AlneVan.Entities;

#endregion

namespace AlneVan.Data.Bases
{
	#region TbJenisKasParameterBuilder
	
	[CLSCompliant(true)]
	public class TbJenisKasParameterBuilder : ParameterizedSqlFilterBuilder<TbJenisKasColumn>
	{	
		#region Constructors
		
		public TbJenisKasParameterBuilder() : base()
		{
		}
		
		public TbJenisKasParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Forwards both flags unchanged; this class chooses no defaults of its own.
		/// </summary>
		public TbJenisKasParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		
		#endregion Constructors
	}
	
	#endregion TbJenisKasParameterBuilder

}
