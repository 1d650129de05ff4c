using System;

namespace AlneVan.Servise
{
	/// <summary>
	/// Represents the Business Logic Layer for interaction
	/// between the presentation layer and the SQL Server database.
	/// </summary>
	[CLSCompliant(true)] 
	public class TbBarangDetilService : AlneVan.Servise.TbBarangDetilServiceBase
	{
		/// <summary>
		/// Empty public parameterless constructor keeps the service creatable with no arguments;
		/// all table behaviour comes from TbBarangDetilServiceBase.
		/// </summary>
		public TbBarangDetilService()
		{
		}
	}
}
