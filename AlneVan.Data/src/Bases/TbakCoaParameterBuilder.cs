using System;
using System.Data.Common;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.Bases
{	
	///<summary>
	///This class is used to filter TbakCoa type entities.
	///</summary>
	///<remarks>
	///Allows for more advanced filtering.
	///When using the standard Database methods, dynamic 
	///sql queries must be constructed to perform advanced 
	///searches against the database. This filter was designed 
	///to allow for more advanced searches, thus generating 
	///a dynamic parameterize query.
	///</remarks>	
	[CLSCompliant(true)]
	public class TbakCoaParameterBuilder : ParameterizedSqlFilterBuilder<TbakCoaColumn>
	{
		#region Constructors
		///<summary>
		///Constructs a new instance of the <see cref="TbakCoaParameterBuilder"/> class an initializes 
		///its filter using specified settings.
		///</summary>
		public TbakCoaParameterBuilder() : base() {}
		
		///<summary>
		///Constructs a new instance of the <see cref="TbakCoaParameterBuilder"/> class an initializes 
		///its filter using specified settings.
		///</summary>
		public TbakCoaParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		///<summary>
		///Constructs a new instance of the <see cref="TbakCoaParameterBuilder"/> class an initializes 
		///its filter using specified settings.
		///</summary>
		public TbakCoaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	}
}
