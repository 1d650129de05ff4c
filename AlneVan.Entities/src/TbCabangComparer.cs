using System.Collections.Generic;

namespace AlneVan.Entities
{
    /// <summary>
	/// An comparer object that implements IComparer over TbCabang.
	/// </summary>
	public class TbCabangComparer : IComparer<TbCabang>
    {
        /// <summary>
        /// Without a column argument this holds the first column, NamaPerusahaan, so comparisons
        /// use that column.
        /// </summary>
        private TbCabangColumn whichComparison;
        
        /// <summary>
		/// Initializes a new instance of the <see cref="TbCabangComparer"/> class.
		/// </summary>
        public TbCabangComparer() { this.whichComparison = TbCabangColumn.NamaPerusahaan; }
        
        /// <summary>
		/// Initializes a new instance of the <see cref="TbCabangComparer"/> class.
		/// </summary>
		/// <param name="column">The TbCabangColumn to use to compare.</param>
		public TbCabangComparer(TbCabangColumn column)
        {
            this.whichComparison = column;
        }

		#region Equality Members
		/// <summary>
		/// Compare if 2 TbCabang are the same.
		/// </summary>
		/// <param name="a">The first object of type TbCabang to compare.</param>
		/// <param name="b">The second object of type TbCabang to compare.</param>
		/// <returns>true if the 2 objects are equal</returns>
		public bool Equals(TbCabang a, TbCabang b)
        {
            // Equality here means only that the chosen column compares equal, not that the records
            // are the same.
            return (Compare(a, b) == 0);
        }

        /// <summary>
		/// Returns a hash code of the Entity.
		/// </summary>
        /// <param name="entity">The object of type TbCabang.</param>
        /// <returns>The int hashcode computed for the current object.</returns>
        public int GetHashCode(TbCabang entity)
        {
            // The hash comes from the entity itself and ignores the chosen column, so it may
            // disagree with Equals above.
            return entity.GetHashCode();
        }
        #endregion

		#region IComparer<TbCabang> Members
		/// <summary>
		/// Compares 2 TbCabang and returns an int less than 0 if a less than b, 0 is 2 object are equal or an int greater than zero if a is greater than b.
		/// </summary>
		/// <param name="a">The first object of type TbCabang to compare.</param>
		/// <param name="b">The second object of type TbCabang to compare.</param>
		/// <returns>0 if object are equal</returns>
        public int Compare(TbCabang a, TbCabang b)
        {
			// Use the EntityPropertyComparer implementation
			// to compare object.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
            // A new EntityPropertyComparer is built on every call from the enum's name, so the
            // enum names must match property names on TbCabang.
            return epc.Compare(a, b);
        }
        #endregion

        #region Properties
		/// <summary>
		/// Gets or sets the comparer used.
		/// </summary>
		public TbCabangColumn WhichComparison
        {
            get { return this.whichComparison; }
            set { this.whichComparison = value; }
        }
		#endregion
	}
}
