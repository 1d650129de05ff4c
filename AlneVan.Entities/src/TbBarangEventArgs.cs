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
	#region TbBarangEventArgs
	/// <summary>
	/// Provides data for the TbBarang events.
	/// </summary>	
	public class TbBarangEventArgs : System.EventArgs
	{
		private TbBarangColumn column;
		private Object value;
		
		/// <summary>
		/// Initializes an instance of the TbBarangEventArgs class.
		/// </summary>
		/// <param name="column">One of the <see cref="TbBarangColumn"/> enumeration values.</param>
		public TbBarangEventArgs(TbBarangColumn column) : base()
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes an instance of the TbBarangEventArgs class.
		/// </summary>
		/// <param name="column">One of the <see cref="TbBarangColumn"/> enumeration values.</param>
		/// <param name="value">The current value of the column.</param>        
		public TbBarangEventArgs(TbBarangColumn column, object value): base()
		{
			this.column = column;
			this.value = value;
		}		
		
		/// <summary>
		/// Gets the column.
		/// </summary>
		public TbBarangColumn Column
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
