#region using directives


using AlneVan.Entities;
using AlneVan.Data;
using AlneVan.Data.Bases;

#endregion

namespace AlneVan.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbPromoProviderBase"/> implementation.
	/// It exposes methods to retrieve data from the <c>TbPromo</c> Entity.
	/// </summary>
	public abstract class TbPromoProviderBase : TbPromoProviderBaseCore { } // End Class
	
} // end namespace
