using System;
using System.Data.Common;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.Bases
{	
	///<summary>
	///This class is used to filter TbCustomer type entities. 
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
	public class TbCustomerFilterBuilder : SqlFilterBuilder<TbCustomerColumn>
	{
		#region Constructors
		///<summary>
		///Constructs a new instance of the <see cref="TbCustomerFilterBuilder"/> class an initializes 
		///its filter using specified settings.
		///</summary>
		public TbCustomerFilterBuilder() : base() {}
		
		///<summary>
		///Constructs a new instance of the <see cref="TbCustomerFilterBuilder"/> class an initializes 
		///its filter using specified settings.
		///</summary>
		public TbCustomerFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		///<summary>
		///Constructs a new instance of the <see cref="TbCustomerFilterBuilder"/> class an initializes 
		///its filter using specified settings.
		///</summary>
		public TbCustomerFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	}
}
