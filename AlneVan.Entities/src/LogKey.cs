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
