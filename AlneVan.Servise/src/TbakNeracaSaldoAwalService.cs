using System;

namespace AlneVan.Servise
{
	/// <summary>
	/// Represents the Business Logic Layer for interaction
	/// between the presentation layer and the SQL Server database.
	/// </summary>
	[CLSCompliant(true)] 
	public class TbakNeracaSaldoAwalService : AlneVan.Servise.TbakNeracaSaldoAwalServiceBase
	{
		/// <summary>
		/// Empty parameterless constructor; opening trial balance logic lives in
		/// TbakNeracaSaldoAwalServiceBase, so custom rules for this table belong in this class.
		/// </summary>
		public TbakNeracaSaldoAwalService()
		{
		}
	}
}
