using System;
using System.Data.Common;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.Bases
{	
	///<summary>
	///This class is used to filter TbCabang type entities.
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
	public class TbCabangParameterBuilder : ParameterizedSqlFilterBuilder<TbCabangColumn>
	{
		#region Constructors
		///<summary>
		///Constructs a new instance of the <see cref="TbCabangParameterBuilder"/> class an initializes 
		///its filter using specified settings.
		///</summary>
		public TbCabangParameterBuilder() : base() {}
		
		///<summary>
		///Constructs a new instance of the <see cref="TbCabangParameterBuilder"/> class an initializes 
		///its filter using specified settings.
		///</summary>
		public TbCabangParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		///<summary>
		///Constructs a new instance of the <see cref="TbCabangParameterBuilder"/> class an initializes 
		///its filter using specified settings.
		///</summary>
		public TbCabangParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	}
}
