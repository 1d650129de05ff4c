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
	
	#region TbPoDetilComparer
	
	/// <summary>
	/// Comparer class used to perform typesafe sorting between property values
	/// for two separate instances of the <see cref="TbPoDetil"/> class.	
	/// </summary>
	public class TbPoDetilComparer : System.Collections.Generic.IComparer<TbPoDetil>
	{	
	
	    /// <summary>
	    /// With the parameterless constructor this is set to the enum's first
	    /// member, IdTrx.
	    /// </summary>
	    TbPoDetilColumn whichComparison;
	        
        /// <summary>
        /// Initializes a new instance of the <see cref="TbPoDetilComparer"/> class.
	    /// </summary>
	    public TbPoDetilComparer()
        {
            whichComparison = TbPoDetilColumn.IdTrx;
        }
				
        /// <summary>
        /// Initializes a new instance of the <see cref="TbPoDetilComparer"/> class.
        /// </summary>
	    /// <param name="column">The column to sort on.</param>
        public TbPoDetilComparer(TbPoDetilColumn column)
        {
            whichComparison = column;
        }
        /// <summary>
        /// Determines whether the specified objects are equal.
        /// </summary>
        /// <param name="a">The first object of type <see cref="TbPoDetil"/> to compare.</param>
        /// <param name="b">The second object of type <see cref="TbPoDetil"/> to compare.</param>
        /// <returns>true if the specified objects are equal; otherwise, false.</returns>
        public bool Equals(TbPoDetil a, TbPoDetil b)
        {
			// Two different lines with the same value in the compared column are reported as
			// equal.
			return this.Compare(a, b) == 0;            	
        }
        
        /// <summary>
        /// Gets the hash code of the specified object.
        /// </summary>
        /// <param name="entity">The object of type <see cref="TbPoDetil"/> to get the hash code for.</param>
        /// <returns>The hash code of the specified object.</returns>
        public int GetHashCode(TbPoDetil entity)
        {
            // The hash is not derived from the compared column, so it is not consistent with
            // Equals.
            return entity.GetHashCode();
        }		
        
        /// <summary>
        /// Perform a typesafe comparison between the specified objects based on the column 
        /// specified in the constructor.
        /// </summary>
        /// <param name="a">The first object of type <see cref="TbPoDetil"/> to compare.</param>
        /// <param name="b">The second object of type <see cref="TbPoDetil"/> to compare.</param>
        public int Compare(TbPoDetil a, TbPoDetil b)
        {
            // Each TbPoDetilColumn member name must match a property of TbPoDetil, because the
            // property to compare is looked up by that name on every call.
            EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
            return comparer.Compare(a, b);
        }
        		
		/// <summary>
		/// Sets or returns the <see cref="TbPoDetilColumn"/> column that will be compared.
		/// </summary>
		public TbPoDetilColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	
	#endregion
	
		
	#region TbPoDetilKey			
			
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="TbPoDetil"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TbPoDetilKey : EntityKeyBase
	{
		#region Constructors
			
        /// <summary>
        /// Initializes a new instance of the <see cref="TbPoDetilKey"/> class.
        /// </summary>
		public TbPoDetilKey()
		{}
        /// <summary>
        /// Initializes a new instance of the <see cref="TbPoDetilKey"/> class.
        /// </summary>
        /// <param name="entity">The <see cref="TbPoDetil"/> instance.</param>
        public TbPoDetilKey(TbPoDetilBase entity)
        {
			// Entity is assigned first so that the IdDetil setter below also writes the value back
			// into the entity.
			this.Entity = entity;
		if ( entity != null )
        {
			this.IdDetil = entity.IdDetil;
			}


        }
        
        /// Initializes a new instance of the <see cref="TbPoDetilKey"/> class.
		/// <param name="_idDetil">Id Detil</param>
		public TbPoDetilKey(string _idDetil)
		{
			this.IdDetil = _idDetil;
		}

		#endregion
	
		#region Properties

		private TbPoDetilBase _entity;

		/// <summary>
		/// Gets or sets the <see cref="TbPoDetil"/> instance related to this key.
		/// </summary>
		/// <value>
		/// A instance of <see cref="TbPoDetil"/>.
		/// </value>
		public TbPoDetilBase Entity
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
			// Keeps the attached entity's IdDetil identical to the key's IdDetil.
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
				// A null or missing entry becomes an empty string; a null dictionary leaves the
				// key unchanged.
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
            // The "IdDetil" name here must stay the same as in Load.
            returnValue.Add("IdDetil", this.IdDetil);
            return returnValue;
        } // ToDictionary
		
        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="TbPoDetilKey"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents the current <see cref="TbPoDetilKey"/>.
        /// </returns>
        public override string ToString()
        {
            return String.Format("IdDetil: {0}{1}" ,this.IdDetil, Environment.NewLine);
            
        } // ToString
		
		#endregion								
	} // TbPoDetilKey

	#endregion	
	
} // end namespace
