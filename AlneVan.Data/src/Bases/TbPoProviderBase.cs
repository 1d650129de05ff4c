#region Using directives

using System.Data.SqlClient;
using System.Data.Common;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;
#endregion

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// The base class for <see cref="TbPoProviderBase"/>
	///</summary>
	public abstract class TbPoProviderBase : TbPoProviderBaseCore
	{
	} // end class
} // end namespace
