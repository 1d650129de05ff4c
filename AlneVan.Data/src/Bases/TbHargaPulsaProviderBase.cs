#region using directives


using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

#endregion

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbHargaPulsaProviderBase"/> implementation.
	/// It exposes methods to retrieve data from the <c>TbHargaPulsa</c> Entity.
	/// </summary>
	public abstract class TbHargaPulsaProviderBase : TbHargaPulsaProviderBaseCore { } // End Class
	
} // end namespace
