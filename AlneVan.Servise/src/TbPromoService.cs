using System;

namespace AlneVan.Servise
{
	/// <summary>
	/// Represents the Business Logic Layer for interaction
	/// between the presentation layer and the SQL Server database.
	/// </summary>
	[CLSCompliant(true)] 
	public class TbPromoService : AlneVan.Servise.TbPromoServiceBase
	{
		/// <summary>
		/// Empty public constructor; this class only inherits TbPromoServiceBase and adds nothing
		/// yet.
		/// </summary>
		public TbPromoService()
		{
		}
	}
}
