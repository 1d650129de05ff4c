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
	#region LogEventArgs
	/// <summary>
	/// Provides data for the Log events.
	/// </summary>	
	public class LogEventArgs : System.EventArgs
	{
		private LogColumn column;
		private Object value;
		
		/// <summary>
		/// Initializes an instance of the LogEventArgs class.
		/// </summary>
		/// <param name="column">One of the <see cref="LogColumn"/> enumeration values.</param>
		public LogEventArgs(LogColumn column) : base()
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes an instance of the LogEventArgs class.
		/// </summary>
		/// <param name="column">One of the <see cref="LogColumn"/> enumeration values.</param>
		/// <param name="value">The current value of the column.</param>        
		public LogEventArgs(LogColumn column, object value): base()
		{
			this.column = column;
			this.value = value;
		}		
		
		/// <summary>
		/// Gets the column.
		/// </summary>
		public LogColumn Column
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
