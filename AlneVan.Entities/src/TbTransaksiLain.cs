using System;

namespace AlneVan.Entities
{
	/// <summary>
	///	Entity class which represents the dbo.TbTransaksiLain table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbTransaksiLain : TbTransaksiLainBase
	{
		/// <summary>
		/// Adds nothing over TbTransaksiLainBase; kept public and parameterless so the type can be
		/// created without arguments.
		/// </summary>
		public TbTransaksiLain()
		{
		}
	}
}
