using System;
using System.Collections.Generic;
using System.Collections;
using String = System.String;

namespace AlneVan.Entities
{
	#region TbPoDetilEventArgs
	
	///<summary>
	/// Represents the data for the <see cref="TbPoDetil.TbPoDetilChanging"/> event.
	///</summary>
	public class TbPoDetilEventArgs : EventArgs
	{
		/// <summary>
		/// Creates a new instance of <see cref="TbPoDetilEventArgs"/>> class.
	    /// </summary>
		/// <param name="column">The column.</param>
		public TbPoDetilEventArgs(TbPoDetilColumn column)
		{
			this.column = column;
		}
	
		/// <summary>
		/// Creates a new instance of <see cref="TbPoDetilEventArgs"/> class.
	    /// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value for the column.</param>
		public TbPoDetilEventArgs(TbPoDetilColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
	
		private TbPoDetilColumn column;
		///<summary>
		/// Gets the <see cref="TbPoDetilColumn"/> column that has changed.
		///</summary>
		public TbPoDetilColumn Column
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
