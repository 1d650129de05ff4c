#region Using Directives
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;


using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
#endregion

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbStokProviderBase"/> implementation.
	/// It exposes predefined data access methods in which you can customize the return type, 
	///	or parameterize.
	///</summary>
	public abstract class TbStokProviderBase : TbStokProviderBaseCore
	{
	} // end class
} // end namespace
