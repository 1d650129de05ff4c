#region Using Directives
using System;
using System.Xml.Serialization;
using System.Data.Common;


using AlneVan.Entities;
#endregion

namespace AlneVan.Entities
{
	/// <summary>
	/// This object represents the properties and methods of a row in the 'TbMutasiCabang' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public partial class TbMutasiCabang : TbMutasiCabangBase
	{	
		#region Constuctors
		/// <summary>
		/// Initializes a new instance of the <see cref="AlneVan.Entities.TbMutasiCabang"/> class.
		/// </summary>
		public TbMutasiCabang() : base() {}
		#endregion Constructors
	}//End Class
}//End Namespace
