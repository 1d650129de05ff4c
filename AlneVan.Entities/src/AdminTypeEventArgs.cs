using System;
using System.Collections.Generic;
using System.Collections;
using String = System.String;

namespace AlneVan.Entities
{
	#region AdminTypeEventArgs
	
	///<summary>
	/// Represents the data for the <see cref="AdminType.AdminTypeChanging"/> event.
	///</summary>
	public class AdminTypeEventArgs : EventArgs
	{
		/// <summary>
		/// Creates a new instance of <see cref="AdminTypeEventArgs"/>> class.
	    /// </summary>
		/// <param name="column">The column.</param>
		public AdminTypeEventArgs(AdminTypeColumn column)
		{
			this.column = column;
		}
	
		/// <summary>
		/// Creates a new instance of <see cref="AdminTypeEventArgs"/> class.
	    /// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value for the column.</param>
		public AdminTypeEventArgs(AdminTypeColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
	
		private AdminTypeColumn column;
		///<summary>
		/// Gets the <see cref="AdminTypeColumn"/> column that has changed.
		///</summary>
		public AdminTypeColumn Column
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
