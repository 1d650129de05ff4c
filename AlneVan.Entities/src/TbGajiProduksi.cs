using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace AlneVan.Entities
{
	///<summary>
	/// DTO class for the '<c>TbGajiProduksi</c>' table.
	///</summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class TbGajiProduksi : TbGajiProduksiBase
	{
		#region Constructors
		/// <summary>
		/// Parameterless constructor lets serializers and data layers create instances; fields
		/// start as TbGajiProduksiBase leaves them.
		/// </summary>
		public TbGajiProduksi()
		{
		}
		#endregion
		
	}
}
