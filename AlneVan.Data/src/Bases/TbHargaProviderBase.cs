using System.Data.Common;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TbHargaProviderBase"/> implementation.
	/// </summary>
	public abstract class TbHargaProviderBase : TbHargaProviderBaseCore
	{
	} // end class
} // end namespace
