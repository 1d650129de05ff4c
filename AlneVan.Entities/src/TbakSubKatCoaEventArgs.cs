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
	#region TbakSubKatCoaEventArgs
	/// <summary>
	/// Provides data for the TbakSubKatCoa events.
	/// </summary>	
	public class TbakSubKatCoaEventArgs : System.EventArgs
	{
		private TbakSubKatCoaColumn column;
		private Object value;
		
		/// <summary>
		/// Initializes an instance of the TbakSubKatCoaEventArgs class.
		/// </summary>
		/// <param name="column">One of the <see cref="TbakSubKatCoaColumn"/> enumeration values.</param>
		public TbakSubKatCoaEventArgs(TbakSubKatCoaColumn column) : base()
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes an instance of the TbakSubKatCoaEventArgs class.
		/// </summary>
		/// <param name="column">One of the <see cref="TbakSubKatCoaColumn"/> enumeration values.</param>
		/// <param name="value">The current value of the column.</param>        
		public TbakSubKatCoaEventArgs(TbakSubKatCoaColumn column, object value): base()
		{
			this.column = column;
			this.value = value;
		}		
		
		/// <summary>
		/// Gets the column.
		/// </summary>
		public TbakSubKatCoaColumn Column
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
