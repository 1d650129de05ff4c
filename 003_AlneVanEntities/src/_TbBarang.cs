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
	
	#region TbBarangComparer
	/// <summary>
	/// Implements the <see cref="System.Collections.Generic.IComparer{TbBarang}"/> interface.
	/// </summary>	
	public class TbBarangComparer : System.Collections.Generic.IComparer<TbBarang>	
	{
		private TbBarangColumn whichComparison;
		
		/// <summary>
		/// Initializes an instance of the TbBarangComparer class.
		/// </summary>
		public TbBarangComparer()
		{
			this.whichComparison = TbBarangColumn.KodeBarang;
		}
		
		/// <summary>
		/// Initializes an instance of the TbBarangComparer class.
		/// </summary>
		/// <param name="column">One of the <see cref="TbBarangColumn"/> enumeration values.</param>		
		public TbBarangComparer(TbBarangColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Compares the specified <see cref="TbBarang"/> objects for equality.
		/// </summary>		
		public bool Equals(TbBarang a, TbBarang b)
		{
			// True when the two rows match in the chosen column only, not when they are the same
			// row.
			return this.Compare(a, b) == 0;
		}		
	
		/// <summary>
		/// Computes a hash value for the specified <see cref="TbBarang"/> object.
		/// </summary>
		public  int GetHashCode(TbBarang entity)
		{
			// Hashes the whole entity, so it need not agree with Equals above; a null entity
			// throws.
			return entity.GetHashCode();
		} 
	
		/// <summary>
		/// Compare two instances of <see cref="TbBarang"/> and return an integer that indicates their relative position in the sort order.
		/// </summary>
		public int Compare(TbBarang a, TbBarang b)
		{		
			// The enum member's name is used as a property name, so each member of TbBarangColumn
			// must match a property on TbBarang.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets one of the <see cref="TbBarangColumn"/> enumeration values that specifies how to compare two objects.		
		/// </summary>
		public TbBarangColumn WhichComparison
		{
			get{ return this.whichComparison; }
			set{ this.whichComparison = value; }
		}
	}//End Class	

    #endregion

	#region TbBarangKey
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="TbBarang"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public partial class TbBarangKey : EntityKeyBase
    {	
		private TbBarangBase _entity;
		private string _kodeBarang;

		#region Constructors
		/// <summary>
		/// Zero-argument constructor.
		/// </summary>
		public TbBarangKey(){}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AlneVan.Entities.TbBarangKey"/> class.
		/// </summary>
		public TbBarangKey(TbBarangBase entity)
		{
			// The entity is attached before KodeBarang is set so the setter writes the same value
			// back into the entity it was read from.
			this.Entity = entity;
							
			if( entity != null )			
				this.KodeBarang = entity.KodeBarang;
		}
		
		/// <summary>
		/// Initialize an instance of the <see cref="AlneVan.Entities.TbBarangKey"/> class
		/// using the supplied arguments.
		/// </summary>
		public TbBarangKey(string _kodeBarang)
		{
			// With no entity attached, this only stores the code.
			this.KodeBarang = _kodeBarang;
		}
		#endregion Constructors

        #region Public Properties  
			
		public TbBarangBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }	
		}	
			
		public string KodeBarang
		{
			get{ return this._kodeBarang; }
			set
			{
				// Writing the key also writes through to the attached entity, so setting a key
				// code on a wrapped entity changes that entity's KodeBarang too.
				if( this.Entity != null)
					this.Entity.KodeBarang = value;
				
				this._kodeBarang = value;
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
			// A missing or null "KodeBarang" entry becomes an empty string, not null, so a loaded
			// key never holds null from this path.
			this.KodeBarang = values["KodeBarang"] != null ? (String) EntityUtil.ChangeType(values["KodeBarang"], typeof(String)) : string.Empty;
		}					
	}
	
	/// <summary>
	/// Convert the <see cref="TbBarangKey"/> to an IDictionary object.
	/// </summary>
	/// <returns>Returns a new <see cref="System.Collections.IDictionary"/> that contains <see cref="TbBarang"/> 
	/// values.</returns>
	public override IDictionary ToDictionary()
	{
		IDictionary values = new Hashtable();
		// Returns a fresh Hashtable each call with the single key "KodeBarang", the same name Load
		// reads, so the output can be fed back to Load.
		values.Add("KodeBarang", this.KodeBarang);
		return values;
	}

		/// <summary>
		/// Returns a String that represents the current KodeBarang.
		/// </summary>
		public override String ToString()
		{
			// Ends with a newline, so keys joined one after another print one per line.
			return String.Format
			(
				"KodeBarang: {0}{1}",
				this.KodeBarang,
				Environment.NewLine
			);
		}
		#endregion Public Methods
	}//End Class
	#endregion
}//End Namespace
