using System.Collections;
using System.Collections.Generic;

namespace AlneVan.Entities
{
    /// <summary>
    /// The TbJenisKas object comparer used for WhereParameter comparisons
    /// </summary>
	public class TbJenisKasComparer : IComparer<TbJenisKas>
	{
        /// <summary>
        /// Defaults to the first column, JenisKas, until set; the column name must match a property name
        /// on TbJenisKas.
        /// </summary>
        private TbJenisKasColumn whichComparison;
        
        /// <summary>
        /// Constructs an TbJenisKasComparer object without any initial settings
        /// </summary>
        public TbJenisKasComparer()
        {
            whichComparison = TbJenisKasColumn.JenisKas;
        }
        
        /// <summary>
        /// Constructs an TbJenisKasComparer object using the specified <see cref="TbJenisKasColumn">column</see>
        /// </summary>
        /// <param name="column"></param>
        public TbJenisKasComparer(TbJenisKasColumn column)
        {
            whichComparison = column;
        }
        
       /// <summary>
       /// Compares the equality of two objects with the specified member
       /// </summary>
       ///   <param name="a"></param>
       ///   <param name="b"></param>
        public bool Equals(TbJenisKas a, TbJenisKas b)
        {
            // Only the chosen column decides equality.
            return Compare(a, b) == 0;
        }
        
        /// <summary>
        /// Returns the hashcode of the specified <see cref="TbJenisKas">object</see>
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int GetHashCode(TbJenisKas entity)
        {
            // Hashes the whole entity, not the chosen column, so it does not follow Equals.
            return entity.GetHashCode();
        }
        
         /// <summary>
        /// Compares two <see cref="TbJenisKas">objects</see> on the <see cref="whichComparison">specified column</see> 
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns>Returns 0 for equality, otherwise the order of the two values</returns>
        public int Compare(TbJenisKas a, TbJenisKas b)
        {
            // A new reflection comparer is built on every call, so sorting large lists costs one
            // property lookup per comparison.
            EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
            return epc.Compare(a, b);
        }

       /// <summary>
       /// Gets or sets the <see cref="TbJenisKasColumn">columns</see> of the <see cref="TbJenisKas"></see> object to use in the comparison
       /// </summary>
        public TbJenisKasColumn WhichComparison
        {
            get { return whichComparison; }
            set { whichComparison = value; }
        }
	}
}
