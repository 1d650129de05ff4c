#region Using Directives
using System.Data.SqlTypes;
using Microsoft.Practices.EnterpriseLibrary.Data;
using AlneVan.Data;
using AlneVan.Entities;

#endregion

namespace AlneVan.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ProfilPerusahaanProviderBase"/> implementation.
	/// It exposes methods that are similar to an object database. 
	///</summary>
	public abstract class ProfilPerusahaanProviderBase : ProfilPerusahaanProviderBaseCore
	{
	} // End Class
} // End namespace
