#region Using Directives
using System;
using System.Xml.Serialization;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;


using AlneVan.Entities;
#endregion

namespace AlneVan.Entities
{
	#region TbBarangProduksi
	/// <summary>
	/// This object represents the properties and methods of a row in the 'TbBarangProduksi' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public partial class TbBarangProduksi : TbBarangProduksiBase
	{	
		#region Constuctors
		/// <summary>
		/// Initializes a new instance of the <see cref="AlneVan.Entities.TbBarangProduksi"/> class.
		/// </summary>
		public TbBarangProduksi() : base() {}
		#endregion Constructors
	}//End Class
	#endregion
}//End Namespace
