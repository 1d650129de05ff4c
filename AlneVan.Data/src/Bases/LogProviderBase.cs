using System.Data.Common;
using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

namespace AlneVan.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="LogProviderBase"/> implementation.
	/// </summary>
	public abstract class LogProviderBase : LogProviderBaseCore
	{
	} // end class
} // end namespace
