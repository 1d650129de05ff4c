using System.Collections;
using System.Collections.Generic;

namespace AlneVan.Entities
{
    /// <summary>
    /// The TbPenjualanDetilCabang object comparer used for WhereParameter comparisons
    /// </summary>
	public class TbPenjualanDetilCabangComparer : IComparer<TbPenjualanDetilCabang>
	{
        /// <summary>
        /// Unset, this holds the first column, IdTrx.
        /// </summary>
        private TbPenjualanDetilCabangColumn whichComparison;
        
        /// <summary>
        /// Constructs an TbPenjualanDetilCabangComparer object without any initial settings
        /// </summary>
        public TbPenjualanDetilCabangComparer()
        {
            whichComparison = TbPenjualanDetilCabangColumn.IdTrx;
        }
        
        /// <summary>
        /// Constructs an TbPenjualanDetilCabangComparer object using the specified <see cref="TbPenjualanDetilCabangColumn">column</see>
        /// </summary>
        /// <param name="column"></param>
        public TbPenjualanDetilCabangComparer(TbPenjualanDetilCabangColumn column)
        {
            whichComparison = column;
        }
        
       /// <summary>
       /// Compares the equality of two objects with the specified member
       /// </summary>
       ///   <param name="a"></param>
       ///   <param name="b"></param>
        public bool Equals(TbPenjualanDetilCabang a, TbPenjualanDetilCabang b)
        {
            // Rows with the same value in the chosen column compare as equal even if they are
            // different rows.
            return Compare(a, b) == 0;
        }
        
        /// <summary>
        /// Returns the hashcode of the specified <see cref="TbPenjualanDetilCabang">object</see>
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int GetHashCode(TbPenjualanDetilCabang entity)
        {
            // Uses the entity's own hash, which does not follow column-based Equals, so do not
            // pair this with hashed collections.
            return entity.GetHashCode();
        }
        
         /// <summary>
        /// Compares two <see cref="TbPenjualanDetilCabang">objects</see> on the <see cref="whichComparison">specified column</see> 
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns>Returns 0 for equality, otherwise the order of the two values</returns>
        public int Compare(TbPenjualanDetilCabang a, TbPenjualanDetilCabang b)
        {
            // The column's enum name must be a public property of TbPenjualanDetilCabang, because
            // the lookup is by string.
            EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
            return epc.Compare(a, b);
        }

       /// <summary>
       /// Gets or sets the <see cref="TbPenjualanDetilCabangColumn">columns</see> of the <see cref="TbPenjualanDetilCabang"></see> object to use in the comparison
       /// </summary>
        public TbPenjualanDetilCabangColumn WhichComparison
        {
            get { return whichComparison; }
            set { whichComparison = value; }
        }
	}
}
