using System.Data.Common;

using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbidGeneratorProviderBase"/> implementation. It exposes methods that manipulate items of type <see cref="TbidGenerator"/>.
	/// All custom TbidGeneratorDataAccess classes should inherit from this class.
	///</summary>
	public abstract class TbidGeneratorProviderBase : TbidGeneratorProviderBaseCore
	{
	}
}
