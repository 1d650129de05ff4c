#region Using Directives
using System.Data.Common;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;

using AlneVan.Data.Bases;
using AlneVan.Entities;
#endregion

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbPembelianProviderBase"/> implementation.
	/// It exposes predefined data access methods in which you can customize the return type, 
	///	or parameterize.
	///</summary>
	public abstract class TbPembelianProviderBase : TbPembelianProviderBaseCore
	{
	} // end class
} // end namespace
