#region Using Directives
using System.Data.SqlTypes;
using Microsoft.Practices.EnterpriseLibrary.Data;
using AlneVan.Data;
using AlneVan.Data.Bases;
using AlneVan.Entities;

#endregion

namespace AlneVan.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TbakJurnalProviderBase"/> implementation.
	/// It exposes methods that are similar to an object database. 
	///</summary>
	public abstract class TbakJurnalProviderBase : TbakJurnalProviderBaseCore
	{
	} // End Class
} // End namespace
