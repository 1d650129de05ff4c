using System;
using System.Security.Principal;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;

namespace AlneVan.Entities
{
	#region TbakCoaEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbakCoaEventArgs : System.EventArgs
	{
		private TbakCoaColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the TbakCoaEventArgs class.
		/// </summary>
		public TbakCoaEventArgs(TbakCoaColumn column)
		{
			// Value stays null when this constructor is used.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the TbakCoaEventArgs class.
		/// </summary>
		public TbakCoaEventArgs(TbakCoaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// The TbakCoaColumn that was modified, which has raised the event.
		/// </summary>
		public TbakCoaColumn Column { get { return this.column; } }

		/// <summary>
		/// Gets the current value of the column.
		/// </summary>
		public object Value { get { return this.value; } }
	}
	#endregion
  
} // end namespace
