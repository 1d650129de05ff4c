using System;
using System.Collections.Generic;
using System.Collections;
using String = System.String;

namespace AlneVan.Entities
{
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
	
} // end namespace
