using System;

namespace AlneVan.Servise
{
	/// <summary>
	/// Represents the Business Logic Layer for interaction
	/// between the presentation layer and the SQL Server database.
	/// </summary>
	[CLSCompliant(true)] 
	public class TbServerPulsaService : AlneVan.Servise.TbServerPulsaServiceBase
	{
		/// <summary>
		/// Empty constructor; members added here extend TbServerPulsaServiceBase without touching
		/// the base service.
		/// </summary>
		public TbServerPulsaService()
		{
		}
	}
}
