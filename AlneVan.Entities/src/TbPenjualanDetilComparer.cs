using System.Collections;
using System.Collections.Generic;

namespace AlneVan.Entities
{
    /// <summary>
    /// The TbPenjualanDetil object comparer used for WhereParameter comparisons
    /// </summary>
	public class TbPenjualanDetilComparer : IComparer<TbPenjualanDetil>
	{
        /// <summary>
        /// Holds the first column, IdTrx, until set; the name must match a TbPenjualanDetil property.
        /// </summary>
        private TbPenjualanDetilColumn whichComparison;
        
        /// <summary>
        /// Constructs an TbPenjualanDetilComparer object without any initial settings
        /// </summary>
        public TbPenjualanDetilComparer()
        {
            whichComparison = TbPenjualanDetilColumn.IdTrx;
        }
        
        /// <summary>
        /// Constructs an TbPenjualanDetilComparer object using the specified <see cref="TbPenjualanDetilColumn">column</see>
        /// </summary>
        /// <param name="column"></param>
        public TbPenjualanDetilComparer(TbPenjualanDetilColumn column)
        {
            whichComparison = column;
        }
        
       /// <summary>
       /// Compares the equality of two objects with the specified member
       /// </summary>
       ///   <param name="a"></param>
       ///   <param name="b"></param>
        public bool Equals(TbPenjualanDetil a, TbPenjualanDetil b)
        {
            // Equality is limited to the chosen column.
            return Compare(a, b) == 0;
        }
        
        /// <summary>
        /// Returns the hashcode of the specified <see cref="TbPenjualanDetil">object</see>
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int GetHashCode(TbPenjualanDetil entity)
        {
            // Hashes the whole entity, not the chosen column.
            return entity.GetHashCode();
        }
        
         /// <summary>
        /// Compares two <see cref="TbPenjualanDetil">objects</see> on the <see cref="whichComparison">specified column</see> 
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns>Returns 0 for equality, otherwise the order of the two values</returns>
        public int Compare(TbPenjualanDetil a, TbPenjualanDetil b)
        {
            // Reflection lookup by the enum name; a rename on either side breaks comparisons at
            // runtime.
            EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
            return epc.Compare(a, b);
        }

       /// <summary>
       /// Gets or sets the <see cref="TbPenjualanDetilColumn">columns</see> of the <see cref="TbPenjualanDetil"></see> object to use in the comparison
       /// </summary>
        public TbPenjualanDetilColumn WhichComparison
        {
            get { return whichComparison; }
            set { whichComparison = value; }
        }
	}
}
