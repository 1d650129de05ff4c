/*
 * Gives a concrete, serializable type over TbBarangBase, adding no members, so every column,
 * change-tracking, validation and copy routine comes from that base.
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
	#region TbBarang

	///<summary>
	/// Wrapper class for TbBarang class.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TbBarang : TbBarangBase
	{	
		#region Constructors
		
		/// <summary>
		/// The base constructor runs first and allocates empty entity data whose state starts as
		/// Added, with no edit backup.
		/// </summary>
		public TbBarang()
		{
		}
		#endregion Constructors	
	} // End Class
	#endregion TbBarang
} // End Namespace
