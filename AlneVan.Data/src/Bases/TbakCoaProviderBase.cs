#region Using Directives
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;
using AlneVan.Entities;
using AlneVan.Data.Bases;
#endregion

namespace AlneVan.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TbakCoaProviderBase"/> implementation.
	/// It exposes CRUD methods as well as all available query methods.
	///</summary>
	public abstract class TbakCoaProviderBase : TbakCoaProviderBaseCore
	{	} // end class
} // end namespace
