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
	
	#region AdminTypeComparer
	
	/// <summary>
	/// Comparer class used to perform typesafe sorting between property values
	/// for two separate instances of the <see cref="AdminType"/> class.	
	/// </summary>
	public class AdminTypeComparer : System.Collections.Generic.IComparer<AdminType>
	{	
	
	    /// <summary>
	    /// Defaults to the first AdminTypeColumn member when no column is given.
	    /// </summary>
	    AdminTypeColumn whichComparison;
	        
        /// <summary>
        /// Initializes a new instance of the <see cref="AdminTypeComparer"/> class.
	    /// </summary>
	    public AdminTypeComparer()
        {
            whichComparison = AdminTypeColumn.AdminType;
        }
				
        /// <summary>
        /// Initializes a new instance of the <see cref="AdminTypeComparer"/> class.
        /// </summary>
	    /// <param name="column">The column to sort on.</param>
        public AdminTypeComparer(AdminTypeColumn column)
        {
            whichComparison = column;
        }
        /// <summary>
        /// Determines whether the specified objects are equal.
        /// </summary>
        /// <param name="a">The first object of type <see cref="AdminType"/> to compare.</param>
        /// <param name="b">The second object of type <see cref="AdminType"/> to compare.</param>
        /// <returns>true if the specified objects are equal; otherwise, false.</returns>
        public bool Equals(AdminType a, AdminType b)
        {
			// Equal in the chosen column only; it is not identity of the whole record.
			return this.Compare(a, b) == 0;            	
        }
        
        /// <summary>
        /// Gets the hash code of the specified object.
        /// </summary>
        /// <param name="entity">The object of type <see cref="AdminType"/> to get the hash code for.</param>
        /// <returns>The hash code of the specified object.</returns>
        public int GetHashCode(AdminType entity)
        {
            // Uses the entity's own hash, which need not agree with the column-based Equals.
            return entity.GetHashCode();
        }		
        
        /// <summary>
        /// Perform a typesafe comparison between the specified objects based on the column 
        /// specified in the constructor.
        /// </summary>
        /// <param name="a">The first object of type <see cref="AdminType"/> to compare.</param>
        /// <param name="b">The second object of type <see cref="AdminType"/> to compare.</param>
        public int Compare(AdminType a, AdminType b)
        {
            // The property to compare is found through the AdminTypeColumn member's name, so enum
            // names and entity property names must stay in step.
            EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
            return comparer.Compare(a, b);
        }
        		
		/// <summary>
		/// Sets or returns the <see cref="AdminTypeColumn"/> column that will be compared.
		/// </summary>
		public AdminTypeColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	
	#endregion
	
		
	#region AdminTypeKey			
			
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="AdminType"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class AdminTypeKey : EntityKeyBase
	{
		#region Constructors
			
        /// <summary>
        /// Initializes a new instance of the <see cref="AdminTypeKey"/> class.
        /// </summary>
		public AdminTypeKey()
		{}
        /// <summary>
        /// Initializes a new instance of the <see cref="AdminTypeKey"/> class.
        /// </summary>
        /// <param name="entity">The <see cref="AdminType"/> instance.</param>
        public AdminTypeKey(AdminTypeBase entity)
        {
			// Assigned before AdminType so the property setter copies the value back into this
			// same entity.
			this.Entity = entity;
		if ( entity != null )
        {
		    this.AdminType = entity.AdminType;
			}

        }
        
        /// Initializes a new instance of the <see cref="AdminTypeKey"/> class.
		/// <param name="_adminType">Admin Type</param>
		public AdminTypeKey(string _adminType)
		{
			this.AdminType = _adminType;
		}

		#endregion
	
		#region Properties

		private AdminTypeBase _entity;

		/// <summary>
		/// Gets or sets the <see cref="AdminType"/> instance related to this key.
		/// </summary>
		/// <value>
		/// A instance of <see cref="AdminType"/>.
		/// </value>
		public AdminTypeBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		private string _adminType;

		/// <summary>
		/// Get or sets the _adminType for this key.
		/// </summary>
		/// <value>
		/// The _adminType is of type <see cref="System.String"/>.
		/// </value>
		public string AdminType
		{
			get { return this._adminType; }
			set 
		{
			// Writing the key also rewrites the attached entity's AdminType, so the key and the
			// entity never diverge.
			if ( this.Entity != null )
			{
				this.Entity.AdminType = value;
			}
			this._adminType = value; 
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
				// Null or absent values load as an empty string; a null dictionary is ignored.
				this.AdminType = (values["AdminType"] != null) ? (System.String)EntityUtil.ChangeType(values["AdminType"], typeof(System.String)) : string.Empty;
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
            // This name must match the one read in Load.
            returnValue.Add("AdminType", this.AdminType);
            return returnValue;
        } // ToDictionary
		
        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="AdminTypeKey"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents the current <see cref="AdminTypeKey"/>.
        /// </returns>
        public override string ToString()
        {
            return String.Format("AdminType: {0}{1}" ,this.AdminType, Environment.NewLine);
            
        } // ToString
		
		#endregion								
	} // AdminTypeKey

	#endregion	
	
} // end namespace
