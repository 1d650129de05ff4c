using System.Collections;
using System.Collections.Generic;

namespace AlneVan.Entities
{
    /// <summary>
    /// The TbPenjualanCabang object comparer used for WhereParameter comparisons
    /// </summary>
	public class TbPenjualanCabangComparer : IComparer<TbPenjualanCabang>
	{
        /// <summary>
        /// Holds the first column, IdTrx, until a column is assigned.
        /// </summary>
        private TbPenjualanCabangColumn whichComparison;
        
        /// <summary>
        /// Constructs an TbPenjualanCabangComparer object without any initial settings
        /// </summary>
        public TbPenjualanCabangComparer()
        {
            whichComparison = TbPenjualanCabangColumn.IdTrx;
        }
        
        /// <summary>
        /// Constructs an TbPenjualanCabangComparer object using the specified <see cref="TbPenjualanCabangColumn">column</see>
        /// </summary>
        /// <param name="column"></param>
        public TbPenjualanCabangComparer(TbPenjualanCabangColumn column)
        {
            whichComparison = column;
        }
        
       /// <summary>
       /// Compares the equality of two objects with the specified member
       /// </summary>
       ///   <param name="a"></param>
       ///   <param name="b"></param>
        public bool Equals(TbPenjualanCabang a, TbPenjualanCabang b)
        {
            // Different rows with equal values in the chosen column count as equal.
            return Compare(a, b) == 0;
        }
        
        /// <summary>
        /// Returns the hashcode of the specified <see cref="TbPenjualanCabang">object</see>
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int GetHashCode(TbPenjualanCabang entity)
        {
            // Hashes the whole entity, not the chosen column, so it does not follow Equals.
            return entity.GetHashCode();
        }
        
         /// <summary>
        /// Compares two <see cref="TbPenjualanCabang">objects</see> on the <see cref="whichComparison">specified column</see> 
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns>Returns 0 for equality, otherwise the order of the two values</returns>
        public int Compare(TbPenjualanCabang a, TbPenjualanCabang b)
        {
            // The enum name must match a TbPenjualanCabang property, or the reflection call
            // throws.
            EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
            return epc.Compare(a, b);
        }

       /// <summary>
       /// Gets or sets the <see cref="TbPenjualanCabangColumn">columns</see> of the <see cref="TbPenjualanCabang"></see> object to use in the comparison
       /// </summary>
        public TbPenjualanCabangColumn WhichComparison
        {
            get { return whichComparison; }
            set { whichComparison = value; }
        }
	}
}
