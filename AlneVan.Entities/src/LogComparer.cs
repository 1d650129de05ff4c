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
	#region LogComparer
	/// <summary>
	/// Implements the <see cref="System.Collections.Generic.IComparer{Log}"/> interface.
	/// </summary>	
	public class LogComparer : System.Collections.Generic.IComparer<Log>	
	{
		private LogColumn whichComparison;
		
		/// <summary>
		/// Initializes an instance of the LogComparer class.
		/// </summary>
		public LogComparer()
		{
			this.whichComparison = LogColumn.No;
		}
		
		/// <summary>
		/// Initializes an instance of the LogComparer class.
		/// </summary>
		/// <param name="column">One of the <see cref="LogColumn"/> enumeration values.</param>		
		public LogComparer(LogColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Compares the specified <see cref="Log"/> objects for equality.
		/// </summary>		
		public bool Equals(Log a, Log b)
		{
			// Two logs are equal here when they match in the chosen column, even if their No
			// differs.
			return this.Compare(a, b) == 0;
		}		
	
		/// <summary>
		/// Computes a hash value for the specified <see cref="Log"/> object.
		/// </summary>
		public  int GetHashCode(Log entity)
		{
			// Uses the entity's own hash, not the compared column's; a null entity throws.
			return entity.GetHashCode();
		} 
	
		/// <summary>
		/// Compare two instances of <see cref="Log"/> and return an integer that indicates their relative position in the sort order.
		/// </summary>
		public int Compare(Log a, Log b)
		{		
			// Each LogColumn member's name must match a property of Log, since it is looked up by
			// that name on every call.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets one of the <see cref="LogColumn"/> enumeration values that specifies how to compare two objects.		
		/// </summary>
		public LogColumn WhichComparison
		{
			get{ return this.whichComparison; }
			set{ this.whichComparison = value; }
		}
	}//End Class	

    #endregion
}//End Namespace
