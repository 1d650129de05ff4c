using System;
using System.Collections.Generic;
using System.Collections;
using String = System.String;

namespace AlneVan.Entities
{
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
	
} // end namespace
