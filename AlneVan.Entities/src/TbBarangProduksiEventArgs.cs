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
	#region TbBarangProduksiEventArgs
	/// <summary>
	/// Provides data for the TbBarangProduksi events.
	/// </summary>	
	public class TbBarangProduksiEventArgs : System.EventArgs
	{
		private TbBarangProduksiColumn column;
		/// <summary>
		/// Left null when the one-argument constructor is used.
		/// </summary>
		private Object value;
		
		/// <summary>
		/// Initializes an instance of the TbBarangProduksiEventArgs class.
		/// </summary>
		/// <param name="column">One of the <see cref="TbBarangProduksiColumn"/> enumeration values.</param>
		public TbBarangProduksiEventArgs(TbBarangProduksiColumn column) : base()
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes an instance of the TbBarangProduksiEventArgs class.
		/// </summary>
		/// <param name="column">One of the <see cref="TbBarangProduksiColumn"/> enumeration values.</param>
		/// <param name="value">The current value of the column.</param>        
		public TbBarangProduksiEventArgs(TbBarangProduksiColumn column, object value): base()
		{
			this.column = column;
			this.value = value;
		}		
		
		/// <summary>
		/// Gets the column.
		/// </summary>
		public TbBarangProduksiColumn Column
		{
			get{ return this.column; }
		}
		
		/// <summary>
		/// Gets the current value of the column.
		/// </summary>		
		public Object Value
		{
			get{ return this.value; }
		}
	}//End Class
	#endregion
}//End Namespace
