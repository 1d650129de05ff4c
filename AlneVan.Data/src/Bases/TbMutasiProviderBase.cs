using System.Data.Common;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbMutasiProviderBase"/> implementation. It exposes methods that manipulate items of type <see cref="TbMutasi"/>.
	/// All custom TbMutasiDataAccess classes should inherit from this class.
	///</summary>
	public abstract class TbMutasiProviderBase : TbMutasiProviderBaseCore
	{
	}
}
