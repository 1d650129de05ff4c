#region Using Directives

using System;

#endregion

namespace AlneVan.Entities
{		
	
	///<summary>
	/// An object representation of the 'TB_RETUR_PEMBELIAN' table.
	///</summary>
	[Serializable, CLSCompliant(true)]
	public class TbReturPembelian : TbReturPembelianBase
	{		
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="TbReturPembelian"></see> class.
		///</summary>
		public TbReturPembelian() : base() {}
		
		#endregion
	}
	
}
