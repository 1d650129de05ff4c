using System;
using System.Collections.Generic;
using System.Collections;
using String = System.String;

namespace AlneVan.Entities
{
	#region TbReturPenjualanDetilEventArgs
	
	///<summary>
	/// Represents the data for the <see cref="TbReturPenjualanDetil.TbReturPenjualanDetilChanging"/> event.
	///</summary>
	public class TbReturPenjualanDetilEventArgs : EventArgs
	{
		/// <summary>
		/// Creates a new instance of <see cref="TbReturPenjualanDetilEventArgs"/>> class.
	    /// </summary>
		/// <param name="column">The column.</param>
		public TbReturPenjualanDetilEventArgs(TbReturPenjualanDetilColumn column)
		{
			this.column = column;
		}
	
		/// <summary>
		/// Creates a new instance of <see cref="TbReturPenjualanDetilEventArgs"/> class.
	    /// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value for the column.</param>
		public TbReturPenjualanDetilEventArgs(TbReturPenjualanDetilColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
	
		private TbReturPenjualanDetilColumn column;
		///<summary>
		/// Gets the <see cref="TbReturPenjualanDetilColumn"/> column that has changed.
		///</summary>
		public TbReturPenjualanDetilColumn Column
		{
			get { return this.column; }
		}
		
   		private object value;
   		
   		/// <summary>
   		/// The current column value
   		/// </summary>
   		public object Value
   		{
   			get { return this.value; }
   		}
	}
	
	#endregion
	
} // end namespace
