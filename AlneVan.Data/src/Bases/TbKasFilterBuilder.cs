using System;
using System.Data.Common;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.Bases
{	
	///<summary>
	///This class is used to filter TbKas type entities. 
	///</summary>
	///<remarks>
	///Allows for more advanced filtering. 
	///When using the standard object database, dynamic 
	///sql queries must be constructed to perform advanced 
	///searches against the database. This filter was designed 
	///to allow for more advanced searches, thus generating 
	///a dynamic query dynamicly.
	///</remarks>
	[CLSCompliant(true)]
	public class TbKasFilterBuilder : SqlFilterBuilder<TbKasColumn>
	{
		#region Constructors
		///<summary>
		///Constructs a new instance of the <see cref="TbKasFilterBuilder"/> class an initializes 
		///its filter using specified settings.
		///</summary>
		public TbKasFilterBuilder() : base() {}
		
		///<summary>
		///Constructs a new instance of the <see cref="TbKasFilterBuilder"/> class an initializes 
		///its filter using specified settings.
		///</summary>
		public TbKasFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		///<summary>
		///Constructs a new instance of the <see cref="TbKasFilterBuilder"/> class an initializes 
		///its filter using specified settings.
		///</summary>
		public TbKasFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	}
}
