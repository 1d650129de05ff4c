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

	#region LogKey
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="Log"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public partial class LogKey : EntityKeyBase
    {	
		private LogBase _entity;
		private int _no;

		#region Constructors
		/// <summary>
		/// Zero-argument constructor.
		/// </summary>
		public LogKey(){}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AlneVan.Entities.LogKey"/> class.
		/// </summary>
		public LogKey(LogBase entity)
		{
			// Attached first so the No setter below writes the value back into this same entity.
			this.Entity = entity;
							
			if( entity != null )			
				this.No = entity.No;
		}
		
		/// <summary>
		/// Initialize an instance of the <see cref="AlneVan.Entities.LogKey"/> class
		/// using the supplied arguments.
		/// </summary>
		public LogKey(int _no)
		{
			this.No = _no;
		}
		#endregion Constructors

        #region Public Properties  
			
		public LogBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }	
		}	
			
		public int No
		{
			get{ return this._no; }
			set
			{
				// Setting No also writes it into the attached entity, so the key and the entity
				// stay in step.
				if( this.Entity != null)
					this.Entity.No = value;
				
				this._no = value;
			}
		}
 		#endregion Public Properties
		
		#region Public Methods
        /// <summary>
        /// Loads values from a Dictionary.
        /// </summary>
	    public override void Load(IDictionary values)
	    {
		if( values != null )
		{
			// A missing or null "No" entry loads as 0 rather than failing; any other value is
			// converted to Int32 first.
			this.No = values["No"] != null ? (Int32) EntityUtil.ChangeType(values["No"], typeof(Int32)) : 0;
		}					
	}
	
	/// <summary>
	/// Convert the <see cref="LogKey"/> to an IDictionary object.
	/// </summary>
	/// <returns>Returns a new <see cref="System.Collections.IDictionary"/> that contains <see cref="Log"/> 
	/// values.</returns>
	public override IDictionary ToDictionary()
	{
		IDictionary values = new Hashtable();
		// The key name "No" matches what Load reads, so the dictionary round-trips; the int is
		// stored boxed.
		values.Add("No", this.No);
		return values;
	}

		/// <summary>
		/// Returns a String that represents the current No.
		/// </summary>
		public override String ToString()
		{
			// The trailing newline puts each key on its own line when several are concatenated.
			return String.Format
			(
				"No: {0}{1}",
				this.No,
				Environment.NewLine
			);
		}
		#endregion Public Methods
	}//End Class
	#endregion
}//End Namespace
