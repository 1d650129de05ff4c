using System;
using System.Data.Common;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.Bases
{	
	///<summary>
	///This class is used to filter TbHargaPulsa type entities. 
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
	public class TbHargaPulsaFilterBuilder : SqlFilterBuilder<TbHargaPulsaColumn>
	{
		#region Constructors
		///<summary>
		///Constructs a new instance of the <see cref="TbHargaPulsaFilterBuilder"/> class an initializes 
		///its filter using specified settings.
		///</summary>
		public TbHargaPulsaFilterBuilder() : base() {}
		
		///<summary>
		///Constructs a new instance of the <see cref="TbHargaPulsaFilterBuilder"/> class an initializes 
		///its filter using specified settings.
		///</summary>
		public TbHargaPulsaFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		///<summary>
		///Constructs a new instance of the <see cref="TbHargaPulsaFilterBuilder"/> class an initializes 
		///its filter using specified settings.
		///</summary>
		public TbHargaPulsaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	}
}
