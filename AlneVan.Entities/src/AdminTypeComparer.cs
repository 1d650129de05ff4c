using System;
using System.Collections.Generic;
using System.Collections;
using String = System.String;

namespace AlneVan.Entities
{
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
	
} // end namespace
