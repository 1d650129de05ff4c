using System.Collections;
using System.Collections.Generic;

namespace AlneVan.Entities
{
    /// <summary>
    /// The TbPenjualanAntri object comparer used for WhereParameter comparisons
    /// </summary>
	public class TbPenjualanAntriComparer : IComparer<TbPenjualanAntri>
	{
        /// <summary>
        /// Defaults to the first column, IdTrx, when the parameterless constructor is used.
        /// </summary>
        private TbPenjualanAntriColumn whichComparison;
        
        /// <summary>
        /// Constructs an TbPenjualanAntriComparer object without any initial settings
        /// </summary>
        public TbPenjualanAntriComparer()
        {
            whichComparison = TbPenjualanAntriColumn.IdTrx;
        }
        
        /// <summary>
        /// Constructs an TbPenjualanAntriComparer object using the specified <see cref="TbPenjualanAntriColumn">column</see>
        /// </summary>
        /// <param name="column"></param>
        public TbPenjualanAntriComparer(TbPenjualanAntriColumn column)
        {
            whichComparison = column;
        }
        
       /// <summary>
       /// Compares the equality of two objects with the specified member
       /// </summary>
       ///   <param name="a"></param>
       ///   <param name="b"></param>
        public bool Equals(TbPenjualanAntri a, TbPenjualanAntri b)
        {
            // Equality here means equal on the chosen column only; two different rows with the
            // same value in that column count as equal.
            return Compare(a, b) == 0;
        }
        
        /// <summary>
        /// Returns the hashcode of the specified <see cref="TbPenjualanAntri">object</see>
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int GetHashCode(TbPenjualanAntri entity)
        {
            // Uses the entity's own hash code, not the compared column, so this hash does not
            // follow Equals and should not be used to key a hashed collection.
            return entity.GetHashCode();
        }
        
         /// <summary>
        /// Compares two <see cref="TbPenjualanAntri">objects</see> on the <see cref="whichComparison">specified column</see> 
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns>Returns 0 for equality, otherwise the order of the two values</returns>
        public int Compare(TbPenjualanAntri a, TbPenjualanAntri b)
        {
            // The column enum's name must match a public property name on the entity, because the
            // comparer looks the property up by that string through reflection.
            EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
            return epc.Compare(a, b);
        }

       /// <summary>
       /// Gets or sets the <see cref="TbPenjualanAntriColumn">columns</see> of the <see cref="TbPenjualanAntri"></see> object to use in the comparison
       /// </summary>
        public TbPenjualanAntriColumn WhichComparison
        {
            get { return whichComparison; }
            set { whichComparison = value; }
        }
	}
}
