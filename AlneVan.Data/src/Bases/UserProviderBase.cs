using System.Data.Common;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="UserProviderBase"/> implementation. It exposes methods that manipulate items of type <see cref="User"/>.
	/// All custom UserDataAccess classes should inherit from this class.
	///</summary>
	public abstract class UserProviderBase : UserProviderBaseCore
	{
	}
}
