/*
 * Declares TbHutang as a concrete, serializable subclass of TbHutangBase with no members of its
 * own, so all its behavior comes from that base class.
 */
#region Using Directives

using System;
using System.ComponentModel.Design;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Data.SqlTypes;

using AlneVan.Entities;
using AlneVan.Entities.Validation;
using SD=System.Data;
using SCG = System.Collections.Generic;


#endregion Using Directives

namespace AlneVan.Entities
{
	#region TbHutang

	///<summary>
	/// Wrapper class for TbHutang class.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbHutang : TbHutangBase
	{	
		#region Constructors
		
		/// <summary>
		/// Adds nothing beyond the implicit call to the parameterless base constructor.
		/// </summary>
		public TbHutang()
		{
		}
		#endregion Constructors	
	} // End Class
	#endregion TbHutang
} // End Namespace
