using System;
using System.Data.SqlClient;

namespace AlneVan.Entities
{
	/// <summary>
	/// Entity Class for the 'TbPembelian' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbPembelian : TbPembelianBase
	{
		/// <summary>
		/// Explicit parameterless constructor keeps the class constructible alongside any added
		/// overloads.
		/// </summary>
		public TbPembelian()
		{	
		}
	}
}
