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
	
	#region TbReturPenjualanDetilComparer
	
	/// <summary>
	/// Comparer class used to perform typesafe sorting between property values
	/// for two separate instances of the <see cref="TbReturPenjualanDetil"/> class.	
	/// </summary>
	public class TbReturPenjualanDetilComparer : System.Collections.Generic.IComparer<TbReturPenjualanDetil>
	{	
	
	    /// <summary>
	    /// Set to IdTrx by the parameterless constructor, so sorting then uses the
	    /// first member of TbReturPenjualanDetilColumn.
	    /// </summary>
	    TbReturPenjualanDetilColumn whichComparison;
	        
        /// <summary>
        /// Initializes a new instance of the <see cref="TbReturPenjualanDetilComparer"/> class.
	    /// </summary>
	    public TbReturPenjualanDetilComparer()
        {
            whichComparison = TbReturPenjualanDetilColumn.IdTrx;
        }
				
        /// <summary>
        /// Initializes a new instance of the <see cref="TbReturPenjualanDetilComparer"/> class.
        /// </summary>
	    /// <param name="column">The column to sort on.</param>
        public TbReturPenjualanDetilComparer(TbReturPenjualanDetilColumn column)
        {
            whichComparison = column;
        }
        /// <summary>
        /// Determines whether the specified objects are equal.
        /// </summary>
        /// <param name="a">The first object of type <see cref="TbReturPenjualanDetil"/> to compare.</param>
        /// <param name="b">The second object of type <see cref="TbReturPenjualanDetil"/> to compare.</param>
        /// <returns>true if the specified objects are equal; otherwise, false.</returns>
        public bool Equals(TbReturPenjualanDetil a, TbReturPenjualanDetil b)
        {
			// Equality means only that the chosen column compares equal, so two different rows
			// with the same value in that column count as equal here.
			return this.Compare(a, b) == 0;            	
        }
        
        /// <summary>
        /// Gets the hash code of the specified object.
        /// </summary>
        /// <param name="entity">The object of type <see cref="TbReturPenjualanDetil"/> to get the hash code for.</param>
        /// <returns>The hash code of the specified object.</returns>
        public int GetHashCode(TbReturPenjualanDetil entity)
        {
            // The hash comes from the entity, not from the chosen column, so it can differ for two
            // objects that Equals reports as equal; it should not be used as a hashing comparer.
            return entity.GetHashCode();
        }		
        
        /// <summary>
        /// Perform a typesafe comparison between the specified objects based on the column 
        /// specified in the constructor.
        /// </summary>
        /// <param name="a">The first object of type <see cref="TbReturPenjualanDetil"/> to compare.</param>
        /// <param name="b">The second object of type <see cref="TbReturPenjualanDetil"/> to compare.</param>
        public int Compare(TbReturPenjualanDetil a, TbReturPenjualanDetil b)
        {
            // The comparer is rebuilt on every call from the enum member's name, so each
            // TbReturPenjualanDetilColumn member must be spelled exactly like a property of the
            // entity.
            EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
            return comparer.Compare(a, b);
        }
        		
		/// <summary>
		/// Sets or returns the <see cref="TbReturPenjualanDetilColumn"/> column that will be compared.
		/// </summary>
		public TbReturPenjualanDetilColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	
	#endregion
	
		
	#region TbReturPenjualanDetilKey			
			
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="TbReturPenjualanDetil"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbReturPenjualanDetilKey : EntityKeyBase
	{
		#region Constructors
			
        /// <summary>
        /// Initializes a new instance of the <see cref="TbReturPenjualanDetilKey"/> class.
        /// </summary>
		public TbReturPenjualanDetilKey()
		{}
        /// <summary>
        /// Initializes a new instance of the <see cref="TbReturPenjualanDetilKey"/> class.
        /// </summary>
        /// <param name="entity">The <see cref="TbReturPenjualanDetil"/> instance.</param>
        public TbReturPenjualanDetilKey(TbReturPenjualanDetilBase entity)
        {
			// Entity is set before IdDetil so that the IdDetil setter writes the same value back
			// into the entity.
			this.Entity = entity;
		if ( entity != null )
        {
			this.IdDetil = entity.IdDetil;
			}


        }
        
        /// Initializes a new instance of the <see cref="TbReturPenjualanDetilKey"/> class.
		/// <param name="_idDetil">Id Detil</param>
		public TbReturPenjualanDetilKey(string _idDetil)
		{
			// Entity is still null here, so only the key's own field is set.
			this.IdDetil = _idDetil;
		}

		#endregion
	
		#region Properties

		private TbReturPenjualanDetilBase _entity;

		/// <summary>
		/// Gets or sets the <see cref="TbReturPenjualanDetil"/> instance related to this key.
		/// </summary>
		/// <value>
		/// A instance of <see cref="TbReturPenjualanDetil"/>.
		/// </value>
		public TbReturPenjualanDetilBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		private string _idDetil;

		/// <summary>
		/// Get or sets the _idDetil for this key.
		/// </summary>
		/// <value>
		/// The _idDetil is of type <see cref="System.String"/>.
		/// </value>
		public string IdDetil
		{
			get { return this._idDetil; }
			set 
		{
			// While an entity is attached, changing the key also changes the entity's IdDetil, so
			// the two always hold the same value.
			if ( this.Entity != null )
			{
				this.Entity.IdDetil = value;
			}
			this._idDetil = value; 
		}
		}
		#endregion
		
		#region Methods		
		
		///<summary>
		///Load the values in the key from an <see cref="IDictionary"/>
		///</summary>
		///<param name="values">
		///The <see cref="IDictionary"/> containing the values.
		///</param>
		public override void Load(IDictionary values)
        {
            if ( values != null )
            {
				// A missing or null IdDetil entry loads as an empty string rather than null; a
				// null dictionary leaves the key unchanged.
				this.IdDetil = (values["IdDetil"] != null) ? (System.String)EntityUtil.ChangeType(values["IdDetil"], typeof(System.String)) : string.Empty;
            } // if		
        } // Load

		///<summary>
		///Returns an <see cref="IDictionary"/> type of object.
		///</summary>
		///<returns>
		///An <see cref="IDictionary"/> containing the key of this instance.
		///</returns>
		public override IDictionary ToDictionary()
        {
            IDictionary returnValue = new System.Collections.Hashtable();
            // The dictionary key "IdDetil" must match the name read in Load so that a key can
            // round-trip through a dictionary.
            returnValue.Add("IdDetil", this.IdDetil);
            return returnValue;
        } // ToDictionary
		
        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="TbReturPenjualanDetilKey"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents the current <see cref="TbReturPenjualanDetilKey"/>.
        /// </returns>
        public override string ToString()
        {
            // Output ends with a newline, for example "IdDetil: R01" followed by
            // Environment.NewLine.
            return String.Format("IdDetil: {0}{1}" ,this.IdDetil, Environment.NewLine);
            
        } // ToString
		
		#endregion								
	} // TbReturPenjualanDetilKey

	#endregion	
	
} // end namespace
